/*
 * Absorbs damage dealt to the owner with a shield whose size is fixed at creation. The size is a
 * flat value plus a percentage of a sender or owner property, scaled by the owner's
 * shield-strength property and kept at least 1. On each final-damage event that hits the owner, it
 * removes from the owner's pending HP change as much of the hit as the remaining shield covers.
 * The effect dies once the shield is used up.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0235 : SOLRAZORoleSkillEffectBase
	{
		public int _id;

		private int shieldNum;
		private int alreadyReduceDamage;
		private int reduceDamage;

		public RoleSkillEffect0235(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,  OneBattle battle, SOLRAZORoleSkillEffectData _data) :
			base(id,_sender,_owner,_belongSkill, battle, _data)
		{
			int _damageInc = 0;
			int _damageCalType = 0;
			int _damageBaseFrom = 0;
			float _damageCalPct = 0;
			var jsonData = data.jsonObject as JsonData;
			if (jsonData == null)
			{
				return;
			}
			JsonData resultParsed = null;
			if (jsonData.TryGetValue("effectNum", out resultParsed))
			{
				_damageInc = (int)MathFormula.CalculateMathFormula1Value((string)resultParsed, belongSkill.level);
			}
			if (jsonData.TryGetValue("prop", out resultParsed))
			{
				_damageCalType = (int)resultParsed;
			}
			if (jsonData.TryGetValue("propFrom", out resultParsed))
			{
				_damageBaseFrom = (int)resultParsed;
			}
			if (jsonData.TryGetValue("propPct", out resultParsed))
			{
				_damageCalPct = MathFormula.CalculateMathFormula1Value((string)resultParsed, belongSkill.level);
			}
			this.shieldNum =(int)((_damageInc + SOLRAZOBattleAssistFunction.GetPropByPropType(_damageBaseFrom == 0 ? sender : owner, _damageCalType) * _damageCalPct) * owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.ShiledStrengthen));
			this.shieldNum = System.Math.Max(1, shieldNum);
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
			// args[1] is the hit role; a null role is treated like the owner.
			if (args.Length < 7)
			{
				return;
			}
			SOLRAZOBattleRole beAttack = (SOLRAZOBattleRole)args[1];
			if (beAttack!=null && beAttack != owner)
			{
				return;
			}
			// Only a pending HP loss can be absorbed.
			if (owner.hpChange >= 0)
			{
				return;
			}

			if (CurrentShieldNum() > 0)
			{
				// Takes the smaller of the hit and what is left. A -300 hit with 200 left gives
				// -200 and leaves -100 of the hit; a -50 hit gives -50.
				reduceDamage = (int)System.Math.Max(owner.hpChange, -CurrentShieldNum());
				Release();
				Triggered = true;
			}
		}

		public override bool Release()
		{
			// There is nothing to absorb unless CheckIsTrigger has just set a negative amount; the
			// reset to 0 below stops a second call from absorbing the same hit twice.
			if (reduceDamage>=0)
			{
				return false;
			}
			if (!base.Release())
			{
				return false;
			}
			// reduceDamage holds the (negative) part of this hit the shield absorbs.
			alreadyReduceDamage += reduceDamage;
			// The absorbed part of the hit is cancelled and shown as absorbed.
			owner.hpChange -= reduceDamage;
			owner.effectHitType = SOLRAZOSkillEffectHitType.ABSORB;
			reduceDamage = 0;
			if(CurrentShieldNum() <= 0)
			{
				Dead();
			}
			return true;
		}

		private int CurrentShieldNum()
		{
			// alreadyReduceDamage is negative, so it shrinks the shield; the base class's
			// extraShieldPct and extraShieldNum are applied on every read, so changes to them take
			// effect at once.
			return  (int)(shieldNum * (1f + extraShieldPct) + extraShieldNum + alreadyReduceDamage );
		}
	}
}
