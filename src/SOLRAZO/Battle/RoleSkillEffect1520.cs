/*
 * Deals magic damage to the owner, then may attach a configured effect to it. The base damage is
 * fixed in the constructor from a flat value plus a scaled sender or owner property. In Release
 * the hit is applied first. A theory chance from probability, fAddprobability and the sender's
 * Effect_hit decides whether the effect is tried. A final chance from the owner's Effect_dodge
 * then decides whether the owner's effectCanBeAdd flag is cleared before AddEffect. No events are
 * used.
 */
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1520 针对id目标造成伤害，并概率添加效果
    /// </summary>
    public class RoleSkillEffect1520 : SOLRAZORoleSkillEffectBase
    {
        int damage;
        /// <summary>
        /// 0 when the key is missing, which leaves only fAddprobability.
        /// </summary>
        float probability;
        bool isNormalSkill;
        SOLRAZO.Battle.SOLRAZORoleSkillEffectData effectData;
        SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        private float theoryProbability;

        public RoleSkillEffect1520(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0, prop = 0, propFrom = 0;
            float propPct = 0f;
            float finalValue = 0;
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if (dat.TryGetValue("effectNum", ref t_Json))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }

            if (dat.TryGetValue("prop", ref t_Json))
            {
                prop = (int)t_Json;
            }
            if (dat.TryGetValue("propFrom", ref t_Json))
            {
                propFrom = (int)t_Json;
            }
            if (dat.TryGetValue("propPct", ref t_Json))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }

            if(dat.TryGetValue("probability",ref t_Json))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }

            if (dat.TryGetValue("effectId",ref t_Json))
            {
                int effectId = (int)t_Json;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }
            finalValue = effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0 ? sender : owner), prop) * propPct;
            // At least 1 once JSON is present; for example, 0 + 800 × 0.3 = 240.
            damage = System.Math.Max(1, (int)finalValue);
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
            if(base.Release() == false)
            {
                return false;
            }

            bool damageMark = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING
                || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            int actualDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, damageMark);

            // The damage is applied before the effect roll, and no HP check follows, so the roll
            // happens even if this hit takes the owner to zero.
            actualDamage += GetFinalDamageOrCureValue(actualDamage);

            owner.OpreateHp(-actualDamage, sender, this, hitType, 2);
            theoryProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability + fAddprobability, sender.FinalProperty.GetAsFloat(PropType.Effect_hit));
            // Here a roll equal to the theory chance still passes. A null effectData skips the
            // whole step.
            if(effectData != null && TheBattle.battleManager.random.Rnd() <= theoryProbability)
            {
                float finalProbability = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(theoryProbability, owner.FinalProperty.GetAsFloat(PropType.Effect_dodge));
                // This is a second, separate roll. If it lands above the final chance, the flag is
                // set false before AddEffect, so that call sees it.
                if (finalProbability < TheBattle.battleManager.random.Rnd())
                {
                    owner.effectCanBeAdd = false;
                }

                owner.AddEffect(belongSkill, effectData, sender);
            }
            return true;
        }
    }
}
