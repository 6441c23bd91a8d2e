/*
 * Registers this effect with the owner as a SHEEP out-of-control effect at construction; it
 * subscribes to no events and Release only returns the base result.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect0204 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        public RoleSkillEffect0204(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Registration is done in the constructor rather than in Awake.
            owner.AddOutControlEffect(this, OutControlType.SHEEP);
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
            if(!base.Release())
            {
                return false;
            }
            return true;
        }


    }
}
