/*
 * Deals a one-off physical hit to the owner and can heal the sender from it. The constructor fixes
 * the base damage and, when the sender knows checkSkillId, a lifesteal rate read at that skill's
 * level. No listeners are registered; the work happens when Release is called, which routes the
 * base damage through GetFinalPhysicalDamage, adds the generic bonus and applies it.
 */
using System;
using LitJson;
/// <summary>
/// （默认）造成c点无视防御的物理伤害，并按此伤害值c%回复自身生命；c=攻击方的一项属性*n1，c的无视防御率=n2
/// </summary>
namespace SOLRAZO.Battle
{
    public class RoleSkillEffect1710 : SOLRAZORoleSkillEffectBase
    {
        private bool isNormalSkill;
        private int damage;
        private float propPctAdd;

        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect1710(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            int checkSkillId = 0;
            JsonData json = data.jsonObject;
            // With no JSON the constructor stops here, so damage stays 0 rather than being lifted
            // to 1.
            if (json == null)
                return;
            JsonData temp = null;
            if (json.TryGetValue("effectNum", out temp))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            if (json.TryGetValue("prop", out temp))
            {
                prop = (int)temp;
            }
            if (json.TryGetValue("propFrom", out temp))
            {
                propFrom = (int)temp;
            }
            if (json.TryGetValue("checkSkillId", out temp))
            {
                checkSkillId = (int)temp;
            }
            if (json.TryGetValue("propPct", out temp))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }            
            // Example: effectNum 30, property 400 and propPct 0.5 give 30 + 200 = 230; propFrom 0
            // reads the sender, any other value the owner.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            damage = Math.Max(1, damage);

            SOLRAZORoleSkill skill = _sender.GetSkillById(checkSkillId);
            if (skill != null)
            {
                if (json.TryGetValue("propPctAdd", out temp))
                {
                    // Read at the level of the checked skill, not of belongSkill.
                    propPctAdd = MathFormula.CalculateMathFormula1Value((string)temp, skill.level);
                }
            }
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }
        }
        public override void AddEventListener() { }

        public override void RemoveEventListener() { }

        public override void CheckIsTrigger(object[] args) { }

        public override bool Release()
        {
            if (!base.Release())
                return false;
            // These four mark types ask GetFinalPhysicalDamage for its final-damage handling.
            bool haveFinalDamage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            // hitType is passed by ref, so it holds the outcome of this call and is then used when
            // applying HP.
            int finalDamage = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, haveFinalDamage);
            finalDamage += GetFinalDamageOrCureValue(finalDamage);
            owner.OpreateHp(-finalDamage, sender, this, hitType, 1);
            if (propPctAdd > 0)
            {
                // Example: finalDamage 400 with propPctAdd 0.2 and PhysicalVampire 0.05 heals the
                // sender 100; unless propPctAdd is above 0, PhysicalVampire adds nothing here.
                int VampireHp = (int)(finalDamage * (propPctAdd + sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.PhysicalVampire)));
                sender.OpreateHp(VampireHp, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 1);
            }
            return true;
        }
    }
}
