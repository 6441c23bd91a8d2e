/*
 * Turns configured numbers into a flat bleed damage once, when the effect is built. Each Release
 * deals that damage to the owner as magic damage and, if any damage landed, may attach a follow-up
 * effect. The constructor evaluates level-based formulas from the effect's JSON. When the sender
 * owns skill 3740, a bonus chance is added to the hit probability. Release makes two random rolls.
 * The first, against theoryProbability, decides whether an attempt is made at all. The second,
 * against the owner's dodge, decides whether effectCanBeAdd is cleared before AddEffect is called.
 */
namespace SOLRAZO.Battle
{
    using System;
    using IXMENEX.PropertySys;
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 施加目标流血状态。
    /// prop：属性类型。PropId1.xlsx
    /// propFrom：类型来源，0：施法者，1：目标。
    /// propPct：属性数值的倍数。
    /// </summary>
    public class RoleSkillEffect3710 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Base damage is fixed once in the constructor and is at least 1 there, so property
        /// changes after construction do not alter it.
        /// </summary>
        private int damage;
        private bool isNormalSkill;

        public RoleSkillEffect3710(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // These defaults stand when a key is absent; for example, missing effectNum and
            // propPct give a base of 0, which the clamp at the end raises to 1.
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;

            var effectJson = data.jsonObject;
            if (effectJson == null)
            {
                // With no JSON the constructor stops here, so damage stays 0 because the clamp is
                // skipped, and theoryProbability stays 0.
                return;
            }

            LitJson.JsonData valueJson = null;
            if (effectJson.TryGetValue("effectNum", out valueJson))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }

            if (effectJson.TryGetValue("prop", out valueJson))
            {
                prop = (int)valueJson;
            }

            if (effectJson.TryGetValue("propFrom", out valueJson))
            {
                propFrom = (int)valueJson;
            }

            if (effectJson.TryGetValue("propPct", out valueJson))
            {
                propPct = (float)MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }

            if (effectJson.TryGetValue("probability", out valueJson))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }

            // The extra chance only counts when the sender owns skill 3740, and it is evaluated at
            // that skill's level rather than this effect's level.
            var eSkill = sender.GetSkillById(3740);
            if (eSkill != null && effectJson.TryGetValue("extraProbability", out valueJson))
            {
                extraProbability = MathFormula.CalculateMathFormula1Value((string)valueJson, eSkill.level);
            }

            // Uses the sender's Effect_hit value at construction time; later changes to that
            // property are not seen by Release.
            theoryProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability((probability + extraProbability), sender.FinalProperty.GetAsFloat(PropType.Effect_hit));
            if (effectJson.TryGetValue("effectId", out valueJson))
            {
                effectId = (int)valueJson;
            }

            if ((int)belongSkill.localData.type == (int)SOLRAZOSkillType.Normal)
            {
                isNormalSkill = true;
            }

            // Example: effectNum 50, a property value of 200 and a propPct of 0.5 give 50 + 200 ×
            // 0.5 = 150. The result is truncated to int, and any value below 1 becomes 1.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            damage = Math.Max(1, damage);
        }

        private float probability;

        private float extraProbability;

        private int effectId;
        private float theoryProbability;
        private SOLRAZOSkillEffectHitType hitType;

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

            // True for the four percentage-style mark types; it is passed through to the damage
            // calculation unchanged.
            bool isPercentage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            var finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager,
                sender, owner, damage, isNormalSkill, ref hitType, data.markType,  data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isPercentage);
            // The base-class adjustment is computed from the damage just produced and then added
            // to it.
            finalDamage += GetFinalDamageOrCureValue(finalDamage);
            // Damage is applied as a negative hp change, using the hitType that
            // GetFinalMagicDamage filled in by ref.
            owner.OpreateHp(-finalDamage, sender, this, hitType, 2);

            // No follow-up is tried when the final damage is 0 or less, or when the roll exceeds
            // theoryProbability.
            if(finalDamage > 0 && TheBattle.battleManager.random.Rnd() <= theoryProbability)
            {
                SOLRAZORoleSkillEffectData effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                // This local shadows the probability field; it is the second-stage chance after
                // the owner's Effect_dodge is applied.
                float probability = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(theoryProbability, owner.FinalProperty.GetAsFloat(PropType.Effect_dodge));
                // A failed dodge roll clears owner.effectCanBeAdd. That flag must be set before
                // the AddEffect call that follows, which runs in either case.
                if (probability < TheBattle.battleManager.random.Rnd())
                {
                    owner.effectCanBeAdd = false;
                }
                owner.AddEffect(belongSkill, effectData, sender);
            }

            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
