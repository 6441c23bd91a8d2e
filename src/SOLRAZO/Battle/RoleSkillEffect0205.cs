/*
 * Adds no behavior beyond the base class: the constructor reads no config, no events are
 * subscribed, and Release returns the base result.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect0205 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        int reduceDamage = 0;//减少量
        public RoleSkillEffect0205(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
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
        /// <summary>
        /// Succeeds exactly when base.Release succeeds.
        /// </summary>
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
