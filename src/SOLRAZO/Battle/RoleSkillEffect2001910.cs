/*
 * Computes one physical damage base when the effect is built and applies it to the owner each time
 * Release succeeds. The base is a formula value plus a property of the sender or the owner, scaled
 * by a percentage. Release sends this same base through the shared physical damage pipeline, so
 * crit, hit type and modifiers are rolled again on every release. The listener and trigger hooks
 * are empty, so Release only runs when other code calls it.
 */
using System;
using UnityEngine;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect2001910 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Skill looked up on the sender. Only if the sender has it is "propPctAdd" read and added
        /// to the property scale.
        /// </summary>
        private int nSkill4ID = 2001940;
        private bool isNormalSkill = false;
        private int damage;
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect2001910(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {

            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            float propPctAdd = 0;
            LitJson.JsonData json = data.jsonObject;
            if (json == null) return;
            LitJson.JsonData tmp = null;
            if (json.TryGetValue("effectNum", out tmp)) effectNum = (int)SOLRAZO.Battle.MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);

            if (json.TryGetValue("prop", out tmp)) prop = (int)tmp;

            if (json.TryGetValue("propFrom", out tmp)) propFrom = (int)tmp;

            if (json.TryGetValue("propPct", out tmp)) propPct = (float)MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);

            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL) isNormalSkill = true;

            // A null s4 leaves propPctAdd at 0, so the damage uses propPct alone.
            SOLRAZORoleSkill s4 = _sender.GetSkillById(nSkill4ID);
            if (s4 != null && json.TryGetValue("propPctAdd", out tmp))
            {
                propPctAdd = (float)MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);
            }

            // propFrom 0 reads the property from the sender, and any other value reads it from the
            // owner. For example, effectNum 100, property 500, propPct 0.8 and propPctAdd 0.2 give
            // 100 + 500 × 1.0 = 600.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * (propPct + propPctAdd));
            // Clamped to at least 1, so a missing or zero config still deals a positive base.
            damage = Math.Max(1, damage);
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

            // These four mark types count as damage over time for the pipeline.
            bool isDot = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            int temp = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isDot);
            // The base class adds an extra amount, computed from the pipeline result, on top of
            // it.
            temp += GetFinalDamageOrCureValue(temp);
            // The amount is negated because OpreateHp takes a signed change. hitType is the value
            // the pipeline filled in by ref.
            owner.OpreateHp(-temp, sender, this, hitType, 1);

            return true;
        }

        public override void Dead()
        {
            base.Dead();

        }
    }
}
