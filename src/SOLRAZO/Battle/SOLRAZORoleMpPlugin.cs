/*
 * Grants anger to roles through OpreateAnger in response to battle events: skill use, taking
 * damage, and the start of waves after the first. On a death it credits the role that last
 * affected the dying one with a soul effect, and plays a soul-fly animation when a player-side
 * role kills a non-player. Each amount is read from final properties and applied only when
 * positive. Listeners are added in the constructor and removed in Dispose.
 */
using System;
using System.Collections.Generic;
using IXMENEX.PropertySys;
using IXMENEX.StableMath;
using IXMENEX.View;
using SOLRAZO;
using SOLRAZO.Battle;
using UnityEngine;

namespace SOLRAZO.Battle
{
	public class SOLRAZORoleMpPlugin : SOLRAZOBattlePlugin
	{
		public SOLRAZORoleMpPlugin(SOLRAZOBattleManager bm, SOLRAZOBattleEvenManager em) : base(bm, em)
		{
			if (this.eventManager != null)
			{
				this.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, new Action<object[]>(this.OnUseSkill));
				this.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, new Action<object[]>(this.OnDead));
				this.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, new Action<object[]>(this.OnBeHited));
				this.eventManager.AddEventListener(SOLRAZOBattleEvent.NEW_WAVE_START, new Action<object[]>(this.OnWaveAwake));
			}
		}

		public override void Dispose()
		{
			if (this.eventManager != null)
			{
				this.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, new Action<object[]>(this.OnUseSkill));
				this.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, new Action<object[]>(this.OnDead));
				this.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, new Action<object[]>(this.OnBeHited));
				this.eventManager.RemoveEventListener(SOLRAZOBattleEvent.NEW_WAVE_START, new Action<object[]>(this.OnWaveAwake));
			}
		}

		/// <summary>
		/// args[1] must be the role. NORMAL skills add MpNormal, ACTIVE ones add MpSkill, and any
		/// other type adds nothing.
		/// </summary>
		private void OnUseSkill(object[] args)
		{
			if (args == null || args.Length < 2)
			{
				return;
			}
			SOLRAZOBattleRole edcbattleRole = args[1] as SOLRAZOBattleRole;
			if (edcbattleRole == null)
			{
				return;
			}
			int num = 0;
			if (edcbattleRole.currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
			{
				num = (int)edcbattleRole.FinalProperty[PropType.MpNormal];
			}
			else if (edcbattleRole.currentSkill.localData.type == SOLRAZOSkillType.ACTIVE)
			{
				num = (int)edcbattleRole.FinalProperty[PropType.MpSkill];
			}
			if (num > 0)
			{
				edcbattleRole.OpreateAnger(num, BattleAngerSourceType.Attack);
			}
		}

		private void OnDead(object[] args)
		{
			if (args == null || args.Length < 2)
			{
				return;
			}
			SOLRAZOBattleRole edcbattleRole = args[1] as SOLRAZOBattleRole;
			if (edcbattleRole == null)
			{
				return;
			}
			// The gainer is the role that last affected the dying one, or that role's caller when
			// it has one, so a summon's kill credits its summoner.
			if (edcbattleRole.lastRoleEffectMe != null)
			{
				SOLRAZOBattleRole edcbattleRole2 = edcbattleRole.lastRoleEffectMe;
				if (edcbattleRole2.caller != null)
				{
					edcbattleRole2 = edcbattleRole2.caller;
				}
				// Gain is the dying role's MpDeath times the gainer's MpKill, rounded with
				// Math.Round's default to-even rule: 10 × 1.5 gives 15, and 5 × 0.5 gives 2.5,
				// which rounds to 2.
				int num = (int)Math.Round((double)(edcbattleRole.FinalProperty.GetAsLong(PropType.MpDeath) * edcbattleRole2.FinalProperty.GetAsFloat(PropType.MpKill)));
				if (num <= 0)
				{
					return;
				}
				// The gain goes through a KILL_GET_SOUL effect on the gainer, created with 2.8f
				// and the amount, rather than an immediate OpreateAnger call.
				edcbattleRole2.AddEffect(SkillEffectFactory.GetVirtualSkill((int)SOLRAZOSkillEffectType.KILL_GET_SOUL), SkillEffectFactory.CreateKillGetSoulEffect(2.8f, num), edcbattleRole2);
				if (Singleton<BattleFieldManager>.Instance.ScereyLogMgr.GetHeroLogDataById(edcbattleRole2.onlyId) != null)
				{
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMax1", num);
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMin1", num);
				}
				// The animation plays only when a non-player role falls to a player-side gainer. A
				// hero always qualifies; a summoned role qualifies only while its caller is alive,
				// and then the caller's server id is passed as the target.
				if (edcbattleRole.battleType != SOLRAZORoleBattleType.PLAYER && edcbattleRole2.battleType == SOLRAZORoleBattleType.PLAYER)
				{
					bool flag = false;
					string itemID = edcbattleRole2.serverId;
					if (edcbattleRole2.roleType == SOLRAZORoleType.SUMMONED)
					{
						if (edcbattleRole2.caller != null && edcbattleRole2.caller.CurrentHp > 0L)
						{
							flag = true;
							itemID = edcbattleRole2.caller.serverId;
						}
						else
						{
							flag = false;
						}
					}
					else if (edcbattleRole2.roleType == SOLRAZORoleType.HERO)
					{
						flag = true;
					}
					if (flag)
					{
						// The soul is taken from CacheBattleViewElement. OnFxFin, passed as the
						// callback, deactivates it and returns it with RecycleSoul.
						SoulFlyEffect soul = CacheBattleViewElement.GetSoul();
						if (!soul.gameObject.activeInHierarchy)
						{
							soul.gameObject.SetActive(true);
						}
						soul.BeginPlayAnim(edcbattleRole.Position.StV3ToV3(), num, CampType.Player, itemID, new Action<SoulFlyEffect>(this.OnFxFin));
					}
				}
			}
		}

		private void OnFxFin(SoulFlyEffect fx)
		{
			if (fx.gameObject.activeInHierarchy)
			{
				fx.gameObject.SetActive(false);
			}
			CacheBattleViewElement.RecycleSoul(fx);
		}

		private void OnBeHited(object[] args)
		{
			if (args == null || args.Length < 2)
			{
				return;
			}
			SOLRAZOBattleRole edcbattleRole = args[1] as SOLRAZOBattleRole;
			if (edcbattleRole == null)
			{
				return;
			}
			PropertyCompont finalProperty = edcbattleRole.FinalProperty;
			float asFloat = finalProperty.GetAsFloat(PropType.MaxHp);
			// Gain scales with the share of max HP lost. MaxHp 1000 and hpChange -200 give 0.2;
			// with MpBeHit 0.5 and MaxMp 100, that is round(0.5 × 0.2 × 100) = 10.
			float num = Math.Abs(edcbattleRole.hpChange) / asFloat;
			float asFloat2 = finalProperty.GetAsFloat(PropType.MpBeHit);
			int num2 = (int)Math.Round((double)(asFloat2 * num * finalProperty.GetAsLong(PropType.MaxMp)));
			if (num2 > 0)
			{
				edcbattleRole.OpreateAnger(num2, BattleAngerSourceType.Hit);
			}
		}

		private void OnWaveAwake(object[] args)
		{
			if (args == null || args.Length < 2)
			{
				return;
			}
			// args[1] is the wave number. Wave 1 is skipped, so live player heroes get MpWave only
			// from the second wave on.
			int num = (int)args[1];
			if (num < 2)
			{
				return;
			}
			if (this.battleManager == null)
			{
				return;
			}
			List<SOLRAZOBattleRole> liveNowRolesByType = this.battleManager.GetLiveNowRolesByType(SOLRAZORoleBattleType.PLAYER);
			if (liveNowRolesByType != null && liveNowRolesByType.Count > 0)
			{
				foreach (SOLRAZOBattleRole edcbattleRole in liveNowRolesByType)
				{
					if (edcbattleRole.roleType == SOLRAZORoleType.HERO)
					{
						int num2 = (int)edcbattleRole.FinalProperty.GetAsLong(PropType.MpWave);
						if (num2 > 0)
						{
							edcbattleRole.OpreateAnger(num2, BattleAngerSourceType.All);
						}
					}
				}
			}
		}
	}
}
