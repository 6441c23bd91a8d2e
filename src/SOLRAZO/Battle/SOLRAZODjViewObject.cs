/*
 * Switches the role's child DragonCompoent to swift follow on spawn and on manual skills. It goes
 * back to its initial follow shortly after spawn, on any state other than USING_SKILL, and on
 * every update once the battle is over.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	public class SOLRAZODjViewObject : SOLRAZORoleViewObject
	{
		DragonCompoent dragon;
		public override void Init(SOLRAZOBattleViewContext context, SOLRAZOBattleRole entity)
		{
			base.Init (context, entity);
			dragon = transform.GetComponentInChildren<DragonCompoent> ();
			dragon.SwiftFollow ();
			Invoke ("ResetDragon", .2f);
		}

		void ResetDragon()
		{
			dragon.RecoverInitFollow ();
		}

		public override void ChangeState(SOLRAZORoleState state)
		{
			base.ChangeState (state);
			if (currentState != SOLRAZORoleState.USING_SKILL)
			{
				dragon.RecoverInitFollow ();
			}
		}

		public override void OnUseSkill(SOLRAZORoleSkill skill)
		{
			base.OnUseSkill (skill);
			if(skill.localData.type == SOLRAZOSkillType.MANUAL)
				dragon.SwiftFollow ();
		}

		public override void update()
		{
			base.update ();
			if (TheBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
				dragon.RecoverInitFollow ();
		}
	}
}
