/*
 * Runs an expedition battle in which both teams come from the player's arena data: the defence
 * lineup fights the enemy fight team inside a synthetic battlefield with one wave.
 * StartBattleProcess is a coroutine that builds roles, creates the battle and its view, adds
 * plugins and caches view elements. It then starts the game and places the camera, reporting
 * loading progress along the way. The order matters: SetupRolesData fills roleInfo, skinInfoData
 * and currentBattleData, InitBattleCommponts passes them to a new OneBattle, and SetupPlugins and
 * SetCamPos both use that battle. Update then steps the battle each frame until its state is OVER
 * and reports a win or a failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOBattleProxy_Expedition : SOLRAZOBattleProxy
{
	/// <summary>
	/// Drives the enemy side automatically; it is created in SetupPlugins and updated on every
	/// running frame.
	/// </summary>
	private SOLRAZO.Battle.SOLRAZOAutoBattlePlugin EnemyAutoPlugin;


	public SOLRAZOBattleProxy_Expedition ()
	{
	}

	protected override IEnumerator StartBattleProcess ()
	{
		// Loading progress goes to 0, then to 0.05 after caching, then to 1 once the preloaded
		// characters are hidden.
		battleManager.UpdateLoadingPrograssVal (0f);
		Camera curCam = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera;
		var unitSet = battleManager.UnitHandle;

		SetupRolesData ();
		InitBattleCommponts ();
		SetupPlugins ();

		// Each yield leaves a frame between the heavy setup steps.
		yield return null;

		CacheBattleViewElement.CacheSpawnSkillTimeNote (3);
		CacheBattleViewElement.CacheBattleUI ();
		CacheBattleViewElement.CacheBattleObject ();
		CacheBattleViewElement.InitSoulFx ();
		CacheBattleViewElement.CacheBuff ();
		BattleNumberFactory.PreloadPrefabs ();

		battleManager.UpdateLoadingPrograssVal (0.05f);
		yield return null;

		GameStart ();
		SetCamPos ();
		yield return new WaitForSeconds (0.1f);

		// The hero models handed to this cache in SetupRolesData are hidden once the game has
		// started and the camera is placed.
		SOLRAZOBattleCharPreloadCash oldCash = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash> ();
		if (oldCash != null) {
			oldCash.HideAll ();
		}

		yield return new WaitForSeconds (0.3f);
		battleManager.UpdateLoadingPrograssVal (1f);
	}

	/// <summary>
	/// Places the fight camera from point record 26 and sets the battle's time limit, falling back
	/// to 60 when expedition record 1 is missing. It must run after InitBattleCommponts, because it
	/// uses theBattle.
	/// </summary>
	private void SetCamPos ()
	{
		var boayPointData = (fb.SFOtherPointTR)LocalDataManager.getInstance ().GetDataById (
			                    26,
			                    typeof(fb.SFOtherPointTR)
		                    );

		// X is forced to 0, so only the height and depth of the stored point are used.
		var newCamPos = new Vector3 (0, boayPointData.y, boayPointData.z);
		var newCamElur = new Vector3 (boayPointData.rx, boayPointData.ry, boayPointData.rz);

		Singleton<BattleFieldManager>.Instance.FightCamControl.SetCameraPosAndElur (newCamPos, newCamElur);
		Singleton<BattleFieldManager>.Instance.FightCamControl.UpdateCameraField (Utils.GetBattleAdapterViewDivide (13f));

		var maxTime = 60;
		var battleTimeTR = (fb.SCExpeditionTR)LocalDataManager.getInstance ().GetDataById (
			                   1,
			                   typeof(fb.SCExpeditionTR)
		                   );

		if (battleTimeTR != null) {
			maxTime = battleTimeTR.battleTime;
		}

		theBattle.SetupMaxTime (maxTime);
	}


	protected override void SetupRolesData ()
	{
		var unitSet = battleManager.UnitHandle;

        // Without a valid PlayerInfoManager no roles are built and roleInfo stays empty.
        if(!SimpleSingleton<PlayerInfoManager>.ValidInstance)
        {
            Debuger.LogError("can not find PlayerInfoManager!!!!!");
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

		ArenaData arenaData = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData;

		List<BattleUnitData> enemyDatas = new List<BattleUnitData> ();
		List<BattleUnitData> myDatas = new List<BattleUnitData> ();

		// Units are looked up in arena list order and given the position from their arena entry.
		// An id with no unit data still adds a null, which keeps indexes aligned with the arena
		// lists; the null is skipped later.
		for (int i = 0; i < arenaData.DefencePos.Count; i++) {
			BattleUnitData bUnitData = unitSet.GetUnitData (arenaData.DefencePos [i].heroId);
			if (bUnitData != null) {
				bUnitData.pos = arenaData.DefencePos [i].position;
			}

			myDatas.Add (bUnitData);
		}


		for (int i = 0; i < arenaData.EnemyFightTeam.Count; i++) {
			BattleUnitData bUnitData = unitSet.GetUnitData (arenaData.EnemyFightTeam [i].heroId);
			if (bUnitData != null) {
				bUnitData.pos = arenaData.EnemyFightTeam [i].position;
			}
			enemyDatas.Add (bUnitData);
		}



		// GetRolePos maps each unit id to its position index; if either side has none, the method
		// returns before any role is added.
		Dictionary<string, int> myPos = SOLRAZOBattleDataUtilities.GetRolePos (myDatas);
		Dictionary<string, int> enemyPos = SOLRAZOBattleDataUtilities.GetRolePos (enemyDatas);

		if (myPos == null || enemyPos == null || myPos.Count < 1 || enemyPos.Count < 1) {
			return;
		}

		foreach (var myHero in myDatas) {
			if (myHero == null || !myPos.ContainsKey (myHero.id))
				continue;
			

			var heroData = new SOLRAZORoleAllData ();


			heroData.serverId = myHero.id;
			heroData.roleId = myHero.unitSId;
			heroData.posIndex = myPos [heroData.serverId];
			// Expedition heroes carry HP and energy into the battle through InitHp and InitMp;
			// enemies below get only InitHp.
			heroData.InitHp = (long)myHero.initHp;
			heroData.InitMp = myHero.init_energy;
			heroData.isEnemy = false;

			if (myHero.have_skill != null && myHero.have_skill.Count > 0) {
				foreach (var skillTmp in myHero.have_skill) {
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

			heroData.property = myHero.GetUnitProp ();


			// Effect ids and levels stay paired: every yaofu, equipment and soul sea effect is
			// added with level 1.
			if (heroData.extraEffects == null) {
				heroData.extraEffects = new List<int> ();
				heroData.extraEffLevels = new List<int> ();
			}

			int ysEffect = SOLRAZOBattleDataUtilities.GetYSZEffectId (myHero.yaofuId, myHero.yaofuStars, myHero.yaofuRebirth);
			if (ysEffect > 0) {
				heroData.extraEffects.Add (ysEffect);
				heroData.extraEffLevels.Add (1);
			}

			int[] effs = SOLRAZOBattleDataUtilities.GetEquipEffectId (heroData.roleId, myHero.equipNum);
			if (effs != null && effs.Length > 0) {
				for (int i = 0; i < effs.Length; i++) {
					heroData.extraEffects.Add (effs [i]);
					heroData.extraEffLevels.Add (1);
				}
			}

			// The first hero with a positive pokemonId decides the team's pokemon, whose skill ids
			// each get level 1 after the loop.
			if (pokemonId == 0 && myHero.pokemonId > 0) {
				pokemonId = myHero.pokemonId;
				var pokemonStar = myHero.pokemonStar;
			}

			if (myHero.soulSeaEffectIds != null && myHero.soulSeaEffectIds.Count > 0) {
				foreach (var item in myHero.soulSeaEffectIds) {
					heroData.extraEffects.Add (item);
					heroData.extraEffLevels.Add (1);
				}
			}

			// Dictionary.Add throws on a repeated key, so each serverId must be unique across both
			// teams.
			roleInfo.Add (heroData.serverId, heroData);
			skinInfoData.Add (heroData.serverId, myHero.skinId);
		}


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


		// The enemy side is wrapped in a synthetic battlefield with the fixed id 666666, an origin
		// at zero and a camera offset of -cameraPos.x along the X axis.
		var enemyTeam = new SOLRAZO.Battle.SOLRAZOBattleFieldData ();
		enemyTeam.id = 666666;
		enemyTeam.origin = IXMENEX.StableMath.Vector3.zero;
		enemyTeam.camOffset = IXMENEX.StableMath.Vector3.right * SOLRAZOLocalDataManager.GlobalData.cameraPos.x * -1f;
		// The single wave is sized to the whole enemy list. Slot i matches enemy list index i, so
		// slots for skipped null or unpositioned enemies stay null.
		enemyTeam.waves = new SOLRAZORolePosData[][] {
			new SOLRAZORolePosData[enemyDatas.Count]
		};

		for (var i = 0; i < enemyDatas.Count; i++) {
			if (enemyDatas [i] == null || enemyPos == null || !enemyPos.ContainsKey (enemyDatas [i].id))
				continue;


			var posData = enemyDatas [i];
			var heroData = new SOLRAZORoleAllData ();

			heroData.serverId = posData.id;
			heroData.roleId = posData.unitSId;
			heroData.posIndex = enemyPos [heroData.serverId];
			heroData.isEnemy = true;
			heroData.InitHp = (long)posData.initHp;

			if (posData.have_skill != null && posData.have_skill.Count > 0) {
				foreach (var skillTmp in posData.have_skill) {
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


			heroData.property = posData.GetUnitProp ();

			if (heroData.extraEffects == null) {
				heroData.extraEffects = new List<int> ();
				heroData.extraEffLevels = new List<int> ();
			}

			int ysEffect = SOLRAZOBattleDataUtilities.GetYSZEffectId (posData.yaofuId, posData.yaofuStars, posData.yaofuRebirth);
			if (ysEffect > 0) {
				heroData.extraEffects.Add (ysEffect);
				heroData.extraEffLevels.Add (1);
			}

			int[] effs = SOLRAZOBattleDataUtilities.GetEquipEffectId (heroData.roleId, posData.equipNum);
			if (effs != null && effs.Length > 0) {
				for (int j = 0; j < effs.Length; j++) {
					heroData.extraEffects.Add (effs [j]);
					heroData.extraEffLevels.Add (1);
				}
			}

			if (posData.soulSeaEffectIds != null && posData.soulSeaEffectIds.Count > 0) {
				foreach (var item in posData.soulSeaEffectIds) {
					heroData.extraEffects.Add (item);
					heroData.extraEffLevels.Add (1);
				}
			}


			roleInfo.Add (heroData.serverId, heroData);

			enemyTeam.waves [0] [i] = new SOLRAZORolePosData {
				serverId = heroData.serverId,
				roleId = heroData.roleId,
				posIndex = heroData.posIndex
			};

			skinInfoData.Add (heroData.serverId, posData.skinId);
		}

		// mapID and mapDataId both take the synthetic id, matching enemyTeam.id.
		this.mapID = 666666;
		this.mapDataId = 666666;

		this.currentBattleData = enemyTeam;


	}

	/// <summary>
	/// Creates a new OneBattle, reuses the SOLRAZOBattleViewContext on this GameObject or adds one,
	/// and hands the view the skin and info maps before feeding roleInfo and the synthetic
	/// battlefield to the battle. theBattle.Init runs before viewContext.Init, which receives the
	/// battle.
	/// </summary>
	protected override void InitBattleCommponts ()
	{
		theBattle = new OneBattle ();

		viewContext = this.gameObject.GetComponent<SOLRAZO.Battle.SOLRAZOBattleViewContext> ();
		if (viewContext == null) {
			viewContext = this.gameObject.AddComponent<SOLRAZO.Battle.SOLRAZOBattleViewContext> ();
		}

		viewContext.heroSkinID = this.skinInfoData;
		viewContext.CharInfoSetting = charInfoSetting;

		theBattle.helpRoleID = helpHeroServerId;

		theBattle.SetData (roleInfo, currentBattleData, 1000);
		theBattle.Init ();

		viewContext.Init (theBattle);
	}


	protected override void SetupPlugins ()
	{
		// The base plugins are set up first. The enemy plugin is then added with auto play always
		// on, so the enemy team is always played automatically.
		base.SetupPlugins ();

		EnemyAutoPlugin = new SOLRAZO.Battle.SOLRAZOAutoBattlePlugin (SOLRAZO.Battle.SOLRAZORoleBattleType.ENEMY, theBattle, theBattle.battleManager, theBattle.eventManager);
		theBattle.AddPlugin (EnemyAutoPlugin);

		EnemyAutoPlugin.enableAuto = true;
	}


	public override void Update ()
	{
		// Nothing happens until running is set.
		if (!running) {
			return;
		}

		// A missing battle, battle manager or view is reported as a failed battle.
		if (theBattle == null || theBattle.battleManager == null || viewContext == null) {
			OnBattleFail ();
			return;
		}
		
		// Once the state is OVER the component is disabled and the result is reported: WIN reports
		// a win, while LOSE and TIMEUP both report a failure.
		if (theBattle.battleManager.CurrentState == SOLRAZO.Battle.SOLRAZOBattleFiledState.OVER) {

			this.enabled = false;
			switch (theBattle.battleManager.battleRes) {
			case SOLRAZO.Battle.BattleResult.WIN:
				OnBattleWin ();
				break;

			case SOLRAZO.Battle.BattleResult.LOSE:
				OnBattleFail ();
				break;


			case SOLRAZO.Battle.BattleResult.TIMEUP:
				OnBattleFail ();
				break;
			}

			this.enabled = false;
		} else {
			// The battle is given the frame's deltaTime and timeScale, then the view is refreshed.
			theBattle.Update (Time.deltaTime, Time.timeScale);
			viewContext.ViewUpdate ();
		}


		// Both auto plugins are updated on every running frame, including the frame on which the
		// result is reported. The player plugin's enableAuto follows isAutoFight, so toggling auto
		// takes effect on the next Update.
		if (PlayerAutoPlugin != null) {

			if (PlayerAutoPlugin.enableAuto != isAutoFight) {
				PlayerAutoPlugin.enableAuto = isAutoFight;
			}

			PlayerAutoPlugin.Update ();
		}

		if (EnemyAutoPlugin != null) {
			EnemyAutoPlugin.Update ();
		}


	}

}
