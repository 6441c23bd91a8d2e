/*
 * Builds a magic-damage effect in the same way as the physical one: a flat amount fixed at
 * construction from config and skill level. On each successful Release that amount goes through
 * the magic damage formula, gets the base-class bonus and is taken off the owner's HP. There are
 * no event listeners, so releases come only from the base timers or from outside calls.
 */
namespace SOLRAZO.Battle
{
    using UnityEngine;
    using IXMENEX.PropertySys;
    using IXMENEX.StableMath;
    using LitJson;

    /// <summary>
    /// 角色技能效果0002;对目标造成魔法伤害;
    /// </summary>
    public class RoleSkillEffect0002 : SOLRAZORoleSkillEffectBase
    {
        int damage = 0;//102 根据mark_num输出获得
        bool isNormalSkill;
        SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect0002(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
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

            // Example: effectNum 30, a property value of 80 and propPct 1.2 give 30 + 96 = 126. A
            // negative config result such as -10 is raised to 1 by the next line.
            damage = (int)(effectNum +
                SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            damage = System.Math.Max(1, damage);
        }

        public override void CheckIsTrigger(object[] args)
        {
        }
        public override void AddEventListener()
        {
        }
        public override void RemoveEventListener()
        {
        }

        public override bool Release()
        {
            if (!base.Release()) //不能触发技能效果释放;判定规则0号视为需要检测技能效果释放次数;
            {
                return false;
            }

            // Hit-chance checks are skipped for percentage-hit and damage-over-time marks.
            bool ignoreHitpct = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE
                 || data.markType == SOLRAZOEffectMarkType.BLEEDING
                 || data.markType == SOLRAZOEffectMarkType.FIRING
                 || data.markType == SOLRAZOEffectMarkType.POISON;

            // GetFinalMagicDamage writes hitType by reference. That value is then handed to
            // OpreateHp, so the reported hit kind reflects the formula's outcome.
            int Damage = (int)SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill
             , ref hitType, data.markType
             , data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct
             , ignoreHitpct);
            Damage += GetFinalDamageOrCureValue(Damage);
            // The negated value lowers HP, and 2 is passed where the physical effect passes 1.
            owner.OpreateHp(-Damage, sender, this, hitType, 2);
            return true;
        }
    }
}
