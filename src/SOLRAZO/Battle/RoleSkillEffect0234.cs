/*
 * Skill effect with no parameters, listeners or trigger logic of its own; Release only passes the
 * base class's release check and reports it, so all behaviour comes from the base class.
 */
using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	public class RoleSkillEffect0234 : SOLRAZORoleSkillEffectBase
	{
		public int _id;

		public RoleSkillEffect0234(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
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
			if (!base.Release())
			{
				return false;
			}

			return true;
		}
	}
}
