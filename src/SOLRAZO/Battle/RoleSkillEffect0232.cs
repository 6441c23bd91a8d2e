/*
 * Deals a one-shot magic hit whose size is fixed when the effect is built. The constructor reads
 * the effect JSON and builds a raw amount: a flat formula value plus a percentage of a property
 * taken from the sender or the owner. It runs that amount through the shared magic-damage formula
 * and keeps the result together with the hit type the formula reports. Release subtracts the
 * stored amount, plus the base class's adjustment, from the owner's HP, so stat changes after
 * creation do not alter it.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0232 : SOLRAZORoleSkillEffectBase
	{
		private int finalDamage;
		private SOLRAZOSkillEffectHitType hitType;
		public RoleSkillEffect0232(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			int _damageInc = 0;
			int _damageCalType = 0;
			int _damageBaseFrom = 0;
			float _damageCalPct = 0;
			float _criPctNow = 0;
			int _damage = 0;
			var jsonData = data.jsonObject as JsonData;
			if (jsonData == null)
			{
				return;
			}
			JsonData resultParsed = null;
			if (jsonData.TryGetValue("effectNum", out resultParsed))
			{
				// Formula strings are evaluated at the owning skill's level; a missing key leaves
				// its value at zero.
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
			// propFrom 0 reads the property from the sender, any other value from the owner.
			// Example: effectNum 100, property 500, propPct 0.5 gives 100 + 250 = 350.
			_damage = (int)(_damageInc + SOLRAZOBattleAssistFunction.GetPropByPropType(_damageBaseFrom == 0 ? sender : owner, _damageCalType) * _damageCalPct);
			bool canCrit = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
			finalDamage= SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager,sender,owner,_damage,false,ref hitType,data.markType,data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, canCrit);
			finalDamage = (int)(finalDamage * (1f + _criPctNow));
			// At least 1 is always dealt, even when the formulas give zero or less.
			finalDamage = System.Math.Max(1, finalDamage);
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
			int result = finalDamage + GetFinalDamageOrCureValue(finalDamage);
			owner.OpreateHp(-result, sender, this, hitType,2);
			return true;
		}
	}
}
