/*
 * Deals a base damage, fixed when the effect is built, to the owner as physical damage, and may
 * then add a configured effect to the owner if it already carries a given effect. The constructor
 * builds the base from a flat part plus a percentage of a sender or owner property. It reads the
 * add-effect settings and an optional damage bonus only when the sender owns the skills named by
 * skillId and checkSkillId, and scales each value by that skill's level. Release deals the damage
 * first and then rolls for the effect, so the damage lands whatever the roll gives. No battle
 * events are subscribed, so some other code must call Release.
 */
using System;
using LitJson;

namespace SOLRAZO.Battle
{
    //比如马大宗：有头像伤害加成[x1]禁1力攻1灵攻，有头像时无法（回避）【x2禁1闪避20】
    /// <summary>
    /// 技能效果：2301
    /// 被动：【x1+x2*att%=y】；【x2】如果对方有【x3】：禁止对方【x4】；
    /// x1（effectNum参数）
    /// x2（prop参数）    =0（为att(prop参数)），1（为attPhysics(prop参数)），
    ///                               2（为attMagic(prop参数)），3（为hp_max(prop参数)），
    ///                               4（为defPhysics(prop参数)），5（为defMagic(prop参数)）
    ///                               6（为att_skill(prop参数)），7（为spd(prop参数)）
    /// att%（公式）
    /// y百分比攻击伤害（表中伤害）
    /// x3检查目标是否有效果
    /// x4禁制的效果
    /// </summary>
    public class RoleSkillEffect2301 : SOLRAZORoleSkillEffectBase
    {
        private bool isNormalSkill;     // 伤害类型
        /// <summary>
        /// At least 1 after the constructor runs with JSON present; 0 when the JSON object is
        /// missing.
        /// </summary>
        private int damage;             // 基本伤害
        private SOLRAZOSkillEffectHitType hitType;   // 命中类型

        //如果x3检查目标是否有效果
        private int checkEffectId;
        //如果触发概率为1
        private float probability;
        //效果其较技能
        private SOLRAZORoleSkill skill;
        //效果数据
        private SOLRAZORoleSkillEffectData effectData;
        
        /// <summary>
        ///技能伤害效果伤害加成条件-如果有某技能效果，则总伤害量增加
        /// </summary>
        private int checkEffectType;
        /// <summary>
        /// Stays 0 unless the sender owns checkSkillId; 0.25 turns 100 into 125 when the bonus
        /// applies.
        /// </summary>
        private float effectPct;
        public RoleSkillEffect2301(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int num1 = 0;
            int num2 = 0;
            int num3 = 0;
            float num4 = 0;
            JsonData jd = data.jsonObject;
            // Without JSON every field keeps its default, and the add-effect step can never run.
            if (jd == null) return;
            JsonData idt = null;

            /******************物理伤害*****************/
            //如果有此参数 读取
            if (jd.TryGetValue("effectNum", out idt))
            {
                // Truncated to int after scaling by the owning skill's level.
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
            //基本伤害数值
            damage = (int)(num1 + SOLRAZOBattleAssistFunction.GetPropByPropType(num3 == 0 ? sender : owner, num2) * num4);
            // Example: num1 = 30, a property of 400 and num4 = 0.25 give 130; results below 1 are
            // raised to 1.
            damage = Math.Max(1, damage);

            /******************物理伤害*****************/


            /******************判定&添加效果*****************/
            if (jd.TryGetValue("skillId", out idt))//通过chkillID来检查skill
            {
                int num = (int)idt;
                // If the sender lacks this skill, checkEffectId, probability and effectId are not
                // read at all.
                skill = sender.GetSkillById(num);
                if (skill != null)
                {
                    if (jd.TryGetValue("checkEffectId", out idt))
                    {
                        checkEffectId = (int)idt;
                    }
                    if (jd.TryGetValue("probability", out idt))
                    {
                        probability = MathFormula.CalculateMathFormula1Value((string)idt, skill.level);
                    }
                    if (jd.TryGetValue("effectId", out idt))
                    {
                        int num5 = (int)idt;
                        effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num5);
                    }
                }
            }
            /******************判定&添加效果*****************/

            /******************条件加成*****************/
            //第二段伤害检查是否拥有词条和加成
            if (jd.TryGetValue("checkSkillId", out idt))//通过chkillID来检查skill
            {
                int num = (int)idt;
                // The bonus has the same gate: without this skill on the sender, checkEffectType
                // stays 0 and the bonus never applies.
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
            // HITPERCENTAGE, BLEEDING, FIRING and POISON set isPnc, and CRITPERCENTAGE sets the
            // crit flag, before the physical damage function runs on the stored base.
            int d = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isPnc);
            //最终伤害值
            //"checkEffectType": 20, 前置效果类型-影响当前技能伤害和吸血值
            if (checkEffectType > 0&&owner.GetNumEffectByType(checkEffectType)>0)
            {
                // The multiplication is truncated: 99 * 1.5 = 148.5 gives 148.
                d = (int)(d * (1+effectPct));
            }
            // The base class adjustment is computed from the value after the bonus.
            d += GetFinalDamageOrCureValue(d);
            owner.OpreateHp(-d, sender, this, hitType, 1);
            /***************************伤害****************************/

            /***************************释放条件&概率****************************/
            if (checkEffectId > 0 && effectData != null && skill != null)//不出错不执行，避免没有设置是也添加制造者词条技能也是无法净化的
            {
                // A probability of 1 or more always passes. Otherwise it must be above 0 and the
                // roll must fall strictly below probability plus fAddprobability; with 0.2 + 0.1,
                // a roll of 0.25 passes.
                if (probability >= 1 || probability > 0 && TheBattle.battleManager.random.Rnd() < probability + fAddprobability)
                {
                    // The condition counts effects by id on the owner, not on the sender.
                    if (owner.GetNumEffect(checkEffectId) > 0)
                    {
                        owner.AddEffect(skill, effectData,sender);//禁制技能效果的添加与持续时间遵从技能本身,词条效果的施法者为制造者
                    }
                }
            }
            /***************************操作完成****************************/
            return true;
        }
        public override void Dead()
        {
            base.Dead();
        }
    }
}
