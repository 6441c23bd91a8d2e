/*
 * Plays the scripted battles shown before login. CachaModel preloads UI, effects and character
 * caches, and when the cache unit reports it is ready, InitLoginBattle hides the scene and sets up
 * the units, the visitor and the camera animation. It then plays a dialog whose callback starts
 * the intro sequence for the current enemy fight id. StartOneBattle plays a cutscene or camera
 * move for that fight and has the unit builder prepare a OneBattle, then StartFight creates the
 * view, loads the map data, and initializes and starts the battle. Update ticks the battle and the
 * view until the battle manager reports OVER. BattleEnd then moves both fight ids forward and
 * either loops back for the next fight or, after the last one, fades out, tears everything down
 * and calls for a relogin.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using IXMENEX.PropertySys;
using fb;
using SOLRAZO.Battle;

public class SOLRAZOBeforeLoginBattle :  MonoBehaviour {

    public SFGuideActionNewTR sGuideActionNewTR;

    private SOLRAZOBeforeLoginVisitor loginVisitor;
    private SOLRAZOBeforeLoginCameraAnim cameraAnim;
    public OneBattle oneBtt;
    private SOLRAZOBattleViewContext viewContext;
    /// <summary>
    /// Set only at the end of StartFight and cleared in BattleEnd. Update and LateUpdate return at
    /// once while it is false.
    /// </summary>
    private bool initFin = false;
    private GameObject blackMask;

    public GameObject sceneObj;
    private SOLRAZOBeforeLoginCreateUnit loginBattleUnit;
    private SOLRAZOBeforeLoginCacheUnit cacheUnit;

    /// <summary>
    /// Default fight ids, used until CachaModel replaces them. BattleEnd adds 2 to both after each
    /// battle.
    /// </summary>
    private int playerFightID = 10003;
    private int enemyFightID = 10004;

	void Start () {

    }

    /// <summary>
    /// Records the fight ids and starts the preload coroutine, whose cache callback eventually
    /// calls InitLoginBattle.
    /// </summary>
    public void CachaModel(int _player_fight_id, int _enemy_fight_id)
    {
        playerFightID = _player_fight_id;
        enemyFightID = _enemy_fight_id;
        StartCoroutine(LoadModel());
    }

	/// <summary>
	/// The yield null steps spread the cache work over several frames. The cache unit's completion
	/// callback starts the battle, not the end of this coroutine.
	/// </summary>
	IEnumerator LoadModel()
	{
        cacheUnit = new SOLRAZOBeforeLoginCacheUnit();
        
        
        Singleton<UIMgr>.Instance.PreLoadWindow(typeof(UIWindowGuideHand));
        Singleton<AssetResourcesMgr>.Instance.LoadUIGameObject("npc_qingfengjingling",false,true);
        yield return null;

        CacheBattleViewElement.CacheBattleUI();
        CacheBattleViewElement.CacheBattleObject();
        CacheBattleViewElement.InitSoulFx();
        CacheBattleViewElement.CacheBuff();
        yield return null;
        CacheBattleViewElement.CacheBattleWinResource();
        CacheBattleViewElement.CacheSpawnSkillTimeNote(3);
        yield return null;
        GameObject chapter = new GameObject("[SOLRAZOBattleCharPreloadCash]");
        SOLRAZOBattleCharPreloadCash cache = chapter.AddComponent<SOLRAZOBattleCharPreloadCash>();
        cacheUnit.InitCacheUnit(() =>
        {
            InitLoginBattle();
        });
        SceneMgr.Instance.UpdateBlock();

	}

    /// <summary>
    /// Runs again for each later fight through StartAgainFight. The visitor and camera animation
    /// objects are created only on the first call and then reused, while a new unit builder is made
    /// on every call.
    /// </summary>
    public void InitLoginBattle()
    {
        Camera playerCam = BattleFieldManager.Instance.FightCamControl.MyCamera;
        // Turns off the fight camera's controller component, if it has one, before the scripted
        // camera animation is set up below.
        if (null != playerCam && playerCam.transform.GetComponent<MCPType_CamCtrl>() != null)
        {
            playerCam.transform.GetComponent<MCPType_CamCtrl>().enabled = false;
        }
        if (sceneObj != null)
        {
            sceneObj.SetActive(false);
        }

        loginBattleUnit = new SOLRAZOBeforeLoginCreateUnit(cacheUnit);
        loginBattleUnit.InitBattleUnitData();

        if (loginVisitor == null)
        {
            loginVisitor = new GameObject().AddComponent<SOLRAZOBeforeLoginVisitor>();
            loginVisitor.InitBattleVisitor(cacheUnit);
        }

        if (cameraAnim == null)
        {
            cameraAnim = new GameObject().AddComponent<SOLRAZOBeforeLoginCameraAnim>();
            cameraAnim.InitCameraAnim();
        }
        // The battle intro starts only when the dialog callback for playerFightID fires.
        loginVisitor.PlayMusic(enemyFightID.ToString());
        loginVisitor.BattleVisitorDialog(playerFightID, () =>
        {
            StartCoroutine(StartOneBattle());
        });


    }

    //初始化战场UI
    void InitUIData()
    {
        // Builds one button entry for each hero position. Each entry starts at full HP (1.0) and
        // is not an assist.
        UIPassBattleData uiData = new UIPassBattleData();
        uiData.battleGroupList = new List<BattleSkillAndSoldierButton>();

        for (int i = 0; i < loginBattleUnit.HeroPos.Count;i++ )
        {
            BattleSkillAndSoldierButton battleBtn = new BattleSkillAndSoldierButton();
            battleBtn.heroData = new BattleButtonData();
            battleBtn.heroData.heroHp = 1.0f;
            battleBtn.heroData.isAssit = 0;
            battleBtn.heroData.id = loginBattleUnit.HeroPos[i].serverId;
            battleBtn.heroData.tempId = loginBattleUnit.HeroPos[i].roleId;
            // Role ids 2041, 2031 and 2037 are rewritten in HeroPos to 41, 31 and 37 for the hero
            // lookup below, keeping posIndex and serverId. tempId above keeps the original id, so
            // for 2041 the tempId stays 2041 while the lookup uses 41.
            switch (loginBattleUnit.HeroPos[i].roleId)
            { 
                case 2041:
                    loginBattleUnit.HeroPos[i] = new SOLRAZORolePosData { roleId = 41, posIndex = loginBattleUnit.HeroPos[i].posIndex, serverId = loginBattleUnit.HeroPos[i].serverId };
                    break;
                case 2031:
                    loginBattleUnit.HeroPos[i] = new SOLRAZORolePosData { roleId = 31, posIndex = loginBattleUnit.HeroPos[i].posIndex, serverId = loginBattleUnit.HeroPos[i].serverId };
                    break;
                case 2037:
                    loginBattleUnit.HeroPos[i] = new SOLRAZORolePosData { roleId = 37, posIndex = loginBattleUnit.HeroPos[i].posIndex, serverId = loginBattleUnit.HeroPos[i].serverId };
                    break;
            }

            // If no hero data is found, the button keeps only its id, tempId and default values.
            SCHeroTR heroDate = SHeroMgr.Instance.GetHeroDataById(loginBattleUnit.HeroPos[i].roleId);
            if (heroDate != null)
            {
                battleBtn.heroData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(heroDate.name);
                battleBtn.heroData.quality = heroDate.rate_type;
                battleBtn.heroData.profession = heroDate.profession;
                battleBtn.heroData.bigIcon = heroDate.hero_fighting_icon;
                battleBtn.heroData.canUserSkillLihui = heroDate.cartoon_head;//立绘 

                // The localized dialogue text is split on '#' into separate lines.
                battleBtn.heroData.canUserSkillDes = SLanguageMulityMgr.Instance.GetLanguageChValBykey(heroDate.cartoon_dialog).Split('#');//对白
            }
            uiData.battleGroupList.Add(battleBtn);
        }

        // The top bar hides the auto, pause and speed controls, with auto-fight off and speed set
        // to 1.
        uiData.topBaseData = new TopBaseData();
        uiData.topBaseData.autoFight = false;
        uiData.topBaseData.maxPop = 0;
        uiData.topBaseData.addSpeedTimes = 1;
        uiData.topBaseData.display_auto = false;
        uiData.topBaseData.display_pause = false;
        uiData.topBaseData.display_speed = false;
        uiData.topBaseData.fightType = 0;
        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowPassBattleNew), uiData);

        FacadeManager.Instance.SendNotification(NotificationType.BATTLE_END_MOVE_TO_NEXT, "1");
    }

    /// <summary>
    /// Only enemy fight ids 10002, 10004 and 10006 start a battle. Any other id ends the coroutine
    /// without creating oneBtt. In each handled case, StartFight runs from the callback of
    /// InitBattleUnit, so the battle object already exists when StartFight uses it.
    /// </summary>
    IEnumerator StartOneBattle()
    {
        yield return new WaitForSeconds(1.0f);
        SMonsterMgr.Instance.PreloadMonsterData(enemyFightID);
        SMonsterMgr.Instance.PreloadMonsterData(playerFightID);
        yield return null;
        switch (enemyFightID)
        {
            case 10002:
                oneBtt = new OneBattle();
                loginVisitor.PlayVisitorAnim("m_756_sd_p", "summon");
                yield return new WaitForSeconds(1.0f);
                AudioManager.Instance.PlayVoice("e_sdhs");
                yield return new WaitForSeconds(0.85f);
                loginVisitor.PlayVisitorAnim("m_756_sd_p", "stand");
                cameraAnim.PlayCameraAnim(SOLRAZOBeforeLoginCameraAnim.CameraAnimType.ZOOM_IN, null);
                yield return new WaitForSeconds(1.0f);
                loginBattleUnit.InitBattleUnit(oneBtt, enemyFightID, playerFightID, () =>
                {
                StartCoroutine(StartFight());
                });
                break;
            case 10004:
                // Fight 10004 reads guide action 1001, and fight 10006 below reads 1002.
                sGuideActionNewTR = (SFGuideActionNewTR)LocalDataManager.getInstance().GetDataById(1001, typeof(SFGuideActionNewTR));
                oneBtt = new OneBattle();

                loginVisitor.PlayVisitorAnim("m_756_sd_p", "summon");
                AudioManager.Instance.PlayVoice("e_sdzh");
                yield return new WaitForSeconds(1.25f);
                AudioManager.Instance.PlayVoice("e_sdhs");
                yield return new WaitForSeconds(0.6f);
                loginVisitor.PlayVisitorAnim("m_756_sd_p", "stand");
                loginVisitor.PlayEffect(playerFightID);
                loginVisitor.LoadEnemyVisitors("entry");

				// For fight 10004, the battle units are built only when the cutscene's begin
				// callback fires, and the cutscene object is destroyed once they are ready.
				GameObject cutsceneObj = Instantiate(Resources.Load("Prefabs/Beforlogin10004")) as GameObject;
				cutsceneObj.SetActive (true);
				cutsceneObj.AddComponent<CutsceneManager>();
				cutsceneObj.name = "Beforlogin10004";
				StoryPlotManager.Instance.skipFinish = 0;
					cutsceneObj.GetComponent<CutsceneManager> ().PlayCutsceneBegin (() => {
						loginBattleUnit.InitBattleUnit(oneBtt, enemyFightID, playerFightID, () =>
							{
							StartCoroutine(StartFight());
							if(cutsceneObj != null)
							{
								Destroy(cutsceneObj);
							}
							});
					},
						"Beforlogin10004", 1, 1);
                // These timed visitor steps run on their own schedule, separate from the cutscene
                // callback.
                yield return new WaitForSeconds(6);
                loginVisitor.PlayVisitorAnim("m_757_jy_p", "stand");
                yield return new WaitForSeconds(6.25f);
                loginVisitor.LoadPlayerVisitors("h_31_tzls_p","win");
                loginVisitor.LoadPlayerVisitors("h_37_yl_p","win");
                break;
            case 10006:
                sGuideActionNewTR = (SFGuideActionNewTR)LocalDataManager.getInstance().GetDataById(1002, typeof(SFGuideActionNewTR));
                oneBtt = new OneBattle();
                cameraAnim.PlayCameraAnim(SOLRAZOBeforeLoginCameraAnim.CameraAnimType.LOOK_AT_BOSS, null);
                yield return new WaitForSeconds(0.1f);
                loginVisitor.PlayVisitorAnim("m_756_sd_p", () => { });
                cameraAnim.PlayCameraAnim(SOLRAZOBeforeLoginCameraAnim.CameraAnimType.FOLLOW_BOSS, null);
                yield return new WaitForSeconds(2.0f);
                // Fight 10006 builds its units only after the camera has finished circling the
                // boss.
                cameraAnim.PlayCameraAnimMoveRoundBoss(() =>
                {
                    loginBattleUnit.InitBattleUnit(oneBtt, enemyFightID, playerFightID, () =>
                    {
                        StartCoroutine(StartFight());
                    });
                });
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// SetData must come before oneBtt.Init because Init reads the map and seed, and the view is
    /// initialized only after Init has created the battle's managers. RoleInfo and InfoSetting come
    /// from the InitBattleUnit call that triggered this coroutine.
    /// </summary>
    IEnumerator StartFight()
    {
        GameObject oneBattleObj = new GameObject();
        oneBattleObj.name = "OneBattleObj";
        oneBattleObj.transform.SetParent(transform);
        oneBattleObj.transform.localPosition = Vector3.zero;
        oneBattleObj.transform.localScale = Vector3.one;
        viewContext = oneBattleObj.AddComponent<SOLRAZOBattleViewContext>();
        InitUIData();
        SOLRAZOBattleFieldData mapData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(enemyFightID);
        // The camera offset is the global camera x position negated along the right axis, so x = 5
        // gives an offset of -5.
        mapData.camOffset = SOLRAZOLocalDataManager.GlobalData.cameraPos.x * -1 * IXMENEX.StableMath.Vector3.right;
        oneBtt.SetData(loginBattleUnit.RoleInfo, mapData, 1000);
        oneBtt.Init();
        yield return null;
        viewContext.CharInfoSetting = loginBattleUnit.InfoSetting;
        viewContext.Init(oneBtt);
        yield return null;
        // Wave offset 0 and position offset 1.5 replace the method's defaults of 1 and 0, and they
        // are set before GameStart readies the battle.
        oneBtt.SetupBattleFieldOffset(0, 1.5f);
        oneBtt.GameStart(true);

        // initFin is set only after GameStart, so Update starts ticking from the next frame.
        FacadeManager.Instance.SendNotification(70011, oneBtt);
        initFin = true;
    }

    /// <summary>
    /// Serializable description of one unit: its server id, skill id and skill level lists, and
    /// property values.
    /// </summary>
    [System.Serializable]
    public class LoginBattleUnitData
    {
        public string serverID;
        public List<int> skillID;
        public List<int> skillLevel;
        public LoginBattleUnitProperty[] props;
    }

    /// <summary>
    /// One property entry, pairing a property type with its value.
    /// </summary>
    [System.Serializable]
    public class LoginBattleUnitProperty
    {
        public PropType type;
        public float value;
    }

    /// <summary>
    /// Both ids move forward by 2. Starting from the defaults 10003/10004, the next fight is
    /// 10005/10006, which restarts because 10006 is not above 10006. After that fight the ids
    /// become 10007/10008, which runs the final branch.
    /// </summary>
    void BattleEnd()
    {
        playerFightID+=2;
        enemyFightID+=2;
        initFin = false;

        if (enemyFightID == 10006)
        {
            Debuger.Log(string.Format("gsdkReport:[para1:guide_small_boss_battle_end]:{0}", SystemInfo.deviceUniqueIdentifier), string.Empty);
        }
        if (enemyFightID == 10008)
        {
            Debuger.Log(string.Format("gsdkReport:[para1:guide_sd_battle_end]:{0}", SystemInfo.deviceUniqueIdentifier), string.Empty);
        }

        if (enemyFightID <= 10006)
        {
            FacadeManager.Instance.SendNotification(NotificationType.CHECK_GUIDE_COMMAND, null);
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
            if (viewContext != null) Destroy(viewContext.gameObject);
            if (oneBtt != null) oneBtt.OnDestroy();
            loginBattleUnit.ClearBattleUnitData();

            // The camera is moved up one level before its old parent is destroyed, so the camera
            // itself is kept.
            Transform transCam = BattleFieldManager.Instance.FightCamControl.MyCamera.transform;
            if (transCam != null)
            {
                Transform camP = transCam.parent;
                transCam.SetParent(camP.parent);
                Destroy(camP.gameObject);
            }
            // StartAgainFight waits 1.4 seconds in total before calling InitLoginBattle again.
            // Meanwhile the camera zooms out.
            StartCoroutine(StartAgainFight());

            cameraAnim.PlayCameraAnim(SOLRAZOBeforeLoginCameraAnim.CameraAnimType.ZOOM_OUT, null);
        }
        else //boss end
        {
            Camera playerCam = BattleFieldManager.Instance.FightCamControl.MyCamera;
            if (playerCam != null)
            {
                GameObject myCam = GameObject.Find("MyCam");
                if (myCam != null)
                {
                    myCam.transform.localEulerAngles = new Vector3(35.0f, 0, 0);
                    myCam.transform.localPosition = new Vector3(0.4f, 24.0f, -32.0f);
                }
            }

            // Marks the pre-login battles as finished in PlayerPrefs before the closing dialog and
            // fade.
            PlayerPrefs.SetInt("BeforeLoginFinish", 1);
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
            loginVisitor.BattleVisitorDialog(enemyFightID, () =>
            {
                StartCoroutine(SetEndBattleMask(() =>
                    {
                        StartCoroutine(EndBattleToChangeStory());
                    }));
            });
        }

        // Monster data is released on both paths, and StartOneBattle preloads it again for the
        // next fight.
        SMonsterMgr.Instance.ReleaseMonsterData();
    }


    IEnumerator StartAgainFight()
    {
        yield return new WaitForSeconds(0.2f);
        loginVisitor.LoadPlayerVisitors("h_41_nl_p", "stand_ui");
        yield return new WaitForSeconds(1.2f);
        InitLoginBattle();
    }

    /// <summary>
    /// Places a black image under the LoginScene object of the UI root, with zero offsets, and
    /// plays its animation from the start. It calls the action after 1.2 seconds, and keeps the
    /// mask in blackMask so that EndBattleToChangeStory can destroy it.
    /// </summary>
    IEnumerator SetEndBattleMask(System.Action _action)
    {
        Transform loginScene = GameObject.FindGameObjectWithTag("UIRoot").transform.Find("LoginScene");
        blackMask = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/Battle/BeforeLoginBattleBlackImg", true)) as GameObject;
        blackMask.transform.SetParent(loginScene);
        blackMask.transform.localPosition = Vector3.zero;
        blackMask.transform.localScale = Vector3.one;
        blackMask.gameObject.GetComponentInChildren<Animator>().Play("EndBeforeLoginFightBlack",0,0);
        blackMask.GetComponent<RectTransform>().offsetMax = Vector2.zero;
        blackMask.GetComponent<RectTransform>().offsetMin = Vector2.zero;
        yield return new WaitForSeconds(1.2f);
        if (_action != null)
        {
            _action();
        }
    }

    /// <summary>
    /// Lets other code run the same end sequence that Update starts when the battle reaches OVER.
    /// </summary>
    public void BattleEndBeforeLoginFight()
    {
        BattleEnd();
    }

    /// <summary>
    /// Final teardown: clears the cached views, destroys the view and the battle, brings the scene
    /// back, and removes the mask 0.5 seconds after the camera reset, before the relogin.
    /// </summary>
    IEnumerator EndBattleToChangeStory()
    {
        CacheBattleViewElement.ClearCacheBattleBlood();
        CacheBattleViewElement.ClearCacheSpawnSkillTimeNote();
        Debuger.Log("gsdkReport:[para1:guide_experience_end]", string.Empty);

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        if (viewContext != null)
        {
            Destroy(viewContext.gameObject);
        }
        if (oneBtt != null)
        {
            oneBtt.OnDestroy();
        }
		loginBattleUnit.ClearBattleUnitData ();

		if(sceneObj != null)
		{
			sceneObj.SetActive(true);
		}

        Transform transCam = BattleFieldManager.Instance.FightCamControl.MyCamera.transform;
        if (transCam != null)
        {
            // The camera is detached from its parent and marked DontDestroyOnLoad, so it persists
            // across scene loads, and it is reset to a fixed angle and position.
            if (transCam.transform.parent != null) transCam.transform.parent.DetachChildren();
            GameObject.DontDestroyOnLoad(transCam.gameObject);

            transCam.transform.localEulerAngles = new Vector3(35.0f, 0, 0);
            transCam.transform.localPosition = new Vector3(0.4f, 24.0f, -32.0f);
        }

        yield return new WaitForSeconds(0.5f);
        if (blackMask != null) Destroy(blackMask);
        Utils.ReLogin();
        PlayerPrefs.SetInt("beforLoginBattle", 1);
    }

    /// <summary>
    /// Before OVER, the logic update runs ahead of the view update each frame. BattleEnd clears
    /// initFin, so the OVER branch runs only once per battle.
    /// </summary>
    void Update () {


        if (initFin == false)
        {
            return;
        }

        if (oneBtt != null && viewContext != null)
        {
            if (oneBtt.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
            {
                //增加游戏战斗外部系统结束逻辑
                BattleEnd();
                FacadeManager.Instance.SendNotification(NotificationType.END_BATTLE, null);
            }
            else
            {
                oneBtt.Update(Time.deltaTime, Time.timeScale);
                viewContext.ViewUpdate();
            }
        }
	}

    /// <summary>
    /// The view's late update runs only while a battle is initialized.
    /// </summary>
    void LateUpdate()
    {
        if (initFin == false)
        {
            return;
        }

        if (viewContext != null)
        {
            viewContext.ViewLateUpdate();
        }
    }

    /// <summary>
    /// Pauses the logic and the view together. It needs a battle already created by StartOneBattle
    /// and StartFight.
    /// </summary>
    public void GamePause()
    {
        oneBtt.GamePause();
        viewContext.GamePause();
    }

    /// <summary>
    /// Resumes the logic and the view together, under the same condition as GamePause.
    /// </summary>
    public void GameContinue()
    {
        oneBtt.GameContinue();
        viewContext.GameContinue();
    }
}
