/*
 * Has no behavior of its own: it reads no data and ignores events, and Release returns true
 * without calling base.Release.
 */
using LitJson;
using UnityEngine;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 无实际效果
    /// </summary>
    public class RoleSkillEffect0016 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0016(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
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

            // Returns true without running the base release logic.
            return true;
        }

        public override void Dead()
        {
            // Only forwards to base.Dead.
            base.Dead();
   
        }
    }
}
