/*
 * Cuts part of each hit the owner takes. The constructor reads one percentage at the skill's
 * level. On each damage event naming the owner, the hit amount is stored and Release reduces the
 * owner's pending HP change by that amount times the percentage plus the base class's extra damage
 * percentage.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0236 : SOLRAZORoleSkillEffectBase
	{
		float effectPct;
		long getDamage;
		public RoleSkillEffect0236(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			var dataJson = data.jsonObject as JsonData;
			if (dataJson == null)
			{
				return;
			}
			JsonData value = null;
	
			if (dataJson.TryGetValue("effectPct", out value))
			{
				effectPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
			}
		}
		public override void AddEventListener()
		{
			TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
		}

		public override void RemoveEventListener()
		{
			TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
		}

		public override void CheckIsTrigger(object[] args)
		{
			if (args.Length < 7)
			{
				return;
			}
			SOLRAZOBattleRole beAttack = (SOLRAZOBattleRole)args[1];
			if (beAttack!=null && beAttack == owner)
			{
				// args[4] holds the hit amount, negative for damage; only negative amounts pass
				// Release.
				getDamage = (long)args[4];
				Release();
			}
		}

		public override bool Release()
		{
			if (getDamage>=0)
			{
				return false;
			}
			if (!base.Release())
			{
				return false;
			}
			// getDamage is negative, so the adjustment is negative; the sign of hpChange decides
			// the direction, always toward zero.
			var damage = (long)(this.getDamage * (effectPct+fAddDamagePct));
			// Example: hpChange -1000, getDamage -1000 and a total percentage of 0.2 give damage
			// -200 and hpChange -800; a zero hpChange is left as it is.
			if (owner.hpChange < 0)
			{
				owner.hpChange -= damage;
			}
			else if (owner.hpChange>0)
			{
				owner.hpChange += damage;
			}
			return true;
		}
	}


}
