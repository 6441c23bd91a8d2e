/*
 * Sets the magic increase and reduce base values on a fresh property component, computed once at
 * construction from skill-level formulas and applied there. The effect registers no listeners, and
 * its Release adds nothing beyond the base.
 */
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 法术增减免
    /// </summary>
    public class RoleSkillEffect0214 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0214(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            float increase = 0, reduce = 0;

            property = new IXMENEX.PropertySys.PropertyCompont();

            JsonData jd = data.jsonObject;
            // With no JSON data the component is created but never set or applied.
            if (jd == null)
                return;
            JsonData jda;

            if (jd.TryGetValue("increase", out jda))
                increase = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);
            if (jd.TryGetValue("reduce", out jda))
                reduce = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);

            // Absent keys keep 0, and that 0 is still set on the component.
            property.Set(IXMENEX.PropertySys.PropType.MagicIncreaseBase, increase, false);
            property.Set(IXMENEX.PropertySys.PropType.MagicReduceBase, reduce, false);

            property.Apply();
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

        /// <summary>
        /// Returns whatever the base release decides, with no extra work.
        /// </summary>
        public override bool Release()
        {
            if (base.Release() == false)
            {
                return false;
            }

            return true;
        }
    }
}
