/*
 * Effect with no logic beyond the base class: the constructor only forwards its arguments, the
 * listener hooks and trigger check are empty, and Release returns the base decision unchanged.
 */
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect0218 : SOLRAZORoleSkillEffectBase
    {
        public int _id;

        public RoleSkillEffect0218(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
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

        /// <summary>
        /// True only when the base release succeeds.
        /// </summary>
        public override bool Release()
        {
            if (base.Release() == false)
            {
                return false;
            }

            return true;
        }
    }
}
