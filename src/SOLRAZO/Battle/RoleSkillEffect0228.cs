/*
 * Writes one increase value into the actual, physical and magic increase bases, and one reduce
 * value into the matching reduce bases, of a new property component. Both values are evaluated
 * from skill-level formulas and applied once at construction. No events are handled, and Release
 * adds nothing to the base.
 */
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 物法增减伤
    /// </summary>
    public class RoleSkillEffect0228 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0228(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            float increase = 0, reduce = 0;

            property = new IXMENEX.PropertySys.PropertyCompont();

            JsonData jd = data.jsonObject;
            // Missing JSON leaves the new component empty and unapplied.
            if (jd == null)
                return;
            JsonData jda;

            // Absent keys keep 0, and that 0 is written to all three matching bases.
            if (jd.TryGetValue("increase", out jda))
                increase = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);
            if (jd.TryGetValue("reduce", out jda))
                reduce = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);

            property.Set(IXMENEX.PropertySys.PropType.ActualIncreaseBase, increase, false);
            property.Set(IXMENEX.PropertySys.PropType.PhysicalIncreaseBase, increase, false);
            property.Set(IXMENEX.PropertySys.PropType.MagicIncreaseBase, increase, false);

            property.Set(IXMENEX.PropertySys.PropType.ActualReduceBase, reduce, false);
            property.Set(IXMENEX.PropertySys.PropType.PhysicalReduceBase, reduce, false);
            property.Set(IXMENEX.PropertySys.PropType.MagicReduceBase, reduce, false);

            // Apply runs once, after all six values are set.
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
        /// Only the base release decides the result.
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
