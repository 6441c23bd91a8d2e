/*
 * Applies a configured effect to the owner when enemies use skills. On each skill-use event, the
 * effect named by effectId is added to the owner, with the owner as its sender, if four things
 * hold: the owner is alive, the skill user is on the other side, the skill is of type 0, and the
 * user carries a bleeding mark.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0244 : SOLRAZORoleSkillEffectBase
	{
		private SOLRAZORoleSkillEffectData effectData;

		public RoleSkillEffect0244(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			var dataJson = data.jsonObject as JsonData;
			if (dataJson == null)
			{
				return;
			}
			JsonData value = null;
			if (dataJson.TryGetValue("effectId", out value))
			{
				// Parsed from the value's text, so both numeric and numeric-string JSON values
				// work; a non-numeric value throws.
				int _value = int.Parse(value.ToString());
				effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(_value);
			}
		}
		public override void AddEventListener()
		{
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
		}

		public override void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
		}

		public override bool Release()
		{
			return base.Release();
		}

		public override void CheckIsTrigger(object[] args)
		{
			if (args == null || args.Length < 3 || effectData == null)
			{
				return;
			}
			SOLRAZOBattleRole attacker = (SOLRAZOBattleRole)args[1];
			SOLRAZORoleSkill skill = (SOLRAZORoleSkill)args[2];
			if (attacker == null || skill == null || owner.currentState == SOLRAZORoleState.DIE || attacker.battleType == owner.battleType || skill.localData.type != 0 || !attacker.HaveEffectMark(SOLRAZOEffectMarkType.BLEEDING))
			{
				return;
			}
			if(effectData!=null)
			{
				// Reacts directly, without calling Release or setting Triggered.
				owner.AddEffect(belongSkill, effectData, owner);
			}
		}
	}
}
