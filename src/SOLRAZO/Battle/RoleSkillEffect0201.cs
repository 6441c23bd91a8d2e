/*
 * Freezes the owner by registering this effect with it as a FROZEN out-of-control effect when it
 * is constructed; it subscribes to no events and Release only returns the base result.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //冰封(目标以外状态且无法移动/攻击/使用技能)
    public class RoleSkillEffect0201 : SOLRAZORoleSkillEffectBase
    {

        public OutControlType outType;
        public RoleSkillEffect0201(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Registration is done in the constructor rather than in Awake.
            owner.AddOutControlEffect(this, OutControlType.FROZEN);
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
        /// Adds nothing beyond base.Release, and reports its result.
        /// </summary>
        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }
            return true;
        }


        public override void Dead()
        {
            base.Dead();
        }
    }
}
