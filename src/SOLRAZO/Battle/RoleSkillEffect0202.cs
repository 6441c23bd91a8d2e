/*
 * Stuns the owner by registering this effect with it as a DIZZY out-of-control effect at
 * construction; it subscribes to no events and Release only returns the base result.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //眩晕(目标以外状态且无法移动,技能和攻击 )
    public class RoleSkillEffect0202 : SOLRAZORoleSkillEffectBase
    {

        public int _id;
        public RoleSkillEffect0202(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Registration is done in the constructor rather than in Awake.
            owner.AddOutControlEffect(this, OutControlType.DIZZY);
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


        /// <summary>
        /// Only delegates to base.Dead; this class does nothing more when it ends.
        /// </summary>
        public override void Dead()
        {
            base.Dead();
        }
    }
}
