/*
 * Deals magic damage to the owner. When the sender has a specific skill, it may also apply up to
 * two effects, with a chance that scales with that skill's level and the sender's effect-hit
 * property. The constructor fixes the base damage and loads the chance and effect data only if the
 * sender has the checked skill; otherwise both effects stay null and only damage is dealt. Release
 * computes the damage, rolls for and adds the effects, and applies the adjusted damage last. Each
 * debuff gets a second, dodge-based roll that can set the owner's effectCanBeAdd flag to false
 * before AddEffect.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    // 魔法伤害（检查是否拥有某技能，有则按概率给予额外的角色效果）
    public class RoleSkillEffect1301 : SOLRAZORoleSkillEffectBase
    {
        int finalDamage;
        SOLRAZORoleSkillEffectData eff;
        SOLRAZORoleSkillEffectData eff1;
        bool isNormalSkill = false;
        SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        /// <summary>
        /// Final chance from the most recent Release, kept as a field.
        /// </summary>
        float theoryProbability;
        public RoleSkillEffect1301(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // The default chance of 1 applies when the checked skill exists but config has no
            // probability key.
            probability = 1;
            int effectNum = 0;
            int propType = 0;
            int propFrom = 0;
            float propPct = 0;
            int damage = 0;
            JsonData infos = data.jsonObject;
            if (infos == null) return;
            JsonData value = null;

            if (infos.TryGetValue("effectNum", out value))
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("prop", out value))
                propType = (int)value;
            if (infos.TryGetValue("propFrom", out value))
                propFrom = (int)value;
            if (infos.TryGetValue("propPct", out value))
                propPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("checkSkillId", out value))
            {
                int usedSkillId = (int)value;
                // Effect config is loaded only if the sender has this skill, and the chance uses
                // that skill's level rather than the owning skill's.
                SOLRAZORoleSkill skill = sender.GetSkillById(usedSkillId);
                if (skill != null)
                {
                    if (infos.TryGetValue("probability", out value))
                        probability = MathFormula.CalculateMathFormula1Value((string)value, skill.level);
                    if (infos.TryGetValue("effectId", out value))
                    {
                        eff = SOLRAZOLocalDataManager.Instance.GetSkillEffectData((int)value);
                    }
                    if (infos.TryGetValue("effectId1", out value))
                    {
                        eff1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData((int)value);

                    }
                }
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
                isNormalSkill = true;
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0 ? sender : owner), (int)(PropType)propType) * propPct);
            // Base damage is effectNum plus propPct times the property of sender (propFrom 0) or
            // owner, truncated and floored at 1. For example, 50 + 400 × 0.5 = 250.
            finalDamage = Math.Max(1, damage);
        }

        /// <summary>
        /// Set to 1 in the constructor and replaced from config only when the checked skill is
        /// present.
        /// </summary>
        float probability;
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
                return false;
            bool isHitPercent = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            // Magic damage pass. Hit-percentage style marks are flagged here too, and the call may
            // write the hitType later used when the HP change is applied.
            int atValue = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, finalDamage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isHitPercent);

            // 添加状态
            if (eff!=null&&atValue > 0)
            {
                // Chance = (probability + fAddprobability) × (1 + Effect_hit). For example, 0.3
                // with Effect_hit 0.5 gives 0.45.
                theoryProbability = (probability + fAddprobability) * (1 + sender.FinalProperty.GetAsFloat(PropType.Effect_hit));
                // A chance of 1 or more applies without a roll, and a chance of 0 or less never
                // applies.
                if (theoryProbability >= 1 || theoryProbability > 0 && TheBattle.battleManager.random.Rnd() < theoryProbability)
                {
                    if (eff != null)
                    {
                        if (eff.effectType == SOLRAZOSkillEffectType.DEBUFF)
                        {
                            // The dodge threshold is the chance divided by 1 + Effect_dodge, so
                            // 0.45 with dodge 0.5 gives 0.3. A roll above 0.3 sets the owner's
                            // effectCanBeAdd to false just before the effect is added.
                            float dodgeRate = theoryProbability / (1 + owner.FinalProperty.GetAsFloat(PropType.Effect_dodge));
                            if (TheBattle.battleManager.random.Rnd() > dodgeRate)
                                owner.effectCanBeAdd = false;
                        }
                        owner.AddEffect(belongSkill, eff, sender);
                    }
                    if (eff1 != null)
                    {
                        // eff1 gets its own independent dodge roll.
                        if (eff1.effectType == SOLRAZOSkillEffectType.DEBUFF)
                        {
                            float dodgeRate = theoryProbability / (1 + owner.FinalProperty.GetAsFloat(PropType.Effect_dodge));
                            if (TheBattle.battleManager.random.Rnd() > dodgeRate)
                                owner.effectCanBeAdd = false;
                        }
                        owner.AddEffect(belongSkill, eff1, sender);
                    }
                }
            }

            // The damage is adjusted and applied after the effects, so any effects added above are
            // already on the owner when the hit lands with tag 2.
            atValue += GetFinalDamageOrCureValue(atValue);

            owner.OpreateHp(-atValue, sender, this, hitType, 2);
            return true;
        }
    }

}
