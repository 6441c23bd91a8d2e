/*
 * Effect with no configuration of its own: it reads no JSON, subscribes to no events, ignores
 * trigger checks and keeps the base class's release and death handling.
 */
namespace SOLRAZO.Battle
{
    public class RoleSkillEffect_Default : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect_Default(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
    }
}
