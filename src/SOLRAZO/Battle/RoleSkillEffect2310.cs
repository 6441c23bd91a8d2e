/*
 * Deals a base damage, fixed when the effect is built, to the owner, choosing magic or physical
 * damage by the isMagic flag. The constructor adds a flat part to a percentage of a sender or
 * owner property. It reads an optional damage bonus only when the sender owns the skill named by
 * checkSkillId, and it reads isMagic. Release turns the base into a final value through the chosen
 * damage function, applies the bonus and the base class adjustment, and lowers the owner's HP with
 * a kind code that follows the same flag.
 */
using System;
using LitJson;

namespace SOLRAZO.Battle
{
    //比如马大宗：有头像伤害加成[x1]禁1力攻1灵攻，有头像时无法（回避）【x2禁1闪避20】
    /// <summary>
    /// 技能效果：2310
    /// 【x1+x2*att%=y】
    /// x1（effectNum参数）
    /// x2（prop参数）    =0（为att(prop参数)），1（为attPhysics(prop参数)），
    ///                               2（为attMagic(prop参数)），3（为hp_max(prop参数)），
    ///                               4（为defPhysics(prop参数)），5（为defMagic(prop参数)）
    ///                              6（为att_skill(prop参数)），7（为spd(prop参数)）
    ///                              8姥姥（mp_max(prop参数)），9魅力（crit_def(prop参数)），
    ///                              10资质（magDef(prop参数)），11福源（dodgeHit(prop参数)），
    ///                              12仙缘（att_Magic(prop参数)）
    /// att%（公式）
    /// y百分比攻击伤害（表中伤害）
    ///新增isMagic参数，为真时造成魔法伤害
    /// </summary>
    public class RoleSkillEffect2310 : SOLRAZORoleSkillEffectBase
    {
        private bool isNormalSkill;     // 伤害类型
        private int damage;             // 基本伤害
        /// <summary>
        /// Set by whichever damage function Release calls and passed on to OpreateHp.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType;   // 命中类型

        /// <summary>
        /// 技能伤害效果伤害加成条件-如果有某技能效果，则总伤害量增加
        /// </summary>
        private int checkEffectType;
        /// <summary>
        /// Stays 0 unless checkSkillId is found on the sender; it is scaled by that skill's level,
        /// not by the owning skill's.
        /// </summary>
        private float effectPct;

        private bool isMagic;           //  魔法伤害类型
        public RoleSkillEffect2310(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int num1 = 0;
            int num2 = 0;
            int num3 = 0;
            float num4 = 0;
            JsonData jd = data.jsonObject;
            // Without JSON the damage stays 0 and the effect deals physical damage.
            if (jd == null) return;
            JsonData idt = null;

            /******************物理伤害*****************/
            //如果有此参数 读取
            if (jd.TryGetValue("effectNum", out idt))
            {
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
            if (belongSkill.localData.type == SOLRAZOSkillType.ACTIVE)
            {
                isNormalSkill = true;
            }
            /***************************伤害基础造成值****************************/
            damage = (int)(num1 + SOLRAZOBattleAssistFunction.GetPropByPropType(num3 == 0 ? sender : owner, num2) * num4);
            // Example: num1 = 20, a property of 300 and num4 = 0.4 give 140; values under 1 become
            // 1.
            damage = Math.Max(1, damage);
            /***************************伤害基础造成值****************************/
            /******************条件加成*****************/
            //第二段伤害检查是否拥有词条和加成
            if (jd.TryGetValue("checkSkillId", out idt))//通过chkillID来检查skill
            {
                int num = (int)idt;
                // If the sender lacks this skill, effectPct and checkEffectType stay 0 and Release
                // never applies the bonus.
                SOLRAZORoleSkill tmpSkill = sender.GetSkillById(num);
                if (tmpSkill != null)
                {
                    if (jd.TryGetValue("effectPct", out idt))
                    {
                        effectPct = MathFormula.CalculateMathFormula1Value((string)idt, tmpSkill.level);
                    }
                    if (jd.TryGetValue("checkEffectType", out idt))
                    {
                        checkEffectType = (int)idt;
                    }
                }
            }
            /******************条件加成*****************/
            // 接收是否魔法伤害
            if (jd.TryGetValue("isMagic", out idt))
            {
                // Any positive number selects magic damage; 0 or a negative number keeps physical
                // damage.
                isMagic = ((int)idt > 0) ? true : false;
            }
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
            /***************************伤害****************************/
            bool isPnc = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            // Both branches pass the same arguments and the same mark-type flags; only the damage
            // function differs.
            int d = 0;
            if (isMagic)
            {
                d= SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isPnc);
            }
            else
            {
                d= SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isPnc);
            }
            //最终伤害值
            //"checkEffectType": 20, 前置效果类型-影响当前技能伤害和吸血值
            if (checkEffectType > 0&&owner.GetNumEffectByType(checkEffectType)>0)
            {
                // Applied only when checkEffectType is above 0 and the owner has at least one
                // effect of that type; the cast truncates.
                d = (int)(d * (1+effectPct));
            }
            // The base class adjustment is computed from the value after the bonus.
            d += GetFinalDamageOrCureValue(d);
            // 2 is passed for magic damage and 1 for physical damage, matching the function chosen
            // above.
            owner.OpreateHp(-d, sender, this, hitType, isMagic?2:1);
            /***************************伤害****************************/
            return true;
        }
        public override void Dead()
        {
            base.Dead();
        }
    }
}
