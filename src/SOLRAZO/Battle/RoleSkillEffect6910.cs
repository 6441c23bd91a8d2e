/*
 * Deals a physical hit whose extra skill-crit value grows when the owner carries a configured
 * mark. The constructor fixes the base damage and the normal-attack flag. Release checks the mark
 * on every activation, so the same effect hits marked owners with the bonus and other owners
 * without it.
 */
using System;

namespace SOLRAZO.Battle
{
    /// <summary>技能效果:条件判定伤害</summary>
    public class RoleSkillEffect6910 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Base hit value, at least 1 after construction.
        /// </summary>
        private int finalDamage;

        /// <summary>
        /// Added to fAddskillCritPct only while the owner carries the mark.
        /// </summary>
        private float effectPct;

        /** @brief 是否是普攻技能 */
        private bool isNormalSkill;

        /// <summary>
        /// Mark type to look for, stored as an int and cast to SOLRAZOEffectMarkType in Release; a
        /// value of 0 or less turns the bonus off.
        /// </summary>
        private int mark;

        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect6910(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;

            /** @brief
                * 1生命值
                * 2物理攻击
                * 3物理防御
                * 4魔法攻击
                * 5魔法防御
                */
            int prop = 0;

            /** @brief
             * 0自己
             * 1被伤害者
             */
            int propFrom = 0;

            float propPct = 0f;

            int tempdamage = 0;

            LitJson.JsonData jsonDataResult = data.jsonObject;
            if (jsonDataResult == null)
            {
                return;
            }

            LitJson.JsonData tempjd;

            if (jsonDataResult.TryGetValue("effectNum", out tempjd))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
            }

            if (jsonDataResult.TryGetValue("prop", out tempjd))
            {
                prop = (int)tempjd;
            }

            if (jsonDataResult.TryGetValue("propFrom", out tempjd))
            {
                propFrom = (int)tempjd;
            }

            if (jsonDataResult.TryGetValue("propPct", out tempjd))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
            }

            if (jsonDataResult.TryGetValue("effectPct", out tempjd))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
            }

            if (jsonDataResult.TryGetValue("mark", out tempjd))
            {
                mark = (int)tempjd;
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.NormalAttact)
            {
                isNormalSkill = true;
            }

            // e.g. effectNum 120, attribute 600 and propPct 0.4 give (int)(120 + 240) = 360; a sum
            // of 0 or less becomes 1.
            tempdamage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(((propFrom == 0) ? sender : owner), prop) * propPct);

            finalDamage = Math.Max(1, tempdamage);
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

            // The default of 0 leaves only fAddskillCritPct in effect.
            float finalEffectPct = 0f;

            // mark is tested first, so an unset mark never reaches HaveEffectMark.
            if(mark > 0 && owner.HaveEffectMark((SOLRAZOEffectMarkType)mark))
            {
                // e.g. effectPct 0.3 with fAddskillCritPct 0.1 passes 0.4 to the damage routine.
                finalEffectPct = effectPct;
            }

            bool emitRealDamageEvent = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            // 计算伤害数值
            int realDamageValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, finalDamage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, finalEffectPct + fAddskillCritPct, emitRealDamageEvent);

            // The base adjustment is computed from the damage-routine result and added to it;
            // OpreateHp then gets 2 as its last argument, where the other hits here pass 1.
            realDamageValue += GetFinalDamageOrCureValue(realDamageValue);

            // 记录伤害数值或飙词
            owner.OpreateHp(-realDamageValue, sender, this, hitType, 2);

            return true;
        }
    }
}
