/*
 * Deals magic damage with a base that is fixed when the effect is built. Before dealing it,
 * Release checks the owner for type-203 effects. If any exist, it rolls the hit chance and then
 * the dodge chance. On a failed dodge roll it clears effectCanBeAdd; otherwise it resets every
 * type-203 effect. In either case, once the hit roll succeeds, it calls AddEffect with effectData.
 * The damage is applied after this state handling.
 */
namespace SOLRAZO.Battle
{
    using System;
    using IXMENEX.PropertySys;
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 对目标造成伤害，目标带有类型203的状态时按几率刷新这些状态并施加效果
    /// probability：施加几率。
    /// </summary>
    public class RoleSkillEffect4020 : SOLRAZORoleSkillEffectBase
    {
        private int damage;
        private bool isNormalSkill;
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect4020(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Set before the JSON is read, so probability stays 1 when the JSON or the probability
            // key is missing.
            probability = 1;

            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;

            var effectJson = data.jsonObject;
            if (effectJson == null)
            {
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
                probability = (float)MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }

            if (effectJson.TryGetValue("effectId", out valueJson))
            {
                // effectData stays null when the key is absent, but AddEffect is still called with
                // it below.
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData((int)valueJson);
            }

            if ((int)belongSkill.localData.type == (int)SOLRAZOSkillType.Normal)
            {
                isNormalSkill = true;
            }

            // Same formula as the other damage effects. Example: an effectNum of 30 plus 400 ×
            // 0.25 gives 130, and results below 1 become 1.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            damage = Math.Max(1, damage);
        }

        private float probability;
        private SOLRAZORoleSkillEffectData effectData;

        public override void AddEventListener()
        {
        }

        public override void RemoveEventListener()
        {
        }

        public override void CheckIsTrigger(object[] args)
        {
        }

        /// <summary>
        /// 技能释放.
        /// </summary>
        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }

            var effect = owner.GetEffectByType(203);
            // Without type-203 effects on the owner, only the damage below is applied.
            if (effect != null && effect.Count > 0)
            {
                // The hit chance combines probability, fAddprobability and the sender's
                // Effect_hit, and must be strictly greater than the roll.
                var errorPro = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability + fAddprobability, sender.FinalProperty.GetAsFloat(PropType.Effect_hit));
                if (errorPro > TheBattle.battleManager.random.Rnd())
                {
                    // The dodge stage uses the owner's Effect_dodge together with the chance that
                    // just succeeded.
                    var finalPro = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(errorPro, owner.FinalProperty.GetAsFloat(PropType.Effect_dodge));
                    if (finalPro < TheBattle.battleManager.random.Rnd())
                    {
                        owner.effectCanBeAdd = false;
                    }
                    else
                    {
                        for (int i = 0; i < effect.Count; i++)
                        {
                            // Only a successful dodge roll resets the existing type-203 effects.
                            effect[i].Reset();
                        }
                    }
                    // This call runs on both branches, after effectCanBeAdd has already been set
                    // where needed.
                    owner.AddEffect(belongSkill, effectData, sender);
                }
            }

            bool isPercentage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            var finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager,
                sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isPercentage);
            finalDamage += GetFinalDamageOrCureValue(finalDamage);
            // Applied last, so any effect added above is already on the owner when this damage
            // lands.
            owner.OpreateHp(-finalDamage, sender, this, hitType, 2);

            return true;
        }
    }
}
