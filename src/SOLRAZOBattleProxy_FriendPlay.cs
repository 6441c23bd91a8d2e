/*
 * Runs a friend match in which both sides are built from the player's arena data and both are
 * played by auto battle plugins. StartBattleProcess is a coroutine: it builds roles, the battle
 * and the plugins, caches view elements over several frames, preloads each role's resources,
 * starts the battle and shows a countdown prefab. Only after the countdown callback sets
 * uiCountDownFin does it set running and continue the battle. Update stays idle until then. After
 * that it steps the battle and reports a win, a loss, or a time-up result decided by counting
 * living heroes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOBattleProxy_FriendPlay : SOLRAZOBattleProxy
{
	/// <summary>
	/// Plays the enemy side, while the inherited PlayerAutoPlugin plays the player side; both are
	/// created in SetupPlugins.
	/// </summary>
	private SOLRAZO.Battle.SOLRAZOAutoBattlePlugin EnemyAutoPlugin;
	/// <summary>
	/// Set to false before the countdown starts and to true by DownCountOver; StartBattleProcess
	/// waits on it.
	/// </summary>
	private bool uiCountDownFin;

	public int FightType = 999;

	public SOLRAZOBattleProxy_FriendPlay ()
	{
		
	}

	protected override IEnumerator StartBattleProcess ()
	{
		var resCache = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash> ();

		SetupRolesData ();
		InitBattleCommponts ();
		SetupPlugins ();


		CacheBattleViewElement.CacheSpawnSkillTimeNote (3);
		CacheBattleViewElement.CacheBattleUI ();
		CacheBattleViewElement.CacheBattleObject ();

		yield return null;


		CacheBattleViewElement.InitSoulFx ();
		CacheBattleViewElement.CacheBuff ();


		yield return null;

		BattleNumberFactory.PreloadPrefabs ();

		yield return null;

		// PreloadRes is drained one frame per step, and its progress values are not used here.
		var preload = PreloadRes (roleInfo);
		while (preload.MoveNext ()) {
			yield return null;
		}

		yield return null;

		// InitGameData starts the battle that was created above; play resumes only through
		// GameContinue after the countdown.
		InitGameData ();

		yield return null;
		uiCountDownFin = false;
		ArenaBeginDownCount ();

		// A fixed 2.9 s wait comes first, then the loop polls each frame until the countdown
		// callback fires. The battle therefore cannot start before the countdown ends, however
		// long it takes.
		yield return new WaitForSeconds (2.9f);

		while (!uiCountDownFin) {
			yield return null;
		}

		yield return new WaitForSeconds (0.1f);

		// startTime and running are set only now, so Update does nothing during loading and the
		// countdown.
		this.startTime = System.DateTime.Now;
		this.running = true;
		theBattle.GameContinue ();

		FacadeManager.Instance.SendNotification (70011, 1);
	}


	/// <summary>
	/// Yields progress while preloading each role's resources, then yields 1.0 at the end. Progress
	/// is count / max * 0.5, where count already includes the current role: with 4 roles, every
	/// step of the second role yields 2 / 4 * 0.5 = 0.25. A null or empty roleInfo yields only 1.0,
	/// and a null enumerator for a role ends the loop, so the remaining roles are not preloaded.
	/// The skin suffix comes from viewContext, so this runs after InitBattleCommponts.
	/// </summary>
	protected override IEnumerator<float> PreloadRes (Dictionary<String, SOLRAZORoleAllData> roleInfo)
	{
		if (roleInfo != null && roleInfo.Count > 0) {
			SOLRAZOBattleResPreloader.ClearCash ();
			var max = roleInfo.Count;
			var count = 0f;

			foreach (var info in roleInfo) {
				count += 1;
				var suffix = viewContext.GetHeroSkinName (info.Value.serverId);

				var enumerator = SOLRAZOBattleResPreloader.PreloadRoleRes (info.Value.roleId, info.Value.unlockSkills, suffix, true);

				if (enumerator == null)
					break;

				while (enumerator.MoveNext ())
					yield return count / max * 0.5f;
			}
		}

		yield return 1.0f;
	}

	protected override void SetupRolesData ()
	{
		var unitSet = battleManager.UnitHandle;

		// Without a valid PlayerInfoManager no roles are built.
		if (!SimpleSingleton<PlayerInfoManager>.ValidInstance) {
			Debuger.LogError ("can not find PlayerInfoManager!!!!!");
			return;
		}

		ArenaData arenaData = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData;

		List<BattleUnitData> enemyDatas = new List<BattleUnitData> ();
		List<BattleUnitData> myDatas = new List<BattleUnitData> ();

		// Units keep their arena list order and get their arena position. Null lookups are still
		// added and skipped later, which keeps list indexes aligned with the wave slots below.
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

		Dictionary<string, int> myPos = SOLRAZOBattleDataUtilities.GetRolePos (myDatas);
		Dictionary<string, int> enemyPos = SOLRAZOBattleDataUtilities.GetRolePos (enemyDatas);

		// If either side has no positioned unit, nothing is added and currentBattleData keeps its
		// previous value.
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
			// InitHp and InitMp are not assigned for either team here, so each role keeps whatever
			// a new SOLRAZORoleAllData holds.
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

			// Effect ids and levels are parallel lists; every yaofu, equipment and soul sea effect
			// gets level 1. No pokemon is collected for either team in this mode.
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

			if (myHero.soulSeaEffectIds != null && myHero.soulSeaEffectIds.Count > 0) {
				foreach (var item in myHero.soulSeaEffectIds) {
					heroData.extraEffects.Add (item);
					heroData.extraEffLevels.Add (1);
				}
			}

			// Dictionary.Add throws on a repeated key, so a serverId that appears twice on either
			// team stops the setup.
			roleInfo.Add (heroData.serverId, heroData);

			skinInfoData.Add (heroData.serverId, myHero.skinId);
		}


		// The enemy team becomes one synthetic wave under the fixed id 777777, with the same
		// origin and camera offset rules as the expedition battle.
		var enemyTeam = new SOLRAZO.Battle.SOLRAZOBattleFieldData ();
		enemyTeam.id = 777777;
		enemyTeam.origin = IXMENEX.StableMath.Vector3.zero;
		enemyTeam.camOffset = IXMENEX.StableMath.Vector3.right * SOLRAZOLocalDataManager.GlobalData.cameraPos.x * -1f;
		enemyTeam.waves = new SOLRAZORolePosData[][] {
			new SOLRAZORolePosData[enemyDatas.Count]
		};
		// Slot i of the wave matches enemy list index i, and each skipped enemy leaves a null
		// slot.
		for (var i = 0; i < enemyDatas.Count; i++) {
			if (enemyDatas [i] == null || enemyPos == null || !enemyPos.ContainsKey (enemyDatas [i].id))
				continue;


			var posData = enemyDatas [i];
			var heroData = new SOLRAZORoleAllData ();

			heroData.serverId = posData.id;
			heroData.roleId = posData.unitSId;
			heroData.posIndex = enemyPos [heroData.serverId];
			heroData.isEnemy = true;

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
		this.mapID = 777777;
		this.mapDataId = 777777;

		this.currentBattleData = enemyTeam;

	}

	/// <summary>
	/// base.SetupPlugins is not called here. A player plugin and an enemy plugin are both created
	/// with auto play on, so both sides are played automatically.
	/// </summary>
	protected override void SetupPlugins ()
	{
		PlayerAutoPlugin = new SOLRAZO.Battle.SOLRAZOAutoBattlePlugin (SOLRAZO.Battle.SOLRAZORoleBattleType.PLAYER, theBattle, theBattle.battleManager, theBattle.eventManager);
		theBattle.AddPlugin (PlayerAutoPlugin);

		PlayerAutoPlugin.enableAuto = true;

		EnemyAutoPlugin = new SOLRAZO.Battle.SOLRAZOAutoBattlePlugin (SOLRAZO.Battle.SOLRAZORoleBattleType.ENEMY, theBattle, theBattle.battleManager, theBattle.eventManager);
		theBattle.AddPlugin (EnemyAutoPlugin);

		EnemyAutoPlugin.enableAuto = true;
	}


	/// <summary>
	/// Wraps the battle setup in the manager's init and start hooks: it sets a field offset of (0,
	/// 1.0), a time limit from SArenaMgr's harm revise data, and calls GameStart(false).
	/// </summary>
	protected void InitGameData ()
	{
		battleManager.OnBattleInit ();

		var groundorigin = 1.0f;
		theBattle.SetupBattleFieldOffset (0, groundorigin);

		theBattle.SetupMaxTime (SArenaMgr.Instance.GetHarmReviseDataByIntervalTime ());
		theBattle.GameStart (false);

		battleManager.OnBattleStart ();
	}

	/// <summary>
	/// Unloads the arena transition asset through the hotfix manager and places the camera from
	/// point record 26, as the expedition proxy does. It then instantiates the countdown prefab,
	/// announces it with notification 179 and gives it DownCountOver as its finish callback.
	/// </summary>
	private void ArenaBeginDownCount ()
	{
		SimpleSingleton<HotFixMgr>.Instance.CallMethod ("HotFix_SceneMgr", null, "UnLoadArenaTransitionAsset");

		fb.SFOtherPointTR boayPointData = (fb.SFOtherPointTR)LocalDataManager.getInstance ().GetDataById (26, typeof(fb.SFOtherPointTR));
		Vector3 newCamPos = new Vector3 (0, boayPointData.y, boayPointData.z);
		Vector3 newCamElur = new Vector3 (boayPointData.rx, boayPointData.ry, boayPointData.rz);
		Singleton<BattleFieldManager>.Instance.FightCamControl.SetCameraPosAndElur (newCamPos, newCamElur);
		Singleton<BattleFieldManager>.Instance.FightCamControl.
			UpdateCameraField (Utils.GetBattleAdapterViewDivide (13f));

		GameObject go = GameObject.Instantiate (Singleton<AssetResourcesMgr>.
		                                        Instance.LoadUIPrefab ("Prefabs/UI/Arena/ArenaDownTimeEffect", true));
		FacadeManager.Instance.SendNotification (179, go);
		var item = go.GetComponent<ArenaDownTimeEffect> ();
		item.Initial (DownCountOver);
		Debuger.Log ("ArenaBeginDownCount  开启倒计时", string.Empty);
	}

	/// <summary>
	/// Countdown finish callback; it releases the wait loop in StartBattleProcess.
	/// </summary>
	private void DownCountOver ()
	{
		Debuger.Log ("倒计时完毕回调", string.Empty);
		uiCountDownFin = true;
	}


	public override void Update ()
	{
		if (!running) {
			return;
		}

		// theBattle and viewContext are set up before StartBattleProcess makes running true. A
		// TIMEUP result goes to OnBattleTimeUp instead of counting as a loss.
		if (theBattle.battleManager.CurrentState == SOLRAZO.Battle.SOLRAZOBattleFiledState.OVER) {
			switch (theBattle.battleManager.battleRes) {
			case SOLRAZO.Battle.BattleResult.WIN:
				OnBattleWin ();
				break;

			case SOLRAZO.Battle.BattleResult.LOSE:
				OnBattleFail ();
				break;


			case SOLRAZO.Battle.BattleResult.TIMEUP:
				OnBattleTimeUp ();
				break;
			}

			this.enabled = false;

		} else {
			theBattle.Update (Time.deltaTime, Time.timeScale);
			viewContext.ViewUpdate ();
		}

		// Both auto plugins are updated on every running frame, including the frame that reports
		// the result.
		if (PlayerAutoPlugin != null) {
			PlayerAutoPlugin.Update ();
		}

		if (EnemyAutoPlugin != null) {
			EnemyAutoPlugin.Update ();
		}
	}


	/// <summary>
	/// Decides a time-up result by counting living heroes with HP above 0. Non-hero roles are
	/// ignored, and any battleType other than PLAYER counts for the enemy. The player wins only
	/// with strictly more living heroes: 3 against 2 is a win, and 2 against 2 is a failure.
	/// </summary>
	private void OnBattleTimeUp ()
	{
		List<SOLRAZO.Battle.SOLRAZOBattleRole> rolesNow = theBattle.battleManager.LiveInBattleNowRoles;

		int playerLive = 0;
		int enemyLive = 0;

		foreach (SOLRAZO.Battle.SOLRAZOBattleRole role in rolesNow) {

			if (role.CurrentHp > 0 && role.roleType == SOLRAZO.Battle.SOLRAZORoleType.HERO) {
				if (role.battleType == SOLRAZO.Battle.SOLRAZORoleBattleType.PLAYER)
					playerLive++;
				else
					enemyLive++;
			}
		}
		if (playerLive > enemyLive) {
			OnBattleWin ();
		} else {
			OnBattleFail ();
		}
	}


}
