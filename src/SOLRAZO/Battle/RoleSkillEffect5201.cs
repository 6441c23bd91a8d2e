/*
 * Deals a single physical hit from the sender to the owner, using a fixed base value worked out in
 * the constructor. When the sender has skill 5230, the hit may be raised by a percentage evaluated
 * at that skill's level. The effect registers no events, so it acts only when Release is called.
 */
using System;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 影刃--技能治疗—敌人----加自己---专属
    /// </summary>
    public class RoleSkillEffect5201 : SOLRAZORoleSkillEffectBase
    {
        private int finalDamage;
        private float skill3DmgPct;
        private bool isNormalSkill;
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect5201(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
          SOLRAZORoleSkill _belongSkill, OneBattle battle
        , SOLRAZORoleSkillEffectData _data)
          : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int property = 0;
            int propertyFrom = 0;
            float propPct = 0;
            var js = data.jsonObject;
            if (js == null)
            {
                return;
            }
            LitJson.JsonData value = null;

            if (js.TryGetValue("effectNum", out value))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (js.TryGetValue("prop", out value))
            {
                property = (int)value;
            }
            if (js.TryGetValue("propFrom", out value))
            {
                propertyFrom = (int)value;
            }
            if (js.TryGetValue("propPct", out value))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            // skill3DmgPct is read only if the sender has skill 5230, and it uses that skill's
            // level rather than the owning skill's; otherwise it stays 0.
            SOLRAZORoleSkill lvl5Skill = sender.GetSkillById(5230);
            if (lvl5Skill != null && js.TryGetValue("skill3DmgPct", out value))
            {
                skill3DmgPct = MathFormula.CalculateMathFormula1Value((string)value, lvl5Skill.level);
            }
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }
            // A flat amount plus a stat of the sender (propFrom 0) or of the owner, times propPct,
            // truncated and floored at 1; e.g. 20 + 300 * 0.4 = 140.
            int refDamage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propertyFrom == 0 ? sender : owner, property) * propPct);
            finalDamage = Math.Max(1, refDamage);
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
            {
                return false;
            }
            bool isJirectInjuryRate = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING ||
                data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            int ddd = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(base.TheBattle.battleManager,
              sender, owner, finalDamage, isNormalSkill, ref hitType, data.markType,
             data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isJirectInjuryRate);
            // Example: 100 with a skill3DmgPct of 0.25 becomes (int)125; a value of 0 or less
            // skips the scaling.
            if(skill3DmgPct > 0)
            {
                ddd = (int)(ddd * (1 + skill3DmgPct));
            }
            // The adjustment from GetFinalDamageOrCureValue is added after the percentage, so the
            // percentage does not scale it.
            ddd += GetFinalDamageOrCureValue(ddd);
            // Negated so that OpreateHp receives a loss, with the sender passed as the source.
            owner.OpreateHp(-ddd, sender, this, hitType, 1);
            return true;
        }
    }
}
