/*
 * Disarms the owner while at least one effect of this type remains. The flag is set as soon as the
 * effect is built, and on death it is cleared only when no other type-239 effect is left on the
 * owner.
 */
using System.Collections.Generic;
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0239 : SOLRAZORoleSkillEffectBase
	{
		public int _id;

		public RoleSkillEffect0239(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			owner.IsDisarm = true;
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
			if (!base.Release())
			{
				return false;
			}
			
			return true;
		}

		public override void Dead()
        {
            bool have = false;
			// Any other 239 effect keeps the flag set, so overlapping disarms end only with the
			// last one.
			List<SOLRAZORoleSkillEffectBase> effect = owner.GetEffectByType(239);
			for (int i = 0; i < effect.Count; i++)
            {
				if (effect[i] != this)
                {
                    have = true;
					break;
				}
			}
            owner.IsDisarm = have;
            base.Dead();
        }
    }
}
