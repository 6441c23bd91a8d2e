/*
 * Reapplies one effect to the owner on a timer while it lives, and on release spreads a second
 * effect to targets it selects. The constructor looks up a watched skill on the sender. Only if
 * the sender has that skill does it read the timed effect and its interval, and the interval is
 * evaluated at that skill's level. Update then adds the timed effect to the owner each time the
 * elapsed time crosses the next multiple of the interval.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0233 : SOLRAZORoleSkillEffectBase
	{
		private float interval;
        private SOLRAZORoleSkillEffectData effectData;
		private SOLRAZORoleSkillEffectData effectData1;
		private SOLRAZORoleSkill checkSkill;
		private int releaseTimes=0;
        public RoleSkillEffect0233(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			// Kept when the JSON gives no interval, so the timed effect fires once at the start
			// and again only after passTimer reaches 9999.
			this.interval = 9999;
			var dataJson = data.jsonObject as JsonData;
			if(dataJson == null)
			{
				return;
			}
			JsonData value = null;
			if (dataJson.TryGetValue("checkSkillId", out value))
			{
				int value_ = (int)value;
				checkSkill = sender.GetSkillById(value_);
			}

			if (checkSkill != null)
			{
				if (dataJson.TryGetValue("effectId", out value))
				{
					int effectId = (int)value;
					effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
				}

				if (dataJson.TryGetValue("interval", out value))
				{
					interval = MathFormula.CalculateMathFormula1Value((string)value, checkSkill.level);
				}
			}
			if (dataJson.TryGetValue("effectId1", out value))
			{
				int effectId = (int)value;
				effectData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
			}
		}
		public override void AddEventListener()
		{
		}

		public override void RemoveEventListener()
		{
		}

		public override void CheckIsTrigger(object[] args)
		{
		}
		public override void Update(float deltaTime)
		{
			base.Update(deltaTime);
			if(effectData == null || this.CurrentState == SOLRAZOSkillEffectState.DEAD)
			{
				return;
			}
			// releaseTimes starts at 0, so the first Update applies the effect at once; with
			// interval 2 later applications come at 2, 4, 6. At most one application happens per
			// Update, even if several intervals have passed.
			if(passTimer>=interval*releaseTimes)
			{
				releaseTimes++;
				owner.AddEffect(checkSkill, effectData, sender);
			}
		}
		public override bool Release()
		{
			if(effectData1 == null)
			{
				return false;
			}
			if (!base.Release())
			{
				return false;
			}
			// Targets come from effectData1's own range, type and count settings, and each
			// receives effectData1 under this effect's skill.
			var target = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, effectData1.attackDis, effectData1.targetRangeStr, effectData1.effectType, effectData1.targetRoleTypes, effectData1.targetCondition, effectData1.targetConditionValue, effectData1.targetNum, effectData1.checkTargerBasePosType);
			for(int i=0;i<target.Count;i++)
			{
				target[i].AddEffect(belongSkill, effectData1, sender);
			}
			return true;
		}
	}
}
