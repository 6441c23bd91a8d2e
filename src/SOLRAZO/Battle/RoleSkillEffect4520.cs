/*
 * Deals magic damage with a base that is fixed when the effect is built, using the same formula as
 * the other damage effects. The effect keeps its own PropertyCompont. On Release, if the owner
 * carries any effect of the configured effectType, it writes ignoreDefence into that component as
 * ignoreMagicDefencePctBase before computing the damage.
 */
namespace SOLRAZO.Battle
{
    using System;
    using IXMENEX.PropertySys;
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 反序诀
    /// 对目标造成伤害，目标带有指定类型的状态时忽略部分魔法防御。
    /// </summary>
    public class RoleSkillEffect4520 : SOLRAZORoleSkillEffectBase
    {
        private int damage;
        private bool isNormalSkill;
        private SOLRAZOSkillEffectHitType hitType;
        private int effectType;
        private float ignoreDefence;

        public RoleSkillEffect4520(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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

            if (effectJson.TryGetValue("effectType", out valueJson))
            {
                // effectType stays 0 when the key is absent.
                effectType = (int)valueJson;
            }

            if (effectJson.TryGetValue("ignoreDefence", out valueJson))
            {
                ignoreDefence = (float)MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }

            if ((int)belongSkill.localData.type == (int)SOLRAZOSkillType.Normal)
            {
                isNormalSkill = true;
            }

            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            // Any result below 1 is raised to 1.
            damage = Math.Max(1, damage);

            // Reached only when the JSON is present; the early return above skips this assignment.
            property = new PropertyCompont();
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

        /// <summary>
        /// 技能释放.
        /// </summary>
        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }

            bool isPercentage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            // The lookup is repeated on each Release, so it reflects the owner's effects at that
            // moment.
            if (owner.GetEffectByType(effectType).Count > 0)
            {
                // Nothing in this class clears the value, so once it is set it remains on property
                // for later Releases.
                property.Set(PropType.ignoreMagicDefencePctBase, ignoreDefence, true);
            }

            var finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager,
                sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isPercentage);
            finalDamage += GetFinalDamageOrCureValue(finalDamage);
            // Damage is applied as a negative hp change, using the hitType filled in by
            // GetFinalMagicDamage.
            owner.OpreateHp(-finalDamage, sender, this, hitType, 2);

            return true;
        }
    }
}
