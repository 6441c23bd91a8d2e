/*
 * Builds a stacking damage bonus on the owner's hits against enemies, counted in the owner's
 * attackTimes. Each final-damage event with the owner in args[2] and a role from the other side in
 * args[1] adds one stack, up to maxFloor. When the hit comes from the skill whose id is skillId,
 * that role's pending HP change is replaced by the hit scaled by addPct per current stack.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0246 : SOLRAZORoleSkillEffectBase
	{
		int maxFloor;
		int skillId;
		float addPct;
		long damage;
		SOLRAZORoleSkillEffectBase skillEffect;
		SOLRAZOBattleRole trigger;
		public RoleSkillEffect0246(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			var dataJson = data.jsonObject as JsonData;
			if (dataJson == null)
			{
				return;
			}
			JsonData value = null;
			if (dataJson.TryGetValue("maxFloor", out value))
			{
				maxFloor =int.Parse(value.ToString());
			}
			if (dataJson.TryGetValue("skillId", out value))
			{
				skillId =int.Parse(value.ToString());
			}
			if (dataJson.TryGetValue("addPct", out value))
			{
				addPct = MathFormula.CalculateMathFormula1Value((string)value,belongSkill.level);
			}

		}
		public override void AddEventListener()
		{
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
		}

		public override void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
		}

		public override void CheckIsTrigger(object[] args)
		{
			if (args == null || args.Length < 7)
			{
				return;
			}
			trigger = (SOLRAZOBattleRole)args[1];
			SOLRAZOBattleRole beAttack = (SOLRAZOBattleRole)args[2];
			skillEffect =(SOLRAZORoleSkillEffectBase)args[3];
			damage = (long)args[4];
			if (trigger.battleType != owner.battleType && beAttack ==owner)
			{
				Release();
				Triggered = true;
			}
		}

		public override bool Release()
		{
			if (!base.Release())
			{
				return false;
			}
			if (skillId > 0 && skillEffect != null && skillEffect.belongSkill.localData.id == skillId)
			{
				// Uses the count from before this hit's increment: damage -1000, addPct 0.1 and 3
				// stacks give -1300.
				trigger.hpChange = (long)(damage*(1+addPct*owner.attackTimes));
			}
			// attackTimes lives on the owner, so it is shared with anything else that reads or
			// changes it; once it reaches maxFloor it stays there.
			if (owner.attackTimes < maxFloor)
			{
				owner.attackTimes++;
			}
			return true;
		}
	}
}
