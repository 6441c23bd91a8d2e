/*
 * Runs an arena battle in which both teams are driven by auto-battle plugins, built from the arena
 * data held by PlayerInfoManager. StartBattleProcess is the entry coroutine: it builds role data,
 * sets up plugins, caches view elements over several frames, drains PreloadRes, and calls
 * InitGameData before starting the countdown effect. The battle only resumes with GameContinue
 * once the countdown callback has set uiCountDownFin. The running flag gates Update, which ticks
 * the battle until it reports OVER and then dispatches the result, with a time-up decided by
 * OnBattleTimeUp from the surviving heroes of each side.
 */
using System.Collections;
using System.Collections.Generic;
using IXMENEX;
using SOLRAZO.Battle;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using UnityEngine.Serialization;

/// <summary>
/// Serializable record of a fight: team positions, the member list, the random seed, a give-up flag
/// and the recorded frames.
/// </summary>
[System.Serializable]
public class SOLRAZOBattlePlaybackData
{
    public List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> defencePos;
    public List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> enemyFightTeam;
    public List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> figthList;
    
    public int randomSeed;
    public bool isGiveup;
    public FrameInfo[] allFrame;
}
/// <summary>
/// 战斗回放代理
/// </summary>
public class SOLRAZOBattleProxy_RobotArena : SOLRAZOBattleProxy
{
    public int FightType = 999;
    
	//敌方自动操作插件
	SOLRAZOAutoBattlePlugin EnemyAutoPlugin;
	
	/// <summary>
	/// Set by DownCountOver when the countdown effect finishes; StartBattleProcess resets it before
	/// the countdown and polls it before starting the battle.
	/// </summary>
	private bool uiCountDownFin = false;
	
	/// <summary>
	/// Spreads setup over several frames with yield return null. SetupRolesData must run before
	/// PreloadRes, which iterates roleInfo, and InitGameData must run before GameContinue.
	/// </summary>
	protected override IEnumerator StartBattleProcess()
	{
		MethodExtensionForMonoBehaviourTransform.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>(this);
		//装备角色服务器数据
		SetupRolesData();
		InitBattleCommponts();
		//初始化各插件
	    SetupPlugins();

        CacheBattleViewElement.CacheSpawnSkillTimeNote(3);
        CacheBattleViewElement.CacheBattleUI();
        CacheBattleViewElement.CacheBattleObject();
        yield return null;

	    CacheBattleViewElement.InitSoulFx();
	    CacheBattleViewElement.CacheBuff();
	    yield return null;

	    BattleNumberFactory.PreloadPrefabs();
        yield return null;
		
		//开始处理异步资源下载过程
		IEnumerator<float> runner = PreloadRes(roleInfo);
		while (runner.MoveNext())
		{
			yield return null;
		}
        yield return null;
		//开始初始化战斗数据
		InitGameData();
        yield return null;
	    

	    uiCountDownFin = false;
	    ArenaBeginDownCount();
        // Waits the fixed 2.9 seconds first and then polls the flag, so the battle starts after
        // whichever finishes later, plus the 0.1 seconds below.
        yield return new WaitForSeconds(2.9f);
        while (!uiCountDownFin)
		{
			yield return null;
		}
		
		yield return new WaitForSeconds(0.1f);
		
		// running is set only here, so Update does nothing during setup and countdown.
		startTime = System.DateTime.Now;
		running = true;
		theBattle.GameContinue();

		FacadeManager.Instance.SendNotification(70011, 1);
	}
	
	/// <summary>
	/// Yields progress from 0 to 0.5 while role resources load, then 1. Each step yields count/max
	/// * 0.5 for the current role: with 4 roles, every step of the second role yields 2/4 * 0.5 =
	/// 0.25. A null runner from the preloader ends the loop, so later roles are not requested; a
	/// null or empty roleInfo yields 1 at once.
	/// </summary>
	protected override IEnumerator<float> PreloadRes(Dictionary<string, SOLRAZORoleAllData> roleInfo)
	{
		if (roleInfo != null && roleInfo.Count > 0)
		{
		    SOLRAZOBattleResPreloader.ClearCash();
			int max = roleInfo.Count;
			float count = 0;
			//请求战斗所需要的资源
			foreach(KeyValuePair<string, SOLRAZORoleAllData> pair in roleInfo) {
			    count++;
			    string suffix=viewContext.GetHeroSkinName(pair.Value.serverId);
				IEnumerator runner = SOLRAZOBattleResPreloader.PreloadRoleRes(pair.Value.roleId, pair.Value.unlockSkills, suffix, true);
				if (runner != null)
				{
					while (runner.MoveNext()) yield return count/max * .5f;
				}
				else
				{
				    break;
				}
			}
		}
		
		yield return 1f;
	}
	
	/// <summary>
	/// 根据服务器数据装载角色数据
	/// </summary>
	protected override void SetupRolesData()
	{
		// The defence team becomes the player side and EnemyFightTeam the enemy side; heroes
		// UnitHandle cannot find are dropped, and each found unit takes its arena position.
		BattleUnitManager UnitHandle = battleManager.UnitHandle;
		if (!PlayerInfoManager.ValidInstance)
		{
			Debuger.LogError("can not find PlayerInfoManager!!!!!");
			return;
		}
		
		ArenaData arenaData = PlayerInfoManager.Instance.SArenaData;
		
		List<BattleUnitData> defenceList = new List<BattleUnitData>();
		List<BattleUnitData> AttackList = new List<BattleUnitData>();
		for (int i = 0; i < arenaData.DefencePos.Count; i++)
		{
			BattleUnitData unitData = UnitHandle.GetUnitData(arenaData.DefencePos[i].heroId);
			if (unitData != null)
				unitData.pos = arenaData.DefencePos[i].position;
			if (unitData != null)
				defenceList.Add(unitData);
		}

		for (int i = 0; i < arenaData.EnemyFightTeam.Count; i++)
		{
			BattleUnitData unitData = UnitHandle.GetUnitData(arenaData.EnemyFightTeam[i].heroId);
			if (unitData != null)
				unitData.pos = arenaData.EnemyFightTeam[i].position;
			if (unitData != null)
				AttackList.Add(unitData);
		}
		
		Dictionary<string, int> selfPos = SOLRAZOBattleDataUtilities.GetRolePos(defenceList);
		Dictionary<string, int> robotPos = SOLRAZOBattleDataUtilities.GetRolePos(AttackList);
		// If either side has no positions, the method returns before adding any role, so roleInfo
		// stays unchanged and currentBattleData is not set here.
		if (selfPos == null || robotPos == null || selfPos.Count < 1 || robotPos.Count < 1) return;
		
		//装备战斗回放所需的玩家数据
		foreach (BattleUnitData tempData in defenceList)
		{
			if (!selfPos.ContainsKey(tempData.id))
				continue;
			SOLRAZORoleAllData roleData = new SOLRAZORoleAllData();
			//赋值基础信息
			roleData.serverId = tempData.id;
			roleData.roleId = tempData.unitSId;
			roleData.posIndex = selfPos[roleData.serverId];
			roleData.isEnemy = false;
			//装备已解锁的技能
			if (tempData.have_skill != null && tempData.have_skill.Count > 0)
				foreach (SkillData skill in tempData.have_skill)
				{
					if (skill != null)
					{
						// unlockSkills and skillLevels are created and appended together, so index
						// i in one matches index i in the other; a role with no non-null skill
						// keeps both null.
						if (roleData.unlockSkills == null)
						{
							roleData.unlockSkills = new List<int>();
							roleData.skillLevels = new List<int>();
						}

						roleData.unlockSkills.Add(skill.skillId);
						roleData.skillLevels.Add(skill.skill_level);
					}
				}
		
			//赋值roleData中的属性
			roleData.property = tempData.GetUnitProp();

			//额外Buff技能
			if (roleData.extraEffects == null)
			{
				// extraEffects is always created, even when no bonus applies; every extra effect
				// is added at level 1, keeping extraEffLevels the same length.
				roleData.extraEffects = new List<int>();
				roleData.extraEffLevels = new List<int>();
			}

			int extraYSZBuff = SOLRAZOBattleDataUtilities.GetYSZEffectId(tempData.yaofuId, tempData.yaofuStars,
				tempData.yaofuRebirth);
			if (extraYSZBuff > 0)
			{
				roleData.extraEffects.Add(extraYSZBuff);
				roleData.extraEffLevels.Add(1);
			}

			int[] extraEquipBuff = SOLRAZOBattleDataUtilities.GetEquipEffectId(roleData.roleId, tempData.equipNum);
			if (extraEquipBuff != null && extraEquipBuff.Length > 0)
				for (int i = 0; i < extraEquipBuff.Length; i++)
				{
					roleData.extraEffects.Add(extraEquipBuff[i]);
					roleData.extraEffLevels.Add(1);
				}
			
			//魂海Buff
			if (tempData.soulSeaEffectIds != null && tempData.soulSeaEffectIds.Count > 0)
			{
				foreach (var id in tempData.soulSeaEffectIds)
				{
					roleData.extraEffects.Add(id);
					roleData.extraEffLevels.Add(1);
				}
			}

			// Dictionary.Add throws if a serverId is already present, so ids across both teams
			// must be unique.
			roleInfo.Add(roleData.serverId, roleData);
			skinInfoData.Add(roleData.serverId, tempData.skinId);

		}
		
		//创建上季对应的EDCBattleFieldData
        SOLRAZOBattleFieldData fieldData = new SOLRAZOBattleFieldData();
        fieldData.id = 999999;
		fieldData.origin = IXMENEX.StableMath.Vector3.zero;
        // The camera offset is the configured camera x negated along the right axis: a cameraPos.x
        // of 2 gives an offset of -2 on that axis.
        fieldData.camOffset = IXMENEX.StableMath.Vector3.right * SOLRAZOLocalDataManager.GlobalData.cameraPos.x * -1f;
        // One wave sized to the full enemy list; slots are filled by index i, so an enemy skipped
        // below leaves a null slot.
        fieldData.waves = new SOLRAZORolePosData[][] { new SOLRAZORolePosData[AttackList.Count] };

		for (int i = 0; i < AttackList.Count; i++)
		{
			BattleUnitData tempData = AttackList[i];
			if (robotPos == null || !robotPos.ContainsKey(tempData.id))
			{
				continue;
			}
			SOLRAZORoleAllData roleData = new SOLRAZORoleAllData();
			//赋值基础信息
			roleData.serverId = tempData.id;
			roleData.roleId = tempData.unitSId;
			roleData.posIndex = robotPos[roleData.serverId];
			roleData.isEnemy = true;
			//装备已解锁的技能
			if (tempData.have_skill != null && tempData.have_skill.Count > 0)
				foreach (SkillData skill in tempData.have_skill)
				{
					if (skill != null)
					{
						if (roleData.unlockSkills == null)
						{
							roleData.unlockSkills = new List<int>();
							roleData.skillLevels = new List<int>();
						}

						roleData.unlockSkills.Add(skill.skillId);
						roleData.skillLevels.Add(skill.skill_level);
					}
				}
			//赋值roleData中的属性
			roleData.property = tempData.GetUnitProp();
			
						//额外Buff技能
			if (roleData.extraEffects == null)
			{
				roleData.extraEffects = new List<int>();
				roleData.extraEffLevels = new List<int>();
			}

			int extraYSZBuff = SOLRAZOBattleDataUtilities.GetYSZEffectId(tempData.yaofuId, tempData.yaofuStars,
				tempData.yaofuRebirth);
			if (extraYSZBuff > 0)
			{
				roleData.extraEffects.Add(extraYSZBuff);
				roleData.extraEffLevels.Add(1);
			}

			int[] extraEquipBuff = SOLRAZOBattleDataUtilities.GetEquipEffectId(roleData.roleId, tempData.equipNum);
			if (extraEquipBuff != null && extraEquipBuff.Length > 0)
				for (int j = 0; j < extraEquipBuff.Length; j++)
				{
					roleData.extraEffects.Add(extraEquipBuff[j]);
					roleData.extraEffLevels.Add(1);
				}
			
			//魂海Buff
			if (tempData.soulSeaEffectIds != null && tempData.soulSeaEffectIds.Count > 0)
			{
				foreach (var id in tempData.soulSeaEffectIds)
				{
					roleData.extraEffects.Add(id);
					roleData.extraEffLevels.Add(1);
				}
			}

			roleInfo.Add(roleData.serverId, roleData);

			fieldData.waves[0][i] = new SOLRAZORolePosData()
			{
				serverId = roleData.serverId,
				roleId = roleData.roleId,
				posIndex = roleData.posIndex
			};
			
			skinInfoData.Add(roleData.serverId, tempData.skinId);
		}

		mapID = 999999;
		mapDataId = 999999;
		
		currentBattleData = fieldData;
	}
	
	/// <summary>
	/// 初始化需要用到的插件
	/// </summary>
	protected override void SetupPlugins()
	{
	    // Both sides are set to auto, so neither team takes player input.
	    PlayerAutoPlugin = new SOLRAZOAutoBattlePlugin(SOLRAZORoleBattleType.PLAYER, theBattle, theBattle.battleManager, theBattle.eventManager);
		theBattle.AddPlugin(PlayerAutoPlugin);
        PlayerAutoPlugin.enableAuto = true;
        
		EnemyAutoPlugin = new SOLRAZOAutoBattlePlugin(SOLRAZORoleBattleType.ENEMY, theBattle, theBattle.battleManager, theBattle.eventManager);
		theBattle.AddPlugin(EnemyAutoPlugin);
		EnemyAutoPlugin.enableAuto = true;
	}

	/// <summary>
	/// 初始化游戏数据
	/// </summary>
	protected void InitGameData()
	{
		// Runs after resources are preloaded and before the countdown; the battle is only
		// continued later, in StartBattleProcess, once the countdown ends.
		battleManager.OnBattleInit();
		theBattle.SetupBattleFieldOffset(0, 1f);
		//设置战斗最大时间
		theBattle.SetupMaxTime(SArenaMgr.Instance.GetHarmReviseDataByIntervalTime());
		theBattle.GameStart(false);
		battleManager.OnBattleStart();
	}
	
	/// <summary>
	/// 开始竞技场倒计时
	/// </summary>
	private void ArenaBeginDownCount()
    {
        HotFixMgr.Instance.CallMethod("HotFix_SceneMgr", null, "UnLoadArenaTransitionAsset", null);
        fb.SFOtherPointTR point = (fb.SFOtherPointTR)LocalDataManager.getInstance().GetDataById(26, typeof(fb.SFOtherPointTR));
        // Camera x is forced to 0 while height, depth and rotation come from the table entry.
        UnityEngine.Vector3 pos = new Vector3(0, point.y, point.z);
        UnityEngine.Vector3 euler = new Vector3(point.rx, point.ry, point.rz);
        BattleFieldManager.Instance.FightCamControl.SetCameraPosAndElur(pos, euler);
        /**战斗相机视野**/
        BattleFieldManager.Instance.FightCamControl.UpdateCameraField(Utils.GetBattleAdapterViewDivide(13.0f));
	    
	    
	    GameObject effectObj = GameObject.Instantiate(
	        AssetResourcesMgr.Instance.LoadUIPrefab("Prefabs/UI/Arena/ArenaDownTimeEffect", true));
	    FacadeManager.Instance.SendNotification(179, effectObj);
	    // The effect calls DownCountOver when it finishes, which releases the wait in
	    // StartBattleProcess.
	    effectObj.GetComponent<ArenaDownTimeEffect>().Initial(DownCountOver);
			
		Debuger.Log("ArenaBeginDownCount  开启倒计时");
	}

	private void DownCountOver()
	{
		uiCountDownFin = true;
	}
	
	/// <summary>
	/// Ticks the battle and view each frame while running; once the manager reports OVER it
	/// dispatches the result and sets enabled to false so Unity stops calling Update. A result
	/// other than WIN, LOSE or TIMEUP dispatches nothing. The auto plugins are still updated on
	/// that final frame.
	/// </summary>
	public override void Update()
	{
		if (!running)
		{
			return;
		}
		//判断战斗是否已经结束
		if(theBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
		{
			switch(theBattle.battleManager.battleRes) {
				case BattleResult.WIN:
				    OnBattleWin();
					break;
				case BattleResult.LOSE:
				    OnBattleFail();
					break;
				case BattleResult.TIMEUP:
				    OnBattleTimeUp();
					break;
			}
			enabled = false;
		}else{
			theBattle.Update(Time.deltaTime, Time.timeScale);
			viewContext.ViewUpdate();
		}

		//玩家自动操作插件
        if (PlayerAutoPlugin != null)
	        PlayerAutoPlugin.Update();
		
		//敌方自动操作插件
        if (EnemyAutoPlugin != null)
	        EnemyAutoPlugin.Update();
	}

	/// <summary>
	/// Decides a timed-out battle by living heroes with HP above 0; any non-player battle type
	/// counts as enemy. Only strictly more survivors wins: 3 against 1 wins, 2 against 2 fails.
	/// </summary>
	private void OnBattleTimeUp()
	{
		List<SOLRAZOBattleRole> roles = theBattle.battleManager.LiveInBattleNowRoles;
		int survivorPlayers = 0;
		int survivorEnemys = 0;

		foreach (SOLRAZOBattleRole role in roles)
		{
			if (role.CurrentHp > 0 && role.roleType == SOLRAZORoleType.HERO)
			{
				if (role.battleType == SOLRAZORoleBattleType.PLAYER)
					survivorPlayers++;
				else
					survivorEnemys++;
			}
		}
		
		//如果剩余玩家数 == 剩余敌人数， 玩家挑战失败
		//如果剩余玩家 > 剩余敌人， 玩家挑战成功
		//如果剩余玩家 < 剩余敌人， 玩家挑战失败，
		if(survivorPlayers > survivorEnemys)
		{
		    
			OnBattleWin();
		}
		else
		{
		    OnBattleFail();
		}
	}
}
