/*
 * Fires manual skills for one team during battle by broadcasting SOMEONE_USE_MANUAL_SKILL with the
 * chosen role's server id. The role list is taken from the battle manager when wave 1 starts. A
 * public skill cooldown limits how often a skill is fired; it is stamped here and whenever any
 * manual skill use is reported. Update runs only while the battle is in the BATTLING state, then
 * picks the auto or normal selection path by enableAuto. Each path fires for at most one role per
 * call.
 */
using System;
using System.Collections.Generic;
using IXMENEX.StableMath;

namespace SOLRAZO.Battle
{
	public class SOLRAZOAutoBattlePlugin : SOLRAZOBattlePlugin
	{
		/// <summary>
		/// teamType picks which side's roles are captured on wave 1. The timer comes from the
		/// battle and is the clock for the cooldown.
		/// </summary>
		public SOLRAZOAutoBattlePlugin(SOLRAZORoleBattleType teamType, OneBattle battle, SOLRAZOBattleManager bm, SOLRAZOBattleEvenManager em) : base(bm, em)
		{
			this.teamType = teamType;
			if (this.eventManager != null)
			{
				this.eventManager.AddEventListener(SOLRAZOBattleEvent.NEW_WAVE_START, new Action<object[]>(this.OnWaveStart));
				this.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, new Action<object[]>(this.OnSomeoneUseSkill));
			}
			this.theBattle = battle;
			this.timer = battle.Timer;
			this.enableAuto = false;
		}

		/// <summary>
		/// Listeners are removed with new delegates over the same methods that the constructor
		/// added.
		/// </summary>
		public override void Dispose()
		{
			if (this.eventManager != null)
			{
				this.eventManager.RemoveEventListener(SOLRAZOBattleEvent.NEW_WAVE_START, new Action<object[]>(this.OnWaveStart));
				this.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, new Action<object[]>(this.OnSomeoneUseSkill));
			}
		}

		private void OnSomeoneUseSkill(object[] args)
		{
			if (args == null || args.Length < 3)
			{
				return;
			}
			// args[2] must be the skill. Only MANUAL skills restart the public cooldown, so other
			// skill types do not delay the next fired skill.
			SOLRAZORoleSkill edcroleSkill = args[2] as SOLRAZORoleSkill;
			if (edcroleSkill != null && edcroleSkill.localData != null && edcroleSkill.localData.type == SOLRAZOSkillType.MANUAL)
			{
				this.lastUseSkillTime = this.timer.Time;
			}
		}

		private void OnWaveStart(object[] args)
		{
			if (args == null || args.Length < 2)
			{
				return;
			}
			// args[1] is the wave number. The list is captured only on wave 1 and is not refreshed
			// on later waves in this class.
			int num = (int)args[1];
			if (num == 1)
			{
				this.roles = this.battleManager.GetLiveNowRolesByType(this.teamType);
			}
		}

		public void Update()
		{
			if (this.battleManager.CurrentState != SOLRAZOBattleFiledState.BATTLING)
			{
				return;
			}
			// Example: with SkillPublicCd 1.0 and the last manual skill at 5.2, a call at 5.9
			// returns early and a call at 6.2 goes on.
			if (this.timer.Time - this.lastUseSkillTime < SOLRAZOBattleManager.SkillPublicCd)
			{
				return;
			}
			if (this.enableAuto)
			{
				this.AutoFightUpdate();
			}
			else
			{
				this.NormalFightUpdate();
			}
		}

		/// <summary>
		/// Auto path: a role qualifies when it and its main target are alive and it is idle, moving
		/// or using a skill. Without an ENERGY_DONT_GROW effect it also needs full anger
		/// (currentAngerPersent at least 1). With one, anger is not checked and the first such
		/// effect must not be DEAD.
		/// </summary>
		public void AutoFightUpdate()
		{
			if (this.roles == null || this.roles.Count < 1 || this.battleManager.playerTeamState != SOLRAZOBattleManager.TeamState.BATTLING)
			{
				return;
			}
			for (int i = 0; i < this.roles.Count; i++)
			{
				SOLRAZOBattleRole edcbattleRole = this.roles[i];
				if (edcbattleRole != null && edcbattleRole.CurrentHp > 0L && (edcbattleRole.currentState == SOLRAZORoleState.IDLE || edcbattleRole.currentState == SOLRAZORoleState.MOVE || edcbattleRole.currentState == SOLRAZORoleState.USING_SKILL) && edcbattleRole.mainTarget != null && edcbattleRole.mainTarget.CurrentHp > 0L)
				{
					int numEffectByType = edcbattleRole.GetNumEffectByType((int)SOLRAZOSkillEffectType.ENERGY_DONT_GROW);
					if (numEffectByType <= 0)
					{
						if (edcbattleRole.currentAngerPersent < 1f)
						{
							continue;
						}
					}
					else
					{
						List<SOLRAZORoleSkillEffectBase> effectByType = edcbattleRole.GetEffectByType((int)SOLRAZOSkillEffectType.ENERGY_DONT_GROW);
						if (effectByType[0].CurrentState == SOLRAZOSkillEffectState.DEAD)
						{
							continue;
						}
					}
					// A manual skill can cut in only when the role has no current skill, its
					// current skill has finished, or it is running a NORMAL attack.
					if (edcbattleRole.currentSkill == null || edcbattleRole.currentSkill.PlayOver || edcbattleRole.currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
					{
						this.currentSkillRole = null;
						foreach (SOLRAZORoleSkill edcroleSkill in edcbattleRole.GetAllSkill())
						{
							if (edcroleSkill != null && edcroleSkill.CurrentState == SOLRAZOSkillState.READY && edcroleSkill.localData != null && edcroleSkill.localData.type == SOLRAZOSkillType.MANUAL)
							{
								this.currentSkillRole = edcbattleRole;
								break;
							}
						}
						// currentSkillRole is cleared for each role, so this branch runs only when
						// that role has a ready manual skill.
						if (this.currentSkillRole != null)
						{
							this.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_USE_MANUAL_SKILL, new object[]
							{
								SOLRAZOBattleEvent.SOMEONE_USE_MANUAL_SKILL,
								this.currentSkillRole.serverId
							});
							// The cooldown is stamped at the broadcast itself, and the break stops
							// the scan, so only this role fires in this call.
							this.lastUseSkillTime = this.timer.Time;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Normal path: only roles carrying an ENERGY_DONT_GROW effect whose first entry is not
		/// DEAD are considered. There is no anger check and no check of the role's current skill;
		/// otherwise it fires like the auto path.
		/// </summary>
		public void NormalFightUpdate()
		{
			if (this.roles == null || this.roles.Count < 1 || this.battleManager.playerTeamState != SOLRAZOBattleManager.TeamState.BATTLING)
			{
				return;
			}
			for (int i = 0; i < this.roles.Count; i++)
			{
				SOLRAZOBattleRole edcbattleRole = this.roles[i];
				if (edcbattleRole != null && edcbattleRole.CurrentHp > 0L && (edcbattleRole.currentState == SOLRAZORoleState.IDLE || edcbattleRole.currentState == SOLRAZORoleState.MOVE || edcbattleRole.currentState == SOLRAZORoleState.USING_SKILL) && edcbattleRole.mainTarget != null && edcbattleRole.mainTarget.CurrentHp > 0L)
				{
					List<SOLRAZORoleSkillEffectBase> effectByType = edcbattleRole.GetEffectByType((int)SOLRAZOSkillEffectType.ENERGY_DONT_GROW);
					if (effectByType.Count <= 0)
					{
						continue;
					}
					if (effectByType[0].CurrentState == SOLRAZOSkillEffectState.DEAD)
					{
						continue;
					}
					this.currentSkillRole = null;
					foreach (SOLRAZORoleSkill edcroleSkill in edcbattleRole.GetAllSkill())
					{
						if (edcroleSkill != null && edcroleSkill.CurrentState == SOLRAZOSkillState.READY && edcroleSkill.localData != null && edcroleSkill.localData.type == SOLRAZOSkillType.MANUAL)
						{
							this.currentSkillRole = edcbattleRole;
							break;
						}
					}
					if (this.currentSkillRole != null)
					{
						this.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_USE_MANUAL_SKILL, new object[]
						{
							SOLRAZOBattleEvent.SOMEONE_USE_MANUAL_SKILL,
							this.currentSkillRole.serverId
						});
						this.lastUseSkillTime = this.timer.Time;
						break;
					}
				}
			}
		}

		private List<SOLRAZOBattleRole> roles;

		private SOLRAZOBattleRole currentSkillRole;

		private float lastUseSkillTime;

		private OneBattle theBattle;

		private SOLRAZORoleBattleType teamType = SOLRAZORoleBattleType.ENEMY;

		private SOLRAZOBattleTimer timer;

		/// <summary>
		/// Selects AutoFightUpdate when true and NormalFightUpdate when false; starts false.
		/// </summary>
		public bool enableAuto;
	}
}
