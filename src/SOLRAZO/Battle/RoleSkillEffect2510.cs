/*
 * Replaces effects that carry a given mark on the owner with a configured effect, then deals a
 * base damage, fixed at construction, as magic damage. The constructor builds the base from a flat
 * part plus a percentage of a sender or owner property, and reads the replacement effect and the
 * mark type. Release does the replacement first and then deals the damage in every case. Unlike
 * the similar damage effects, it applies no conditional bonus.
 */
using System;
using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 技能效果：2510
    ///【x1+x2*att%=y】
    /// x1（effectNum参数）
    /// x2（prop参数）    =0（为att(prop参数)），1（为attPhysics(prop参数)），
    ///                               2（为attMagic(prop参数)），3（为hp_max(prop参数)），
    ///                               4（为defPhysics(prop参数)），5（为defMagic(prop参数)）
    ///                              6（为att_skill(prop参数)），7（为spd(prop参数)）
    ///                              8姥姥（mp_max(prop参数)），9魅力（crit_def(prop参数)），
    ///                              10资质（magDef(prop参数)），11福源（dodgeHit(prop参数)），
    ///                              12仙缘（att_Magic(prop参数)）
    ///                              13有害效果数量（effectDebuffNum）
    ///                              14有益效果数量（effectBuffNum）
    ///                              15总效果数量（effectTotalNum）
    /// att%（公式）
    /// y百分比攻击伤害（表中伤害）
    ///
    /// markType=[]是否添加传入类型词条，如果有词条类型，则将原有词条移除添加新的
    /// effectId=添加的词条id
    /// </summary>
    public class RoleSkillEffect2510 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        private int damage;             // 基本伤害
        private bool isNormalSkill;     // 伤害类型
        /// <summary>
        /// Filled by the magic damage function in Release and forwarded to OpreateHp.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType;   // 命中类型
        /// <summary>
        /// 添加词条数据
        /// </summary>
        private SOLRAZORoleSkillEffectData effectData;
        /// <summary>
        /// 替换词条类型
        /// </summary>
        private SOLRAZOEffectMarkType markType;
        /// <summary>
        /// Leaves damage at 0 when the JSON object is missing; otherwise damage is at least 1.
        /// </summary>
        public RoleSkillEffect2510(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int num1 = 0;
            int num2 = 0;
            int num3 = 0;
            float num4 = 0;
            JsonData jd = data.jsonObject;
            if (jd == null) return;
            JsonData idt = null; 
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
            if (jd.TryGetValue("effectId", out idt))
            {
                int num5 = (int)idt;
                // A failed lookup leaves effectData null, which turns off the replacement.
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num5);
            }
            if (jd.TryGetValue("markType", out idt))
            {
                int num6 = 0;
                // The value must be a JSON string that holds a number; text that does not parse,
                // or 0, leaves markType unchanged.
                if (int.TryParse((string)idt,out num6)&&num6!=0)
                {
                    markType=(SOLRAZOEffectMarkType) num6;
                }
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.ACTIVE)
            {
                isNormalSkill = true;
            }

            /***************************伤害基础造成值****************************/
            damage = (int)(num1 + SOLRAZOBattleAssistFunction.GetPropByPropType(num3 == 0 ? sender : owner, num2) * num4);
            // Example: num1 = 10, a property of 500 and num4 = 0.1 give 60; a result under 1
            // becomes 1.
            damage = Math.Max(1, damage);
            /***************************伤害基础造成值****************************/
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
            // A refused base Release skips both the replacement and the damage.
            if (!base.Release()) 
                return false;

            /***************************条件&加成解除&添加效果****************************/
            if (markType != SOLRAZOEffectMarkType.NULL)//如果效果正确则执行操作，不过不影响流程
            {
                List<SOLRAZORoleSkillEffectBase> effects = owner.GetEffectByMark(markType);
                // The replacement happens only when the owner already has at least one effect with
                // the mark and effectData exists; with no such effect, nothing is added.
                if (effects.Count > 0 && effectData != null)
                {
                    for (int i = 0; i < effects.Count; i++)
                    {
                        effects[i].Dead();
                    } 
                    // All marked effects end before the new one is added, under the owning skill
                    // with the sender as caster.
                    owner.AddEffect(belongSkill, effectData,sender);
                }
            }
            /***************************条件&加成解除&添加效果****************************/


            /***************************伤害****************************/
            bool isPnc = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            // Always magic damage. HITPERCENTAGE, BLEEDING, FIRING and POISON set isPnc, and
            // CRITPERCENTAGE sets the crit flag.
            int d = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isPnc);
            //最终伤害值
            d += GetFinalDamageOrCureValue(d);
            // 2 is the code that this effect and 2310 pass for magic damage.
            owner.OpreateHp(-d, sender, this, hitType,2);
            /***************************伤害****************************/
            return true;
        }
    } 
}
