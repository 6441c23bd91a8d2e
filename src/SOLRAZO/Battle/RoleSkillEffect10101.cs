/*
 * Deals one physical hit to the owner. The constructor fixes a raw amount, a flat formula value
 * plus a percentage of a sender or owner property kept at least 1, and notes whether the owning
 * skill is of type 0. Release runs that amount through the shared physical-damage formula using
 * the battle state at that moment. It then adds the base class's adjustment and subtracts the
 * result from the owner's HP.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect10101 : SOLRAZORoleSkillEffectBase
	{
		private bool isNormalSkill;
		private int finalDamage;
		private SOLRAZOSkillEffectHitType hitType;
		public RoleSkillEffect10101(int _id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle _battle, SOLRAZORoleSkillEffectData _data) : base(_id, _sender, _owner, _belongSkill, _battle, _data)
		{
			{
				int _damageInc = 0;
				int _damageCalType = 0;
				int _damageBaseFrom = 0;
				float _damageCalPct = 0;
				int _damage = 0;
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
				// Passed to the physical-damage formula as its normal-skill flag.
				if (belongSkill.localData.type == 0)
				{
					isNormalSkill = true;
				}
				// Example: effectNum 50, property 800 and propPct 1.2 give 50 + 960 = 1010.
				_damage =(int)(_damageInc + SOLRAZOBattleAssistFunction.GetPropByPropType(_damageBaseFrom == 0 ? sender : owner,_damageCalType)*_damageCalPct);
				finalDamage = System.Math.Max(1, _damage);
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

		public override bool Release()
		{
			if (!base.Release())
			{
				return false;
			}

			var shiledEffect = owner.GetEffectByType(8);
            bool skip = false;
			if (shiledEffect != null && shiledEffect.Count>0)
			{
				foreach(var effect in shiledEffect)
                {
					if(effect.property != null)
                    {
						// skip becomes true when any type-8 effect on the owner lowers physical
						// defense, by flat value or by percent; it is handed to the damage formula
						// right after the mark type.
						if (effect.property[IXMENEX.PropertySys.PropType.PhysicalDefenseAdd] < 0 || effect.property[IXMENEX.PropertySys.PropType.PhysicalDefensePct] <0)
                        {
							skip = true;
							break;
                        }
                    }
                }
			}
			int addValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, finalDamage, isNormalSkill, ref hitType, data.markType, skip, fAddskillCritPct, false);
			addValue += GetFinalDamageOrCureValue(addValue);
			// The sign is flipped so the amount is taken off HP.
			owner.OpreateHp(-addValue, sender, this, hitType, 1);
			return true;
		}
	}
}
