/*
 * Builds the role data for a boss raid battle before it starts. The player's heroes come from the
 * loaded hero positions and their unit data, and the enemy side is cut down to the single
 * configured boss monster. SetupRolesData fills the inherited roleInfo, skinInfoData,
 * charInfoSetting and pokemon effect lists, records the help hero, and finally sets
 * currentBattleData. Hero models that are already loaded go to the preload cache first, keyed by
 * GameObject name.
 */
using System;
using System.Collections.Generic;

public class SOLRAZOBattleProxy_BossRaid : SOLRAZOBattleProxy
{
	public SOLRAZOBattleProxy_BossRaid ()
	{
	}



	protected override void SetupRolesData ()
	{
		var unitSet = battleManager.UnitHandle;

		// Without a unit handle or hero positions nothing is built, and roleInfo and the map
		// fields keep their previous values.
		if (unitSet == null || unitSet.heroPoses == null) {
			return;
		}

		List<UnityEngine.GameObject> heroObjs = null;
		heroObjs = unitSet.heroPoses.GetAllLoadedHeroModel ();

		if (heroObjs != null && heroObjs.Count > 0) {
			var preloadCash = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash> ();

			if (preloadCash != null) {
				foreach (var go in heroObjs) {
					preloadCash.SetCharGo (go.name, go);
				}
			}
		}

		var mapID = battleManager.MapData.CurrentSmallMapData.smallMapStaticData.id;
		this.mapID = mapID;

		// When the small map's score is zero or less, a variant battle id is tried: mapID 205
		// gives 205 * 10 + 1 = 2051, used only if GetBattleFieldData finds it. this.mapID keeps
		// the plain id, while mapDataId and mapType follow the chosen one.
		if (battleManager.MapData.CurrentSmallMapData.FightMapIndiData.score <= 0) {
			var testTheBattleID = (mapID * 10) + 1;
			SOLRAZO.Battle.SOLRAZOBattleFieldData testBattle = SOLRAZOLocalDataManager.Instance.GetBattleFieldData (testTheBattleID);

			if (testBattle != null) {
				mapID = testTheBattleID;
			}
		}

		this.mapDataId = mapID;
		this.mapType = SOLRAZOBattleDataUtilities.GetBattleMapIndex (mapID);

		Dictionary<int, string> rolesPos = unitSet.heroPoses.GetBattlePosition ();


		if (rolesPos == null || rolesPos.Count < 0) {
			Debuger.LogError ("Hero Pos datas has not been set!!!!");
			return;
		}

		CurrentSmallMapData = battleManager.MapData.CurrentSmallMapData;

		var fightType = SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType;
		// activeID stays -1 unless CurrUpFightType is 7, in which case the fiesta active id
		// selects which per-role effects GetActivityData returns.
		this.activeID = -1;
		if (fightType == 7) {
			this.activeID = SimpleSingleton<PlayerInfoManager>.Instance.FiestaActiveId;
		}

		var activeHeroFxs = SOLRAZOBattleDataUtilities.GetActivityData (activeID);

		foreach (var item in rolesPos) {
			var heroData = new SOLRAZORoleAllData ();

			var heroServerID = item.Value;

			BattleUnitData unitData = unitSet.GetUnitData (heroServerID);

			heroData.serverId = unitData.id;
			heroData.roleId = unitData.unitSId;
			// Position keys from GetBattlePosition are shifted by one, so key 0 becomes posIndex
			// 1.
			heroData.posIndex = item.Key + 1;
			heroData.isEnemy = false;

			// unlockSkills and skillLevels are parallel lists created on the first non-null skill;
			// a unit with no skills leaves both null.
			if (unitData.have_skill != null && unitData.have_skill.Count > 0) {
				foreach (var skillTmp in unitData.have_skill) {
					if (skillTmp != null) {
						if (heroData.unlockSkills == null) {
							heroData.unlockSkills = new List<int> ();
							heroData.skillLevels = new List<int> ();
						}
						heroData.unlockSkills.Add (skillTmp.skillId);
						heroData.skillLevels.Add (skillTmp.skill_level);
					}
				}
			}

			heroData.property = unitData.GetUnitProp ();
			heroData.InitHp = (long)unitData.initHp;

			// extraEffects and extraEffLevels are kept in step: every effect id added below is
			// paired with a level, which is 1 for all but the activity effect, which carries its
			// own level.
			if (heroData.extraEffects == null) {
				heroData.extraEffects = new List<int> ();
				heroData.extraEffLevels = new List<int> ();
			}

			if (activeHeroFxs != null && activeHeroFxs.ContainsKey (heroData.roleId)) {
				heroData.extraEffects.Add (activeHeroFxs [heroData.roleId].effID);
				heroData.extraEffLevels.Add (activeHeroFxs [heroData.roleId].level);
			}

			int ysEffect = SOLRAZOBattleDataUtilities.GetYSZEffectId (unitData.yaofuId, unitData.yaofuStars, unitData.yaofuRebirth);
			if (ysEffect > 0) {
				heroData.extraEffects.Add (ysEffect);
				heroData.extraEffLevels.Add (1);
			}

			int[] effs = SOLRAZOBattleDataUtilities.GetEquipEffectId (heroData.roleId, unitData.equipNum);
			if (effs != null && effs.Length > 0) {
				for (int i = 0; i < effs.Length; i++) {
					heroData.extraEffects.Add (effs [i]);
					heroData.extraEffLevels.Add (1);
				}
			}

			// A repeated serverId keeps its first entry in roleInfo and skinInfoData; the later
			// unit is still processed but not stored.
			if (!roleInfo.ContainsKey (heroData.serverId)) {
				roleInfo.Add (heroData.serverId, heroData);
			}

			// If several heroes count as help heroes, the last one checked is kept.
			if (unitSet.heroPoses.IsHelpHero (heroData.serverId)) {
				helpHeroServerId = heroData.serverId;
			}

			if (!skinInfoData.ContainsKey (heroData.serverId)) {
				skinInfoData.Add (heroData.serverId, unitData.skinId);
			}

			// Only the first hero with a positive pokemonId sets it; later heroes cannot replace
			// it.
			if (pokemonId == 0 && unitData.pokemonId > 0) {
				pokemonId = unitData.pokemonId;
				var pokemonStar = unitData.pokemonStar;
			}

			if (unitData.soulSeaEffectIds != null && unitData.soulSeaEffectIds.Count > 0) {
				foreach (var item2 in unitData.soulSeaEffectIds) {
					heroData.extraEffects.Add (item2);
					heroData.extraEffLevels.Add (1);
				}
			}
		}



		// Each pokemon skill id gets level 1, so pokemonEffLevel ends up the same length as
		// pokemonEffId.
		if (pokemonId > 0) {
			pokemonEffId = new List<int> ();
			pokemonEffLevel = new List<int> ();

			pokemonEffId = SimpleSingleton<PokemonDataManager>.Instance.GetPokemonSkillIdById (pokemonId);
			if (pokemonEffId != null) {
				for (int i = 0; i < pokemonEffId.Count; i++) {
					pokemonEffLevel.Add (1);
				}
			}
		}

		SOLRAZO.Battle.SOLRAZOBattleFieldData currentFieldData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData (mapID);

		// Monster lookups in the loop below run between PreloadMonsterData and ReleaseMonsterData
		// for the same mapID.
		SMonsterMgr.Instance.PreloadMonsterData (mapID);
		foreach (var wave in currentFieldData.waves) {
			foreach (var posData in wave) {
				var monsterData = new SOLRAZORoleAllData ();

				MonsterData mData = MonsterData.GetMonsterDataNew (posData.serverId, mapType);
				long initHp = 0;
				// Only a monster whose monster_id matches the raid boss gets an HP, taken from
				// bossRaidData. Every other monster, and the boss itself when that HP is 0, keeps
				// initHp 0 and is skipped, so the enemy side holds just the boss.
				if (mData.monster_id == battleManager.bossRaidData.monster_id) {
					initHp = battleManager.bossRaidData.hp;
				}

				if (initHp == 0)
					continue;

				monsterData.serverId = posData.serverId;
				monsterData.roleId = posData.roleId;
				monsterData.posIndex = posData.posIndex;
				monsterData.isEnemy = true;
				monsterData.InitHp = initHp;

				if (mData.have_skills != null && mData.have_skills.Count > 0) {
					foreach (var skillTmp in mData.have_skills) {
						if (skillTmp != null) {
							if (monsterData.unlockSkills == null) {
								monsterData.unlockSkills = new List<int> ();
								monsterData.skillLevels = new List<int> ();
							}
							monsterData.unlockSkills.Add (skillTmp.skillId);
							monsterData.skillLevels.Add (skillTmp.skill_level);
						}
					}
				}

				monsterData.property = mData.GetUnitProp ();

				if (!roleInfo.ContainsKey (monsterData.serverId)) {
					roleInfo.Add (monsterData.serverId, monsterData);
				}

				// charInfoSetting is created on first use and keeps the icon, name and boss blood
				// count of the first monster seen with each serverId.
				if (charInfoSetting == null) {
					charInfoSetting = new Dictionary<string, SOLRAZO.Battle.SOLRAZOBattleViewContext.InfoSetting> ();
				}

				if (!charInfoSetting.ContainsKey (posData.serverId)) {
					charInfoSetting.Add (posData.serverId, new SOLRAZO.Battle.SOLRAZOBattleViewContext.InfoSetting () {
						icon = mData.icon,
						name = mData.name,
						blodNum = mData.is_boss_blood
					});
				}
			}
		}

		SMonsterMgr.Instance.ReleaseMonsterData ();
		// mapDataId equals the local mapID used above, so this loads the same field data again and
		// stores it on the proxy after the monster data is released.
		this.currentBattleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData (mapDataId);
	}
}
