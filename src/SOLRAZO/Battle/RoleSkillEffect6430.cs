/*
 * Deals a physical hit to the owner and, when conditions line up, adds up to two follow-up
 * effects. The follow-ups are loaded in the constructor only if the sender has the skill named by
 * checkSkillId, and that skill's level also sets probability. On release the hit lands first. If
 * the first follow-up exists and the damage was above 0, the owner must already carry a
 * physical-defence-lowering effect before any roll is made. Each debuff follow-up then gets a
 * dodge check against the owner's effect dodge.
 */
using System;
using System.Collections.Generic;
using IXMENEX.PropertySys;
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    /// <summary>技能效果:平A战技伤害及效果追加</summary>
    public class RoleSkillEffect6430 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Base hit value, computed once in the constructor and kept at least 1.
        /// </summary>
        private int finalDamage;

        /** @brief 是否是普攻技能 */
        private bool isNormalSkill;

        private SOLRAZOSkillEffectHitType hitType;

        /// <summary>
        /// Starts at 1, so a missing probability key still means a certain roll once the follow-ups
        /// are loaded.
        /// </summary>
        private float probability = 1f;

        /// <summary>
        /// Recomputed on every release from probability, fAddprobability and the sender's
        /// effect-hit stat.
        /// </summary>
        private float theoryProbability;

        /// <summary>
        /// First follow-up; when it is null the whole follow-up branch in Release is skipped,
        /// whatever eff1 holds.
        /// </summary>
        private SOLRAZORoleSkillEffectData eff;

        private SOLRAZORoleSkillEffectData eff1;

        public RoleSkillEffect6430(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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

            int tempdamage = 0;

            LitJson.JsonData jsonDataResult = data.jsonObject;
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

            // Without checkSkillId, or when the sender lacks that skill, eff and eff1 stay null
            // and only the hit is dealt.
            if (jsonDataResult.TryGetValue("checkSkillId", out tempjd))
            {
                int checkSkillId = (int)tempjd;

                SOLRAZORoleSkill tempskill = sender.GetSkillById(checkSkillId);
                if(tempskill != null)
                {
                    if (jsonDataResult.TryGetValue("probability", out tempjd))
                    {
                        probability = MathFormula.CalculateMathFormula1Value((string)tempjd, tempskill.level);
                    }

                    if (jsonDataResult.TryGetValue("effectId", out tempjd))
                    {
                        eff = SOLRAZOLocalDataManager.Instance.GetSkillEffectData((int)tempjd);
                    }

                    if (jsonDataResult.TryGetValue("effectId1", out tempjd))
                    {
                        eff1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData((int)tempjd);
                    }
                }
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.NormalAttact)
            {
                isNormalSkill = true;
            }

            // e.g. effectNum 60, attribute 300 and propPct 1.0 give 360; the Math.Max below lifts
            // 0 or less to 1.
            tempdamage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(((propFrom == 0) ? sender : owner), prop) * propPct);

            finalDamage = Math.Max(1, tempdamage);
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
            if (!base.Release()) return false;

            bool emitRealDamageEvent = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            // 计算伤害数值
            int realDamageValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, finalDamage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, emitRealDamageEvent);

            realDamageValue += GetFinalDamageOrCureValue(realDamageValue);

            // 记录伤害数值或飙词
            owner.OpreateHp(-realDamageValue, sender, this, hitType, 1);

            // A hit that comes out at 0 or less adds no follow-ups.
            if(eff != null && realDamageValue > 0)
            {
                // Checks the owner's PHYDEFLOWER effects; a negative flat or percent
                // physical-defence value on any one of them counts as lowered defence.
                List<SOLRAZORoleSkillEffectBase> tempeffects = owner.GetEffectByType((int)SOLRAZOSkillEffectType.PHYDEFLOWER);

                bool ispdefLower = false;
                if (tempeffects != null && tempeffects.Count > 0)
                {
                    foreach (SOLRAZORoleSkillEffectBase tempeffect in tempeffects)
                    {
                        if (tempeffect.property != null)
                        {
                            if (tempeffect.property[PropType.PhysicalDefenseAdd] < 0 || tempeffect.property[PropType.PhysicalDefensePct] < 0)
                            {
                                ispdefLower = true;
                                break;
                            }
                        }
                    }
                }

                // Combines the configured chance plus fAddprobability with the sender's effect-hit
                // stat through GetEffectTheoryProbability.
                theoryProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability + fAddprobability, sender.FinalProperty.GetAsFloat(PropType.Effect_hit));
                // Without lowered defence nothing further happens, even at a theoretical chance of
                // 1.
                if (ispdefLower)
                {
                    // A chance of 1 or more always passes and 0 or less never does; otherwise a
                    // single random roll decides for both follow-ups together.
                    if (theoryProbability >= 1 || (theoryProbability > 0 && TheBattle.battleManager.random.Rnd() < theoryProbability))
                    {
                        if (eff != null)
                        {
                            if (eff.effectType == SOLRAZOSkillEffectType.DEBUFF)
                            {
                                // e.g. theoryProbability 0.6 with dodge 0.2 gives 0.6 / 1.2 = 0.5,
                                // and a roll above 0.5 clears effectCanBeAdd.
                                float finalProbability = theoryProbability / (1 + owner.FinalProperty.GetAsFloat(PropType.Effect_dodge));
                                if (TheBattle.battleManager.random.Rnd() > finalProbability)
                                {
                                    // Set just before AddEffect, so the flag is in place when that
                                    // call runs.
                                    owner.effectCanBeAdd = false;
                                }
                            }

                            owner.AddEffect(belongSkill, eff, sender);
                        }
                        if (eff1 != null)
                        {
                            if (eff1.effectType == SOLRAZOSkillEffectType.DEBUFF)
                            {
                                // The second follow-up uses GetEffectFinalProbability for the same
                                // dodge step and makes its own roll.
                                float finalProbability = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(theoryProbability, owner.FinalProperty.GetAsFloat(PropType.Effect_dodge));
                                if (TheBattle.battleManager.random.Rnd() > finalProbability)
                                {
                                    owner.effectCanBeAdd = false;
                                }
                            }

                            owner.AddEffect(belongSkill, eff1, sender);
                        }
                    }
                }
                
            }

            return true;
        }

    }
}
