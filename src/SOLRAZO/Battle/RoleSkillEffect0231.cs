/*
 * Computes a magic hit on the owner once at construction and deals it on each Release; when
 * curePct is configured, it also sets TreatStrengthenPct on the property component. The base value
 * is effectNum plus a scaled property. GetFinalMagicDamage, called as a non-normal skill, produces
 * the final damage and fills hitType. Release adds the damage-or-cure modifier and applies the
 * total as negative HP with type 2.
 */
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 固定数值法术伤害
    /// </summary>
    public class RoleSkillEffect0231 : SOLRAZORoleSkillEffectBase
    {
        private int finalDamage;
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect0231(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            property = new IXMENEX.PropertySys.PropertyCompont();

            int effectNum = 0, prop = 0, propFrom = 0;
            float propPct = 0;

            JsonData jd = data.jsonObject;
            // Without JSON the constructor stops here: finalDamage stays 0 and hitType keeps its
            // default.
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

            if (jd.TryGetValue("curePct", out jda))
            {
                float curePct = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);
                // Set only when curePct is configured; otherwise the component is never applied.
                property.Set(IXMENEX.PropertySys.PropType.TreatStrengthenPct, curePct, true);
                property.Apply();
            }

            // Example: an effectNum of 200 plus a property of 1500 at a propPct of 0.4 gives 800
            // before the magic damage calculation.
            int originDamage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0) ? sender : owner, prop) * propPct);

            bool isClass = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, originDamage, false, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isClass);

            // The floor of 1 makes every hit start from at least one point before the modifier in
            // Release.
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

            // The modifier is computed from finalDamage and added before the sign is flipped.
            int effectValuse = finalDamage + GetFinalDamageOrCureValue(finalDamage);

            (owner as SOLRAZOBattleRole).OpreateHp(-effectValuse, sender, this, hitType, 2);

            return true;
        }
    }
}
