/*
 * Consumes the stacks of a chosen effect on the sender and turns them into magic damage and an
 * energy buff. It subscribes to no events, and its trigger hook only marks it Triggered. Release
 * reads the stack count of the first cleanEffectId instance on the sender and kills that instance.
 * It picks targets with GetAttackTargets using the effect data's range settings and deals each a
 * magic hit that grows with the consumed stacks. Finally it gives the owner one of three
 * configured effects, chosen by comparing the stack count with three thresholds.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 消除目标第x层增益效果从而造成N段伤害（可选带有倍增系数）将增益ＢＵＦＦ层数归零。伤害小于P层，消除有X层增加音乐能量豆。
    /// 伤害在P与Y层之间，消除有Y层增加音乐能量豆。 伤害大于Y层，消除有L层增加音乐能量豆。 
    /// </summary>
    public class RoleSkillEffect2000910 : SOLRAZORoleSkillEffectBase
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
        /// 需要消除的状态ｉｄ
        /// </summary>
        int cleanEffectId;

        /// <summary>
        /// 消除状态后的加成系数
        /// </summary>
        float addPct;

        /// <summary>
        /// 能量豆ｉｄ
        /// </summary>
        int effectId1;
        /// <summary>
        /// The effect granted when the stack count reaches energyBean2; effectId3 pairs with
        /// energyBean3 the same way.
        /// </summary>
        int effectId2;
        int effectId3;

        /// <summary>
        /// 层数上限
        /// </summary>
        int energyBean1;
        /// <summary>
        /// These are the middle and highest stack thresholds. Release tests energyBean3 first, so
        /// with thresholds 2, 4 and 6 a count of 5 grants effectId2.
        /// </summary>
        int energyBean2;
        int energyBean3;

        /// <summary>
        /// effectNum, propType, propFrom and propPct are the base damage inputs, combined per
        /// target in Release.
        /// </summary>
        int effectNum;
        int propType;
        int propFrom;
        float propPct;

        /// <summary>
        /// The damage formula writes the hit result here by ref, and it is passed on to OpreateHp.
        /// </summary>
        SOLRAZOSkillEffectHitType hitType;

        /// <summary>
        /// Ids and thresholds are parsed from strings with int.TryParse; missing or unparsable
        /// values stay 0.
        /// </summary>
        public RoleSkillEffect2000910(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;

            LitJson.JsonData ejd = null;
            //计算伤害公式
            if (jsonData.TryGetValue("effectNum", out ejd))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            if (jsonData.TryGetValue("prop", out ejd))
            {
                propType = (int)ejd;
            }
            if (jsonData.TryGetValue("propFrom", out ejd))
            {
                propFrom = (int)ejd;
            }
            if (jsonData.TryGetValue("propPct", out ejd))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            if (jsonData.TryGetValue("cleanEffectId", out ejd))
            {
                int.TryParse((string)ejd, out cleanEffectId);
            }
            if (jsonData.TryGetValue("addPct", out ejd))
            {
                addPct = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            if (jsonData.TryGetValue("effectId1", out ejd))
            {
                int.TryParse((string)ejd, out effectId1);
            }
            if (jsonData.TryGetValue("effectId2", out ejd))
            {
                int.TryParse((string)ejd, out effectId2);
            }
            if (jsonData.TryGetValue("effectId3", out ejd))
            {
                int.TryParse((string)ejd, out effectId3);
            }
            if (jsonData.TryGetValue("energyBean1", out ejd))
            {
                int.TryParse((string)ejd, out energyBean1);
            }
            if (jsonData.TryGetValue("energyBean2", out ejd))
            {
                int.TryParse((string)ejd, out energyBean2);
            }
            if (jsonData.TryGetValue("energyBean3", out ejd))
            {
                int.TryParse((string)ejd, out energyBean3);
            }
            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }
        }

        public override void AddEventListener()
        {

        }

        public override void RemoveEventListener()
        {

        }
        /// <summary>
        /// 检查触发状态
        /// </summary>
        /// <param name="args"></param>
        public override void CheckIsTrigger(object[] args)
        {
            // Any call marks the effect Triggered, without looking at args.
            Triggered = true;
        }

        public override bool Release()
        {
            if (!base.Release())
                return false;

            //获取被消除状态的层数
            List<SOLRAZORoleSkillEffectBase> refList = sender.GetEffectById(cleanEffectId);
            int num = 0;
            // Only the first instance is read and killed. With none, num stays 0, so no stack
            // bonus applies, but damage is still dealt.
            if (refList.Count > 0)
            {
                num = refList[0].curEffectOverlyingNum;
                refList[0].Dead();
            }
            
            //获得目标列表
            List<SOLRAZOBattleRole> list = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, data.attackDis,
                                    data.targetRangeStr, data.effectType, data.targetRoleTypes, data.targetCondition, data.targetConditionValue, data.targetNum, data.checkTargerBasePosType);
            //执行伤害
            for (int i = 0; i < list.Count; i++)
            {
                // The base is recomputed for each target. propFrom 0 reads the property from the
                // sender; any other value reads it from the target, so the base can differ between
                // targets. It is floored at 1.
                damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : list[i], propType) * propPct);
                damage = Math.Max(1, damage);

                bool isSpeDamageMark =
                    data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE ||
                    data.markType == SOLRAZOEffectMarkType.BLEEDING ||
                    data.markType == SOLRAZOEffectMarkType.FIRING ||
                    data.markType == SOLRAZOEffectMarkType.POISON;

                // The magic formula is always used here, whatever the configuration.
                int finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, list[i], damage, isNormalSkill, ref hitType,
                      data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isSpeDamageMark);
                finalDamage += GetFinalDamageOrCureValue(finalDamage);

                // Each consumed stack adds addPct of the damage: 200 with addPct 0.1 and 3 stacks
                // gives 200 + (int)(200 × 0.1 × 3) = 260.
                finalDamage += (int)(finalDamage * addPct * num);
                list[i].OpreateHp(-finalDamage, sender, this, hitType, BattleDamageType.Magic);
            }

            //增加能量豆
            if (num >= energyBean3)
            {
                SOLRAZORoleSkillEffectData refData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId3);
                owner.AddEffect(belongSkill, refData, sender);
            }
            else if (num >= energyBean2)
            {
                SOLRAZORoleSkillEffectData refData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId2);
                owner.AddEffect(belongSkill, refData, sender);
            }
            else if (num >= energyBean1)
            {
                SOLRAZORoleSkillEffectData refData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId1);
                owner.AddEffect(belongSkill, refData, sender);
            }

            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
