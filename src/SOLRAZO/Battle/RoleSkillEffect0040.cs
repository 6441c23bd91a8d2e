/*
 * Registers no events and has no trigger check; Release just returns the result of base.Release,
 * so everything this effect does comes from the base class acting on its data.
 */
namespace SOLRAZO.Battle
{
    public class RoleSkillEffect0040 : SOLRAZORoleSkillEffectBase
    {
        private int addAngerCount;
        public RoleSkillEffect0040(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
