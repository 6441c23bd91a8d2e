/*
 * Deals one hit of physical damage from sender to owner, with a bonus when the owner's HP percent
 * is at or below a threshold. The base amount is fixed at construction from a flat part plus a
 * property-scaled part. Release runs it through the physical damage calculation, applies the
 * low-HP bonus and the final adjustment, then subtracts the result from the owner's HP. No
 * listeners are registered, so Release is driven from outside.
 */
using System;
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;
using UnityEngine;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// Desc:使用者的物理攻击有额外20%+X%的概率对目标施加出血状态（X:24）
    /// </summary>
    public class RoleSkillEffect7210 : SOLRAZORoleSkillEffectBase
    {
        private int damage;
        private float hpminPct;
        private float hurtAddPct;
        private SOLRAZOSkillEffectHitType hitType;
		public RoleSkillEffect7210(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
			: base(id, _sender, _owner, _belongSkill, battle, _data)
		{
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
			JsonData json = data.jsonObject;
			if (json == null)
				return;
			JsonData j = null;

            if (json.TryGetValue("effectNum", out j))
			{
				effectNum = (int)MathFormula.CalculateMathFormula1Value((string)j,belongSkill.level);
			}

			if (json.TryGetValue("prop", out j))
			{
				prop = (int)j;
			}

			if (json.TryGetValue("propFrom", out j))
			{
				propFrom = (int)j;
			}
			if (json.TryGetValue("propPct", out j))
			{
				propPct = MathFormula.CalculateMathFormula1Value((string)j,belongSkill.level);
			}
			if (json.TryGetValue("hpminPct", out j))
			{
				hpminPct = MathFormula.CalculateMathFormula1Value((string)j,belongSkill.level);
			}
			if (json.TryGetValue("hurtAddPct", out j))
			{
                hurtAddPct = MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
			}
            // propFrom 0 reads the sender's property and any other value reads the owner's.
            // Example: effectNum 50 plus 300 × 0.2 gives 110; anything under 1 becomes 1.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            damage = Math.Max(1, damage);
		}

		public override void AddEventListener()
		{
		}

		public override void CheckIsTrigger(params object[] args)
		{
		}

		public override void RemoveEventListener()
		{
		}

		public override bool Release()
		{
			if (!base.Release())
				return false;
            // True for the hit-percentage, bleeding, burning and poison marks. It is passed to the
            // damage calculation as its last argument.
            bool isMarkFurther = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE
                                  || data.markType == SOLRAZOEffectMarkType.BLEEDING
                                  || data.markType == SOLRAZOEffectMarkType.FIRING
                    || data.markType == SOLRAZOEffectMarkType.POISON;
            // The crit flag is set only for the CRITPERCENTAGE mark. hitType comes back by
            // reference and is reused when the HP change is applied.
            int damageValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, false, ref hitType, this.data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isMarkFurther);
            
            // Example: 200 damage with hurtAddPct 0.3 becomes 260 when the owner is at or below
            // hpminPct.
            if (owner.currentHpPersent <= hpminPct)
            {
                damageValue = (int)(damageValue * (1 + hurtAddPct));
            }
            damageValue = damageValue + GetFinalDamageOrCureValue(damageValue);
            // Negated because OpreateHp takes a signed change and this is damage.
            owner.OpreateHp(-damageValue, sender, this, hitType, 1);
			return true;
		}
	}
}
