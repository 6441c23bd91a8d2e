/*
 * Holds one public value, addPct, read from the JSON at the owning skill's level. It registers no
 * events, its trigger check does nothing and it has no Release of its own, so the base behaviour
 * applies.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect5840 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Stays 0 when the JSON or the key is missing.
        /// </summary>
        public float addPct;
        
        public RoleSkillEffect5840(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var json = data.jsonObject;
            if (json == null)
            {
                return;
            }
            
            JsonData _tmp1 = null;

            if (json.TryGetValue("addPct", out _tmp1))
            {
                addPct = MathFormula.CalculateMathFormula1Value(_tmp1, belongSkill.level);
             
            }
        }


        public override void AddEventListener()
        {
            
        }

        public override void CheckIsTrigger(object[] args)
        {
        }


        public override void RemoveEventListener()
        {
           
        }
    }
}
