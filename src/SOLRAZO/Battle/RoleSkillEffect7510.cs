/*
 * Holds its configured data without behaviour of its own. The constructor reads nothing, the three
 * event hooks are empty and Release is not overridden, so its behaviour comes entirely from the
 * base class.
 */
using UnityEngine;
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// Desc:如果本次攻击对目标造成的伤害大于目标的最大生命，则吸血75%+50。6星职业每个阶段吸血400提高到500，合计600。
    /// </summary>
    public class RoleSkillEffect7510 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect7510(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            
        }

        public override void AddEventListener()
        {
        }

        public override void CheckIsTrigger(params object[] args)
        {
        }

        public override void RemoveEventListener()
        {
        }
    }
}
