/*
 * Builds and releases damage the same way as the physical version. The base value goes through
 * GetFinalMagicDamage instead, and the hit is applied with 2 as OpreateHp's last argument. The
 * damage is fixed at construction from a flat formula plus a percentage of one property of the
 * sender or owner, then floored at 1. Each Release adds GetFinalDamageOrCureValue before
 * subtracting the total from the owner's HP.
 */
using System;
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 回合开始时造成伤害(效果上添加治疗属性，可转为治疗)
    /// effectnum 基础值
    /// prop 对应加成(目前仅限物理或魔法攻击)
    /// propFrom 单位当前属性(0:施法者属性 1:受击者属性)
    /// propPct 加成百分比
    /// </summary>
    public class RoleSkillEffect0012 : SOLRAZORoleSkillEffectBase
    {
        //最终的伤害值
        int finalDamage;
        //表示是否属于普通攻击
        bool isNormalSkill;
        //伤害命中类型
        SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect0012(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectnum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            int baseFinalDamage = 0;
            JsonData eo = data.jsonObject;
            if (eo == null)
                return;
            JsonData effectJsonData = null;
            if (eo.TryGetValue("effectNum", out effectJsonData))
            {
                effectnum = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("prop", out effectJsonData))
            {
                prop = (int)effectJsonData;
            }
            if (eo.TryGetValue("propFrom", out effectJsonData))
            {
                propFrom = (int)effectJsonData;
            }
            if (eo.TryGetValue("propPct", out effectJsonData))
            {
                propPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            // Skill type 0 counts as a normal attack in the magic damage calculation.
            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }
            // Example: effectNum 20 plus 0.8 of a property of 300 gives 260. propFrom 0 reads the
            // sender, any other value the owner.
            baseFinalDamage = (int)(effectnum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            bool isHitPercentage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING
                || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            // hitType is filled by reference here and reused for every later release.
            finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, baseFinalDamage, isNormalSkill, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isHitPercentage);
            // Never below 1 once computed; with null JSON it stays 0.
            finalDamage = Math.Max(1, finalDamage);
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
                return false;
            // The adjustment is based on the stored damage, before any earlier release's
            // adjustment, so it does not compound.
            int temp = finalDamage + GetFinalDamageOrCureValue(finalDamage);
            owner.OpreateHp(-temp, sender, this, hitType, 2);
            return true;
        }
    }
}
