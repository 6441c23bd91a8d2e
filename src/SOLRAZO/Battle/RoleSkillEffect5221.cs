/*
 * Grants a skill-crit bonus through a property component whose value is read once from the JSON at
 * the owning skill's level.
 */
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect5221 : SOLRAZORoleSkillEffectBase
    {
        private float effectPct;

        public RoleSkillEffect5221(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var json = data.jsonObject;
            if (json == null)
            {
                return;
            }

            JsonData _tmp1 = null;

            if (json.TryGetValue("effectPct", out _tmp1))
            {
                this.effectPct = MathFormula.CalculateMathFormula1Value(_tmp1, this.belongSkill.level);
            }

            // The component is built only when the JSON exists and holds 0 when effectPct is
            // absent; Release adds nothing beyond the base check.
            property = new PropertyCompont();
            property.Set(PropType.SkillCritAdd, effectPct, true);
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

            return true;
        }
    }
}
