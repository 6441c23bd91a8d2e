/*
 * Computes a magic hit on the owner once, in the constructor, and deals it on each Release. The
 * base value comes from skill-level formulas plus a scaled property. It runs through
 * GetFinalMagicDamage, which also fills hitType, and gets an extra multiplier when the sender has
 * skill 3740. Release adds the damage-or-cure modifier and applies the result to the owner as
 * negative HP with type 2.
 */
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 固定数值魔法伤害
    /// </summary>
    public class RoleSkillEffect0227 : SOLRAZORoleSkillEffectBase
    {
        private int finalDamage;
        private bool isNormalSkill;
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect0227(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0, prop = 0, propFrom = 0;
            float propPct = 0, effectValuePct = 0;

            JsonData jd = data.jsonObject;
            // With no JSON, finalDamage stays 0 and hitType keeps its default, so Release starts
            // from 0.
            if (jd == null)
                return;
            JsonData jda;

            if (jd.TryGetValue("effectNum", out jda))
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);
            if (jd.TryGetValue("prop", out jda))
                prop = (int)(int)jda;
            if (jd.TryGetValue("propFrom", out jda))
                propFrom = (int)(int)jda;
            if (jd.TryGetValue("propPct", out jda))
                propPct = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);

            // effectPct is evaluated at skill 3740's level, and only when the sender has that
            // skill; otherwise the multiplier below is 1.
            SOLRAZORoleSkill passivitySkill_3740 = sender.GetSkillById(3740);
            if (passivitySkill_3740 != null)
            {
                if (jd.TryGetValue("effectPct", out jda))
                    effectValuePct = MathFormula.CalculateMathFormula1Value((string)jda, passivitySkill_3740.level);
            }

            // Skill type 0 is passed on to the magic damage calculation as a normal skill.
            if ((int)belongSkill.localData.type == 0)
                isNormalSkill = true;
            else
                isNormalSkill = false;

            int originDamage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0) ? sender : owner, prop) * propPct);

            // Hit-percentage, bleeding, firing and poison marks are flagged for the damage
            // calculation.
            bool isClass = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, originDamage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isClass);

            // Example: a final damage of 900 with an effectPct of 0.2 gives 1080; the result is
            // then floored at 1.
            finalDamage = (int)(finalDamage * (1.0f + effectValuePct));
            finalDamage = Mathf.Max(1, finalDamage);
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
            if (base.Release() == false)
            {
                return false;
            }

            int effectValuse = finalDamage + GetFinalDamageOrCureValue(finalDamage);

            (owner as SOLRAZOBattleRole).OpreateHp(-effectValuse, sender, this, hitType, 2);

            return true;
        }
    }
}
