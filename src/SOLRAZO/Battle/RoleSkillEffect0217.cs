/*
 * Puts the owner under FEAR control the moment the effect is constructed. There are no listeners
 * or trigger checks, and Release just reports the base result.
 */
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 恐惧
    /// </summary>
    public class RoleSkillEffect0217 : SOLRAZORoleSkillEffectBase
    {
        public int _id;

        public RoleSkillEffect0217(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // Hands this effect instance to the owner together with the FEAR control type.
            owner.AddOutControlEffect(this, OutControlType.FEAR);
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
            if (base.Release() == false)
            {
                return false;
            }

            return true;
        }
    }
}
