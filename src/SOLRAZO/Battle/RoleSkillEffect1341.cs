/*
 * Grants a MagicAttackPct value taken from a skill-level formula. The constructor reads propPct
 * and creates a fresh property component for this effect, and Release writes the value into it.
 * There are no event hooks.
 */
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect1341 : SOLRAZORoleSkillEffectBase
    {
        private float propPct;

        public RoleSkillEffect1341(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if(dat.TryGetValue("propPct", ref t_Json))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }
            // Created after the JSON is read, and only when JSON data is present.
            property = new IXMENEX.PropertySys.PropertyCompont();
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
            if(base.Release() == false)
            {
                return false;
            }
            // Writes propPct, for example 0.15, under MagicAttackPct in this effect's component.
            property.Set(PropType.MagicAttackPct, propPct, true);
            return true;
        }
    }
}
