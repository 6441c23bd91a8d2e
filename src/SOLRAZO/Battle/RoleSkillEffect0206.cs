/*
 * Puts the owner into a coma by registering this effect with it as a COMA out-of-control effect at
 * construction; it subscribes to no events and Release only returns the base result.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //昏迷(目标以外状态且无法移动/攻击/使用技能 )
    public class RoleSkillEffect0206 : SOLRAZORoleSkillEffectBase
    {

        public int _id;
        public RoleSkillEffect0206(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Registration is done in the constructor rather than in Awake.
            owner.AddOutControlEffect(this, OutControlType.COMA);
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
