using LitJson;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// Plain pass-through to the base release.
	/// </summary>
	public class RoleSkillEffect0238 : SOLRAZORoleSkillEffectBase
	{
		public RoleSkillEffect0238(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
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
			return base.Release();
		}
	}
}
