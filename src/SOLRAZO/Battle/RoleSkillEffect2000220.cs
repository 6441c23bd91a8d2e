/*
 * A direct-damage effect with no event subscriptions: its listener and trigger hooks are empty, so
 * it deals damage only when Release is called from elsewhere. The constructor reads a level-scaled
 * base value, a property id, a property source and a ratio from JSON, and fixes the base damage
 * once. Release runs that base through the physical, magic or true damage formula chosen by
 * damageType, adds the GetFinalDamageOrCureValue adjustment, applies GetLimitDamage and deals the
 * result to the owner. On a physical or magic critical hit it also gives the sender a configured
 * buff.
 */
using UnityEngine;
using System;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 普通被动。基于自身Ｘ％的攻击力对ｙ个随机敌人造成ＮＮ点伤害。
    /// </summary>
    public class RoleSkillEffect2000220 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 是否是普通攻击技能
        /// </summary>
        bool isNormalSkill;

        /// <summary>
        /// 伤害
        /// </summary>
        int damage;

        /// <summary>
        /// 攻击类型
        /// </summary>
        SOLRAZOSkillEffectHitType hitType;

        /// <summary>
        /// 伤害类型（物理，法术，真实）
        /// </summary>
        int damageType;

        /// <summary>
        /// 是否有最高伤害限制
        /// </summary>
        bool isLimit;

        /// <summary>
        /// 限制伤害的达成
        /// </summary>
        int limitPropFrom;

        /// <summary>
        /// 限制类型
        /// </summary>
        int limitPropType;

        /// <summary>
        /// 限制参数
        /// </summary>
        float limitPropPct;

        /// <summary>
        /// 限制值
        /// </summary>
        int limitNum;
        
        /// <summary>
        /// 眩晕Ｂｕｆｆ
        /// </summary>
        SOLRAZORoleSkillEffectData effectData;

        public RoleSkillEffect2000220(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectN = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;

            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;

            LitJson.JsonData ejd = null;
            //计算伤害公式
            if (jsonData.TryGetValue("effectNum", out ejd))
            {
                effectN = (int)MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            if (jsonData.TryGetValue("prop", out ejd))
            {
                prop = (int)ejd;
            }
            if (jsonData.TryGetValue("propFrom", out ejd))
            {
                propFrom = (int)ejd;
            }
            if (jsonData.TryGetValue("propPct", out ejd))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            // Skill type 0 marks a normal attack. isNormalSkill is passed into whichever damage
            // formula Release uses.
            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }
            //过滤攻击类型
            if (jsonData.TryGetValue("damageType", out ejd))
            {
                // damageType is parsed from a string. A missing or unparsable value stays 0, and
                // any value that matches neither the physical nor the magic constant takes the
                // true-damage branch.
                int.TryParse((string)ejd, out damageType);
            }             
            //眩晕Ｂｕｆｆ
            int buffId;
            // The buff id must parse as an integer from the string value. Otherwise effectData
            // stays null and a crit grants nothing.
            if (jsonData.TryGetValue("effectId", out ejd) && int.TryParse((string)ejd, out buffId))
            {
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(buffId);
            }               

            // The base is effectN + property × propPct. propFrom 0 reads the property from the
            // sender; any other value reads it from the owner. For example, 50 + 400 × 0.5 = 250.
            // Math.Max raises a zero or negative result to 1. The value is fixed here, so later
            // property changes do not alter it.
            damage = (int)(effectN + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            damage = Math.Max(1, damage);
        }

        /// <summary>
        /// 监听战斗事件
        /// </summary>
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
                return false;

            // These four mark types are flagged to the formulas as special damage marks;
            // CRITPERCENTAGE is passed as its own separate flag.
            bool isSpeDamageMark = 
                data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE ||
                data.markType == SOLRAZOEffectMarkType.BLEEDING ||
                data.markType == SOLRAZOEffectMarkType.FIRING ||
                data.markType == SOLRAZOEffectMarkType.POISON;

            int finalDamage = 0;
            switch (damageType)
            {
                case BattleDamageType.Physcis:
                    // hitType is passed by ref, so the formula writes the hit result into the
                    // field, and the crit check below reads it.
                    finalDamage = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, 
                        data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isSpeDamageMark);
                    // The adjustment is added to the formula result first, and the cap then
                    // applies to the sum.
                    finalDamage += GetFinalDamageOrCureValue(finalDamage);
                    finalDamage = GetLimitDamage(finalDamage);

                    // The crit buff goes to the sender, not to the owner who takes the hit. Only
                    // the physical and magic branches grant it.
                    if (hitType == SOLRAZOSkillEffectHitType.CRIT && effectData != null)
                    {
                        sender.AddEffect(belongSkill, effectData, sender);
                    }

                    // Damage is applied as a negative HP change to the owner, with the sender as
                    // its source.
                    owner.OpreateHp(-finalDamage, sender, this, hitType, BattleDamageType.Physcis);
                    break;
                case BattleDamageType.Magic:
                    finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, 
                        data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isSpeDamageMark);
                    finalDamage += GetFinalDamageOrCureValue(finalDamage);
                    finalDamage = GetLimitDamage(finalDamage);
                       
                    if (hitType == SOLRAZOSkillEffectHitType.CRIT && effectData != null)
                    {
                        sender.AddEffect(belongSkill, effectData, sender);
                    }

                    owner.OpreateHp(-finalDamage, sender, this, hitType, BattleDamageType.Magic);
                    break;
                default:
                    // Every damageType other than the physical and magic constants is dealt as
                    // true damage, with no crit buff.
                    finalDamage = SOLRAZOBattleAssistFunction.GetFinalActualDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType,
                        data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isSpeDamageMark);
                    finalDamage += GetFinalDamageOrCureValue(finalDamage);
                    finalDamage = GetLimitDamage(finalDamage);

                    owner.OpreateHp(-finalDamage, sender, this, hitType, BattleDamageType.actual);
                    break;
            }
            
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }

        /// <summary>
        /// 获取带上限的伤害
        /// </summary>
        /// <param name="refDamage"></param>
        /// <returns></returns>
        private int GetLimitDamage(int refDamage)
        {
            // When isLimit is set, the cap is limitNum plus a property of the sender
            // (limitPropFrom 0) or of the owner, times limitPropPct. For example, 100 + 2000 × 0.1
            // = 300, and the damage is lowered to that. Otherwise the damage passes through
            // unchanged.
            if (isLimit)
            {
                int limitValue = (int)(limitNum + SOLRAZOBattleAssistFunction.GetPropByPropType(limitPropFrom == 0 ? sender : owner, limitPropType) * limitPropPct);
                return Math.Min(limitValue, refDamage);
            }
            return refDamage;
        }
    }
}
