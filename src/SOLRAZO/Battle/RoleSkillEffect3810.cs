/*
 * Applies a burn hit whose base damage is fixed when the effect is built, following the same
 * formula as the other direct-damage effects. If a numeric markType was configured and the owner
 * has effects of that type, Release first kills all of them and raises fAddDamagePct by effectPct.
 * Only after that does it compute and apply the magic damage, so consuming those states can
 * strengthen the same hit.
 */
namespace SOLRAZO.Battle
{
    using System;
    using System.Collections.Generic;
    using IXMENEX.PropertySys;
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 施加目标灼烧状态
    /// prop：属性类型。PropId1.xlsx
    /// propFrom：类型来源，0：施法者，1：目标。
    /// propPct：属性数值的倍数。
    /// </summary>
    public class RoleSkillEffect3810 : SOLRAZORoleSkillEffectBase
    {
        private int damage;
        private bool isNormalSkill;
        public int _id;

        public RoleSkillEffect3810(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;

            // Stored before the JSON check, so effectData is set even when the JSON is missing.
            effectData = _data;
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

            if (effectJson.TryGetValue("effectPct", out valueJson))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }

            if (effectJson.TryGetValue("markType", out valueJson))
            {
                // markType is read as a string and parsed. A failed parse leaves effectType at 0,
                // which turns off the consuming branch in Release.
                int.TryParse((string)valueJson, out effectType);
            }

            if ((int)belongSkill.localData.type == (int)SOLRAZOSkillType.Normal)
            {
                isNormalSkill = true;
            }

            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            // Any result below 1, including negative property products, is raised to 1.
            damage = Math.Max(1, damage);
        }

        private SOLRAZOSkillEffectHitType hitType;
        private SOLRAZORoleSkillEffectData effectData;
        private float effectPct;
        private int effectType;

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

            // Skipped entirely when effectType is 0 or negative.
            if (effectType > 0)
            {
                // The list of matching effects is fetched once before any of them is killed.
                List<SOLRAZORoleSkillEffectBase> mark = owner.GetEffectByType(effectType);
                // Removal also requires effectData, which the constructor takes from the effect data,
                // so the bonus branch depends on it being set.
                if (mark.Count > 0 && effectData != null)
                {
                    for (int i = 0; i < mark.Count; i++)
                    {
                        mark[i].Dead();
                    }

                    // The += accumulates on this instance, so each Release that finds matching
                    // effects adds effectPct again. Example: two such releases with an effectPct
                    // of 0.3 leave fAddDamagePct 0.6 higher than before.
                    fAddDamagePct += effectPct;
                }
            }

            // Same percentage test as the other damage effects; it is passed unchanged to
            // GetFinalMagicDamage.
            bool isPercentage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            var finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager,
            sender, owner, damage, isNormalSkill, ref hitType, data.markType,  data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isPercentage);
            finalDamage += GetFinalDamageOrCureValue(finalDamage);
            // Applied after the removal above, so the bonus is already in fAddDamagePct when this
            // hit is computed.
            owner.OpreateHp(-finalDamage, sender, this, hitType, 2);

            return true;
        }
    }
}
