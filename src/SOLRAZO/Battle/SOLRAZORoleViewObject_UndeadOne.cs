/*
 * Role view whose EndChangeBody skips the normal change-back once the first UNDEAD effect, if it
 * is a RoleSkillEffect10113, reports the role dead, and whose PlayDead picks the fakedead
 * animation plus extra effects whenever a FAKEDEAD effect is present.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace SOLRAZO.Battle
{
	/// <summary>
	///  不死的角色
	/// </summary>
	public class SOLRAZORoleViewObject_UndeadOne : SOLRAZORoleViewObject
	{
		/// <summary>
		/// Set in EndChangeBody and cleared only by Init; once it is true, every later
		/// EndChangeBody returns at once.
		/// </summary>
		private bool releaseUndeadBuff;
		public const string AnimName_Name_FakeDead = "fakedead";
		
		public override void Init(SOLRAZOBattleViewContext context, SOLRAZOBattleRole entity)
		{
			base.Init(context, entity);
			releaseUndeadBuff = false;
		}
		
		public override void EndChangeBody()
		{
			if(releaseUndeadBuff)
			{
				return;
			}
			
			List<SOLRAZORoleSkillEffectBase> effects = roleEntity.GetEffectByType(RoleSkillEffectType.UNDEAD);
			if(effects != null && effects.Count > 0 && effects[0]!= null)
			{
				if(effects[0] is RoleSkillEffect10113 && (effects[0] as RoleSkillEffect10113).IsRoleDead())
				{
					releaseUndeadBuff = true;
					if(changeModel != null)
					{
						changeModel.gameObject.SetActive(false);
					}
					return;
				}
			}
			
			base.EndChangeBody();
		}
		
		public override void PlayDead()
		{
			List<SOLRAZORoleSkillEffectBase> effects = roleEntity.GetEffectByType(RoleSkillEffectType.FAKEDEAD);
			if(effects == null || effects.Count <= 0)
			{
				animator.speed = 1;
				Play(AnimName_Name_Dead, true);	
			}
			else
			{
				animator.speed = 1;
				Play(AnimName_Name_FakeDead, true);
				
				// Looping over a copy keeps the loop valid even if an event handler changes
				// deadFx.
				List<SOLRAZOFxInfo> copyFxList = new List<SOLRAZOFxInfo>(roleEntity.localData.deadFx);
				foreach (var fx in copyFxList)
				{
					object[] param = new object[] { roleEntity, fx.pos, fx.id };
					TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_ROLE_FX, param);
				}
			}
		}
		
	}

}
