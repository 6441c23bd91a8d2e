/*
 * Records the server ids of player-side heroes that are removed from battle, by listening for
 * SOMEONE_DELETE until Dispose removes the listener. Each id is stored once, in the order of its
 * first removal.
 */
using System;
using System.Collections.Generic;
using SOLRAZO;
using UnityEngine;

namespace SOLRAZO.Battle
{
	public class SOLRAZOBattleRecordPlugin : SOLRAZOBattlePlugin
	{
		/// <summary>
		/// Filled by OnDead; each server id appears at most once.
		/// </summary>
		public List<string> deadHeros;

		public SOLRAZOBattleRecordPlugin(SOLRAZOBattleManager bm, SOLRAZOBattleEvenManager em) : base(bm, em)
		{
			if (this.eventManager != null)
			{
				this.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DELETE, new Action<object[]>(this.OnDead));
			}
			this.deadHeros = new List<string>();
		}

		public override void Dispose()
		{
			if (this.eventManager != null)
			{
				this.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DELETE, new Action<object[]>(this.OnDead));
			}
		}

		private void OnUseSkill(object[] args)
		{
		}

		/// <summary>
		/// args[1] must be the removed role. Enemies, non-hero roles and ids already listed are
		/// skipped, so a hero removed twice still yields one entry.
		/// </summary>
		private void OnDead(object[] args)
		{
			if (args.Length < 2)
			{
				return;
			}
			SOLRAZOBattleRole edcbattleRole = (SOLRAZOBattleRole)args[1];
			if (!this.deadHeros.Contains(edcbattleRole.serverId) && edcbattleRole.battleType == SOLRAZORoleBattleType.PLAYER && edcbattleRole.localData.roleType == SOLRAZORoleType.HERO)
			{
				this.deadHeros.Add(edcbattleRole.serverId);
			}
		}

		private void OnBeHited(object[] args)
		{
		}

		private void OnWaveAwake(object[] args)
		{
		}

		/// <summary>
		/// Per-hero set of private int counters plus a server id string; every field starts at its
		/// default of zero or null.
		/// </summary>
		public class HeroRecord
		{
			private string serverId;

			private int energyInit;

			private int energyEnd;

			private int SkillCount;

			private int SkillHitCount;

			private int SkillMissCount;

			private int SkillCritCount;

			private int SkillDamageMax1;

			private int SkillDamageMin1;

			private int SkillDamageMax2;

			private int SkillDamageMin2;

			private int SkillDamageMax3;

			private int SkillDamageMin3;

			private int SkillDamageCountMax;

			private int SkillDamageCountMin;

			private int SkillDamageTotal;

			private int AutoSkillCount;

			private int AutoSkill2Count;

			private int AutoSkill3Count;

			private int AutoSkill4Count;

			private int AutoSkillHitCount;

			private int AutoSkillMissCount;

			private int AutoSkillCritCount;

			private int AutoSkillDamageMax1;

			private int AutoSkillDamageMin1;

			private int AutoSkillDamageMax2;

			private int AutoSkillDamageMin2;

			private int AutoSkillDamageMax3;

			private int AutoSkillDamageMin3;

			private int AutoSkillDamageCountMax;

			private int AutoSkillDamageCountMin;

			private int AutoSkillDamageTotal;

			private int HeroAttackCount;

			private int HeroAttackHitCount;

			private int HeroAttackMissCount;

			private int HeroAttackCritCount;

			private int HeroDamageMax;

			private int HeroDamageMin;

			private int HeroDamageMax2;

			private int HeroDamageMin2;

			private int HeroAttackCountTotal;

			private int HeroSummonCount;

			private int HeroSummonAttackCount;

			private int HeroSummonDamageMax;

			private int HeroSummonDamageMin;

			private int HeroSummonDamageMax2;

			private int HeroSummonDamageMin2;

			private int HeroSummonAttackCountTotal;

			private int HeroEndLive;

			private int HeroDeathCount;

			private int HeroReviveCount;

			private int HeroInitHp;

			private int HeroEndHp;

			private int HeroHurtCount;

			private int HeroHurtMax;

			private int HeroHurtMin;

			private int HeroHurtTotal;

			private int HeroHealCount;

			private int HeroHealMax;

			private int HeroHealMin;

			private int HeroHealTotal;

			private int HeroCureCount;

			private int HeroCureMax;

			private int HeroCureMin;

			private int HeroCureTotal;
		}
	}
}
