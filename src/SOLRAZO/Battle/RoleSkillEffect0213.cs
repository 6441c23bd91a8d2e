/*
 * Applies fixed physical increase and reduce values to the effect's property component, evaluated
 * once from skill-level formulas in the constructor. It listens to no events, and its Release only
 * defers to the base.
 */
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 物理增减免
    /// </summary>
    public class RoleSkillEffect0213 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0213(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            float increase = 0, reduce = 0;

            property = new IXMENEX.PropertySys.PropertyCompont();

            JsonData jd = data.jsonObject;
            // Without JSON the constructor returns before Apply and leaves a new, empty property
            // component.
            if (jd == null)
                return;
            JsonData jda;

            if (jd.TryGetValue("increase", out jda))
                increase = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);
            if (jd.TryGetValue("reduce", out jda))
                reduce = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);

                // A missing key leaves its value at 0, and that 0 is still written into the
                // component.
                property.Set(IXMENEX.PropertySys.PropType.PhysicalIncreaseBase, increase, false);
                property.Set(IXMENEX.PropertySys.PropType.PhysicalReduceBase, reduce, false);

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
        /// Adds no behaviour beyond the base release.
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
