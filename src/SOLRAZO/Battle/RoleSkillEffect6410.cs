/*
 * Deals one physical hit to the owner on release, with a base value fixed at construction and an
 * extra multiplier when the owner is a hero. The constructor reads the configured numbers at this
 * skill's level and records whether the owning skill is a normal attack; Release passes that flag
 * to the damage routine.
 */
using System;

namespace SOLRAZO.Battle
{
	/// <summary>技能效果:平A战技伤害追加</summary>
	public class RoleSkillEffect6410 : SOLRAZORoleSkillEffectBase
    {
        /** @brief 是否是普攻技能 */
        private bool isNormalSkill;

        private int damage;

        private SOLRAZOSkillEffectHitType hitType;

        /// <summary>
        /// Extra fraction of damage against hero owners; it is 0 when the key is missing, which
        /// leaves the hit unchanged.
        /// </summary>
        private float heroHurtAddPct;

        public RoleSkillEffect6410(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;

            /** @brief
                * 1生命值
                * 2物理攻击
                * 3物理防御
                * 4魔法攻击
                * 5魔法防御
                */
            int prop = 0;

            /** @brief
             * 0自己
             * 1被伤害者
             */
            int propFrom = 0;

            float propPct = 0f;

            LitJson.JsonData jsonDataResult = data.jsonObject;
            // Without config, damage stays 0 instead of being clamped to 1, and isNormalSkill
            // stays false.
            if (jsonDataResult == null)
            {
                return;
            }

            LitJson.JsonData tempjd;

            if (jsonDataResult.TryGetValue("effectNum", out tempjd))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
            }

            if (jsonDataResult.TryGetValue("prop", out tempjd))
            {
                prop = (int)tempjd;
            }

            if (jsonDataResult.TryGetValue("propFrom", out tempjd))
            {
                propFrom = (int)tempjd;
            }

            if (jsonDataResult.TryGetValue("propPct", out tempjd))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
            }

            if (jsonDataResult.TryGetValue("heroHurtAddPct", out tempjd))
            {
                heroHurtAddPct = MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
            }


            // This flag fills the damage-routine slot where RoleSkillEffect6201 and 6210 pass a
            // constant true or false.
            if (belongSkill.localData.type == SOLRAZOSkillType.NormalAttact)
            {
                isNormalSkill = true;
            }

			// e.g. effectNum 80, attribute 400 and propPct 0.5 give (int)(80 + 200) = 280; a zero
			// or negative sum becomes 1.
			damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(((propFrom == 0) ? sender : owner), prop) * propPct);

			damage = Math.Max(1, damage);
		}

		public override void AddEventListener()
        {
        }

        public override void CheckIsTrigger(object[] args)
        {
        }

        public override void RemoveEventListener()
        {
        }

        public override bool Release()
        {
            // Stops without damage when the base class declines the release.
            if (!base.Release()) return false;

            bool emitRealDamageEvent = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            // 计算伤害数值
            int realDamageValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, emitRealDamageEvent);

            // Applies to hero owners only: e.g. 280 with heroHurtAddPct 0.25 becomes (int)(280 *
            // 1.25) = 350.
            if (owner.roleType == SOLRAZORoleType.HERO)
            {
                realDamageValue = (int)(realDamageValue * (1 + heroHurtAddPct));
            }

            // The base adjustment is added after the hero bonus, so it is computed from the
            // boosted value.
            realDamageValue += GetFinalDamageOrCureValue(realDamageValue);

            // 记录伤害数值或飙词
            owner.OpreateHp(-realDamageValue, sender, this, hitType, 1);

            return true;
        }
    }
}
