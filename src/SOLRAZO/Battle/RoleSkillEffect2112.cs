/*
 * Computes a base damage once, when the effect is built, and deals it to the owner as physical
 * damage each time Release runs. The constructor reads the JSON parameters, scales the formula
 * strings by the owning skill's level, and adds a flat part to a percentage of one property of the
 * sender or the owner. Release passes that base through the shared physical damage function. It
 * then applies an optional bonus when the owner carries effects of a given type, adds the base
 * class adjustment and subtracts the result from the owner's HP. No battle events are subscribed,
 * so the effect acts only when some other code calls Release.
 */
using System;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 技能效果：2112
    /// 【x1+x2*att%=y】
    /// x1（effectNum参数）
    /// x2（prop参数）    =0（为att(prop参数)），1（为attPhysics(prop参数)），
    ///                               2（为attMagic(prop参数)），3（为hp_max(prop参数)），
    ///                               4（为defPhysics(prop参数)），5（为defMagic(prop参数)）
    ///                               6（为att_skill(prop参数)），7（为spd(prop参数)）
    /// att%（公式）
    /// y百分比攻击伤害（表中伤害）
    /// </summary>
    public class RoleSkillEffect2112 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Set once in the constructor. It is at least 1 when the JSON object exists and stays 0
        /// when it is missing.
        /// </summary>
        private int damage;             // 基本伤害
        private bool isNormalSkill;     // 伤害类型
        /// <summary>
        /// Passed by ref to the damage function, which can set it, and then forwarded to OpreateHp,
        /// so the value from the latest Release reaches the HP change.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType;   // 命中类型

        /// <summary>
        /// 技能效果触发时的添加伤害百分比
        /// </summary>
        private float effectPct;
        /// <summary>
        /// 生效条件：目标有此类型效果
        /// </summary>
        private int checkEffectType;
        public RoleSkillEffect2112(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Locals default to zero, so a missing key adds nothing: num1 is the flat part, num2
            // the property type, num3 chooses whose property is read and num4 the percentage.
            int num1 = 0;
            int num2 = 0;        
            int num3 = 0;
            float num4 = 0;
            JsonData jd = data.jsonObject;
            // Without JSON the constructor stops here, leaving damage at 0, isNormalSkill false
            // and both bonus fields at 0.
            if (jd == null) return;

            JsonData idt = null;

            if (jd.TryGetValue("effectNum", out idt))
            {
                // The formula result is truncated to int, so a flat part of 12.9 becomes 12.
                num1 = (int)MathFormula.CalculateMathFormula1Value((string)idt,belongSkill.level);
            }
            if (jd.TryGetValue("prop", out idt))
            {
                num2 = (int)idt;
            }
            if (jd.TryGetValue("propFrom", out idt))
            {
                // 0 reads the property from sender; any other value reads it from owner.
                num3 = (int)idt;
            }
            if (jd.TryGetValue("propPct", out idt))
            {
                num4 = MathFormula.CalculateMathFormula1Value((string)idt, belongSkill.level);
            }
            if (jd.TryGetValue("effectPct", out idt))
            {
                // A fraction: 0.2 means 20% more damage in Release when the type check passes.
                effectPct = MathFormula.CalculateMathFormula1Value((string)idt, belongSkill.level);
            }
            if (jd.TryGetValue("checkEffectType", out idt))
            {
                // Only values above 0 turn on the bonus check in Release.
                checkEffectType = (int)idt;
            }
                
            // Only ACTIVE skills mark the damage as normal-skill damage; every other skill type
            // leaves the flag false.
            if (belongSkill.localData.type == SOLRAZOSkillType.ACTIVE)
            {
                isNormalSkill = true;
            }
            /***************************伤害其实值****************************/
            damage = (int)(num1 + SOLRAZOBattleAssistFunction.GetPropByPropType(num3 == 0 ? sender : owner, num2) * num4);
            // Worked example: num1 = 50, a property of 200 and num4 = 0.5 give 50 + 100 = 150. If
            // the sum is 0 or negative, the clamp raises the base to 1.
            damage = Math.Max(1, damage);
            /***************************伤害其实值****************************/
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
        /// Returns false without dealing damage when the base Release refuses; otherwise it deals
        /// damage and returns true.
        /// </summary>
        public override bool Release()
        {
            if (!base.Release()) return false;
            /***************************伤害****************************/
            bool isPnc = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            // HITPERCENTAGE, BLEEDING, FIRING and POISON set isPnc, and CRITPERCENTAGE sets the
            // crit flag. Both flags and fAddskillCritPct shape the final physical value computed
            // from the stored base.
            int d = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isPnc);
            //最终伤害值
            //"checkEffectType": 20, 前置效果类型-影响当前技能伤害和吸血值
            if (checkEffectType > 0&&owner.GetNumEffectByType(checkEffectType)>0)
            {
                // Example: d = 100 and effectPct = 0.2 give 120; the cast drops any fraction.
                d = (int)(d * (1+effectPct));
            }
            // The base class adjustment is computed from d after the bonus, not from the raw
            // damage.
            d += GetFinalDamageOrCureValue(d);
            // d is negated so the owner loses HP; 1 is the same code 2310 passes for non-magic
            // damage.
            owner.OpreateHp(-d, sender, this, hitType, 1);
            /***************************伤害****************************/
            return true;
        }  
    }
}
