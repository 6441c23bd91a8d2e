/*
 * Computes a flat physical damage amount once, when the effect is built, from its JSON config and
 * the skill level. Each successful Release passes that amount through the shared physical damage
 * formula, adds the base-class bonus and takes the result off the owner's HP. It registers no
 * event listeners, so releases come from the base-class timers or from whoever calls Release.
 */
namespace SOLRAZO.Battle
{
    using UnityEngine;
    using IXMENEX.StableMath;
    using IXMENEX.PropertySys;
    using LitJson;

    /// <summary>
    /// 角色技能效果0001;对目标造成物理伤害;
    /// </summary>
    public class RoleSkillEffect0001 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// True only when the owning skill's local type is 0; it is passed on to the damage
        /// formula.
        /// </summary>
        bool isNormalSkill;
        int damage = 0;//101 根据mark_num输出获得
        SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect0001(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;//相加属性归属，0施法者属性，1目标属性
            float propPct = 0;

            JsonData p_json = data.jsonObject;
            if (p_json == null)
                return;

            JsonData value = null;
            if (p_json.TryGetValue("effectNum", out value))
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (p_json.TryGetValue("prop", out value))
                prop = (int)value;
            if (p_json.TryGetValue("propFrom", out value))
                propFrom = (int)value;
            if (p_json.TryGetValue("propPct", out value))
                propPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);

            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }

            // Example: effectNum 50, a property value of 200 and propPct 0.5 give 50 + 200 * 0.5 =
            // 150. The cast truncates any fraction, and the next line raises zero or negative
            // results to 1. If the JSON object is null, the constructor returns early and damage
            // stays 0.
            damage = (int)(effectNum +
               SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            damage = System.Math.Max(1, damage);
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

            // These mark types make the formula skip the hit-chance check, while CRITPERCENTAGE is
            // passed as its own flag below.
            bool ignoreHitpct = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE
                || data.markType == SOLRAZOEffectMarkType.BLEEDING
                || data.markType == SOLRAZOEffectMarkType.FIRING
                || data.markType == SOLRAZOEffectMarkType.POISON;

            int Damage = (int)SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill
            , ref hitType, data.markType
            , data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct
            , ignoreHitpct);
            Damage += GetFinalDamageOrCureValue(Damage);
            // The amount is negated so OpreateHp lowers HP. The hitType filled in by the formula
            // is passed along so the reported hit matches the result.
            owner.OpreateHp(-Damage, sender, this, hitType, 1);
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
