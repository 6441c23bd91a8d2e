/*
 * Builds the moving UI markers used in fights and the main city. Most methods load a prefab
 * through AssetResourcesMgr, instantiate it and attach a behaviour component; several also
 * initialize it and pass the new GameObject to FacadeManager as a notification, so whichever
 * listener handles that message receives it. The blood bar, buff list and heart soul tip come from
 * CacheBattleViewElement pools instead of a fresh Instantiate. CreateNpcHeadMessage is the checked
 * path for main-city head UI: it validates its inputs, picks the component from the prefab name,
 * attaches an NpcUIPosUpdater and registers the result with its owner.
 */
using UnityEngine;
using UnityEngine.UI;
using MainCityAI;

public class ContinuousMoveFactory {
    public ContinuousMoveFactory() {
    }
    public static MapHumanState CreatMapHumanState(object _obj)
    {
        // A fresh copy of fightFlagPrb is made on every call and MapHumanState is added at
        // runtime. InitHumanStateItem runs before the notification, so the AddItemMapMovePanel
        // listener receives a marker that is already configured.
        GameObject item = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/Fight/fightFlagPrb"));
        MapHumanState hs = item.AddComponent<MapHumanState>();
        hs.InitHumanStateItem(_obj);
        FacadeManager.Instance.SendNotification((int)NotifyTypes.AddItemMapMovePanel, item);
        return hs;
    }

    /// <summary>
    /// 无限魂狱挑战关卡国家flag
    /// </summary>
    /// <param name="_obj"></param>
    /// <returns></returns>
    public static WlhstFlagState CreatWlhstFlagState(object _obj)
    {
        // Follows the same flow as CreatMapHumanState, with the wlhstFlagPrb prefab and the
        // ADDWlhstFlag message. _obj is passed straight through to
        // WlhstFlagState.InitHumanStateItem.
        GameObject flagone = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/FightActive/wlhstFlagPrb"));
        WlhstFlagState flagState = flagone.AddComponent<WlhstFlagState>();
        flagState.InitHumanStateItem(_obj);
        FacadeManager.Instance.SendNotification((int)NotifyTypes.ADDWlhstFlag, flagone);
        return flagState;
    }

    //功能界面上自行移动的提示类
    public static GuideNPCFuncation CreatNPCFunctionState(object _obj)
    {
        // No notification is sent, and Instantiate is called without a parent. The copy therefore
        // starts at the scene root, and the caller has to attach it somewhere.
        GameObject item = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/Fight/fightFlagPrb"));
        GuideNPCFuncation hs = item.AddComponent<GuideNPCFuncation>();
        hs.InitGuideNPCFuncationItem(_obj);
        return hs;
    }
    public static GuideFightNPCFunction CreateFightNPCFunctionState(object _ojb)
    {
        // Same as CreatNPCFunctionState, but with GuideFightNPCFunction and its own init method.
        // The result is likewise left unparented.
        GameObject item = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/Fight/fightFlagPrb"));
        GuideFightNPCFunction hs = item.AddComponent<GuideFightNPCFunction>();
        hs.InitFightGuideNPCFuncationItem(_ojb);
        return hs;
    }

    public static PassBattleBlood CreatPassBattleBlood(int _type)
    {
        // The bar comes from a pool keyed by _type. PassBattleBlood keeps that type in bloodType,
        // so DestroyThisGameObject returns the bar to the same pool.
        PassBattleBlood pbl = CacheBattleViewElement.GetBloodCacheObj(_type);   
        pbl.InitPassBattleBlood(_type);
        FacadeManager.Instance.SendNotification(DataNotifyType.BUILD_TO_FIGHT_BILLBOARD, pbl.gameObject);
        // A pooled bar can come back inactive, so it is switched on after the notification;
        // CreateFightBuffList does the same.
        if (!pbl.gameObject.activeInHierarchy)
        {
            pbl.gameObject.SetActive(true);
        }
        // Translate uses the object's local axes by default, so this moves the bar 10000 units
        // down its local y axis from wherever it sits after the notification has been handled.
        pbl.transform.Translate(new UnityEngine.Vector3(0,-10000, 0));
        return pbl;
    }

    public static CollectSoulPrb CreatCollectSoulPrb()
    {
        // Instantiated fresh and announced with DragRefreshElement. InitCollectSoulPrb takes no
        // data, so all setup lives in the component.
        GameObject csp = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/Fight/collectSoulPrb"));
        CollectSoulPrb csc = csp.AddComponent<CollectSoulPrb>();
        csc.InitCollectSoulPrb();
        FacadeManager.Instance.SendNotification((int)NotifyTypes.DragRefreshElement, csp);
        return csc;
    }

    public static BossSitDialog CreatBossSitDialog(Transform _trans, float _height)
    {
        GameObject boss = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/Fight/BossSitDialog"));
        BossSitDialog bsd = boss.AddComponent<BossSitDialog>();
        // The dialog receives the transform and height it is given, then is announced with the
        // same DragRefreshElement message as the soul collector.
        bsd.InitialData(_trans, _height);
        FacadeManager.Instance.SendNotification((int)NotifyTypes.DragRefreshElement, boss);
        return bsd;
    }

    /// <summary>
    /// 主城头顶NPC提示
    /// </summary>
    /// <param name="uiParent"></param>
    /// <param name="owner"></param>
    /// <param name="name"> 预制件名称</param>
    /// <param name="param"></param>
    /// <param name="offset">偏移量</param>
    /// <param name="scale">缩放系数</param>
    /// <param name="personHeight">人物的高度</param>
    /// <param name="moveDuration">移动时间,两帧之间渐变</param>
    /// <returns></returns>
    public static MainCityNPCBaseFuncation CreateNpcHeadMessage(Transform uiParent,MainCityAI.BaseMainCityChar owner, string name, string param, Vector3 offset, Vector3 scale, float personHeight = 2.0f, float moveDuration = 0.1f, string path = "Prefabs/Fight/")
    {
        // Each failed check logs the combined path and name and returns null, so callers must test
        // the result. With the default path, name "mainCityTipPrb" is loaded from
        // "Prefabs/Fight/mainCityTipPrb".
        if(string.IsNullOrEmpty(name))
        {
            Debuger.LogError(string.Format("文件名不正确 : {0}{1}", path, name));
            return null;
        }

        if (uiParent == null)
        {
            Debuger.LogError(string.Format("未找到父物体 : {0}{1}", path, name));
            return null;
        }

        if (owner == null)
        {
            Debuger.LogError(string.Format("未找到npc : {0}{1}", path, name));
            return null;
        }

        UnityEngine.Object uiObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(string.Format("{0}{1}",path,name));

        if (uiObj == null)
        {
            Debuger.LogError(string.Format("创建头顶NPC UI失败!不存在的路径 : {0}{1}", path, name));
            return null;
        }

        // LoadUIPrefab returns a UnityEngine.Object. The as-cast gives null when the asset at that
        // path is something other than a GameObject, and that case is reported separately from a
        // missing asset.
        GameObject uiItem = uiObj as GameObject;
        if ( uiItem== null)
        {
            Debuger.LogError(string.Format("创建头顶NPC UI失败! 此路径 : {0}{1} 的预制不是一个UI物体", path, name));
            return null;
        }

        GameObject cloneObj = GameObject.Instantiate(uiItem) as GameObject;
        MainCityNPCBaseFuncation npcBase = null;
        // Naming the clone after the prefab drops Unity's "(Clone)" suffix.
        cloneObj.name = name;
        // SetParent is called with its default worldPositionStays, so the clone keeps its world
        // position at this point.
        cloneObj.transform.SetParent(uiParent);
        
        // The prefab name decides which MainCityNPCBaseFuncation subtype is fetched through
        // Utils.GetComponentIfNotExist. Every listed case passes the same owner, path, name,
        // param, scale and moveDuration to Init.
        switch (name)
        {
            case "mainCityWarningPrb":
                {
                    var oldUI = Utils.GetComponentIfNotExist<MainCityGuideNPCFuncation>(cloneObj);
                    npcBase = oldUI;
                    oldUI.Init(owner, path, name, param,scale, moveDuration);
                    // Only while the guide is running does the warning prefab also send
                    // MAIN_CITY_ADD_UI_BILL_BOARD with the "load_Warning" key.
                    if (SimpleSingleton<GuideControl>.Instance.GuideRunning)
                    {
                        FacadeManager.Instance.SendNotification((int)NCmdMainCity.MAIN_CITY_ADD_UI_BILL_BOARD, "load_Warning");
                    }
                }
                break;
            case "mainCityTipPrb":
                {
                    var oldUI = Utils.GetComponentIfNotExist<MainCityNPCTipFuncation>(cloneObj);
                    npcBase = oldUI;
                    oldUI.Init(owner, path, name, param, scale, moveDuration);
                }
                break;
            case "onlinestam"://在线有礼
                {
                    var oldUI = Utils.GetComponentIfNotExist<OnlineAwardGet>(cloneObj);
                    npcBase = oldUI;
                    oldUI.Init(owner, path, name, param, scale, moveDuration);
                }
                break;
                
            case "mainCityDrawPrb":
                {    var oldUI = Utils.GetComponentIfNotExist<MainCityDrawTipFuncation>(cloneObj);
                     npcBase = oldUI;
                     oldUI.Init(owner, path, name, param, scale, moveDuration);
                }
                break;

			case "holidayOpen":
					{
						var oldUI = Utils.GetComponentIfNotExist<MainCityHolidayOpenHint>(cloneObj);
						npcBase = oldUI;
						oldUI.Init(owner, path, name, param, scale, moveDuration);
					}
					
					break;
            default:
                break;
        }

        // 挂载 NPC 头顶提示 UI 更新类
        NpcUIPosUpdater posUpdater = Utils.GetComponentIfNotExist<NpcUIPosUpdater>(npcBase.transform);
        posUpdater.Init(npcBase, owner.MTran, offset,personHeight);

        // The owner adds the new head UI to its cache only after the updater has been set up.
        owner.AddCacheHeadUIByObj(npcBase);
        return npcBase;
    }

	/// <summary>
	/// Loads the same mainCityWarningPrb as CreateNpcHeadMessage but skips Init, parenting and the
	/// position updater, so the caller finishes the setup.
	/// </summary>
	public static MainCityGuideNPCFuncation CreateNewMainCityNPCFunctionState() {
		UnityEngine.Object uiObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(string.Format("Prefabs/Fight/mainCityWarningPrb")); 
		GameObject uiItem = uiObj as GameObject;
		GameObject item = GameObject.Instantiate (uiItem);
		MainCityGuideNPCFuncation mainCityHint = item.transform.GetOrAddComponent<MainCityGuideNPCFuncation> ();
		return mainCityHint;
	}

	/// <summary>
	/// Only the mainCityTipPrb copy and its MainCityNPCTipFuncation component are created here. No
	/// Init runs, and the copy is not parented.
	/// </summary>
	public static MainCityNPCTipFuncation CreateMainCityNPCHeadTip (Transform ownerTran) {
		UnityEngine.Object uiObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(string.Format("Prefabs/Fight/mainCityTipPrb")); 
		GameObject uiItem = uiObj as GameObject;
		GameObject item = GameObject.Instantiate (uiItem);
		MainCityNPCTipFuncation mainCityHint = item.transform.GetOrAddComponent<MainCityNPCTipFuncation> ();
		return mainCityHint;
	}

    // 在线有礼
    public static OnlineAwardGet CreateOnlineAward(MainCityAI.BaseMainCityChar baseMainCityChar = null)
    {
        // Creates the onlinestam prefab with a plain AddComponent and no Init call, unlike the
        // onlinestam branch of CreateNpcHeadMessage.
        UnityEngine.Object uiObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(string.Format("Prefabs/Fight/onlinestam"));
        GameObject uiItem = uiObj as GameObject;
        GameObject item = GameObject.Instantiate(uiItem);
        OnlineAwardGet awardget = item.AddComponent<OnlineAwardGet>();
        return awardget;
    }


    // 浮动竞技场开启提示
    public static OnLineOpenArena CreateOnLineArena()
    {
        // comMovePrb is shared by this method, CreateStrengthGuide and CreateMainCityEnter; the
        // attached component is what sets the three apart.
        UnityEngine.Object uiObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(string.Format("Prefabs/Fight/comMovePrb"));
        GameObject uiItem = uiObj as GameObject;
        GameObject item = GameObject.Instantiate(uiItem);
        OnLineOpenArena awardget = item.AddComponent<OnLineOpenArena>();
        // The arena countdown is read once from PlayerInfoManager at creation time and handed to
        // Init.
        awardget.Init(SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.LeftOpenTime);
        return awardget;
    }

    // 强化
    public static StrengthGuideNote CreateStrengthGuide()
    {
        UnityEngine.Object uiObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(string.Format("Prefabs/Fight/comMovePrb"));
        GameObject uiItem = uiObj as GameObject;
        GameObject item = GameObject.Instantiate(uiItem);
        StrengthGuideNote sgn = item.AddComponent<StrengthGuideNote>();
        sgn.Initial("ui_btn_zc_yls");
        return sgn;
    }

    public static void CreateMainCityEnter(string _img,Vector3 _height,Transform _trans)
    {
        UnityEngine.Object uiObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(string.Format("Prefabs/Fight/comMovePrb"));
        GameObject uiItem = uiObj as GameObject;
        GameObject item = GameObject.Instantiate(uiItem);
        var parent = MainCityAI.AreaNPCManager.Instance.NpcUIRootTran;
        // The entry is placed under AreaNPCManager's NPC UI root. SetParent keeps world scale by
        // default, so localScale is reset to one to match the root.
        item.transform.SetParent(parent.transform);
        item.transform.localScale = Vector3.one;
        FunctionEnter fe = item.AddComponent<FunctionEnter>();
        fe.Initial(_img, _height,_trans);
    }

    #region CreateFightBuffList
    /// <summary>
    /// 开启城池战挑战，头顶的buff显示
    /// </summary>
    /// <param name="_type">0是有Level，1是没有Level</param>
    public static BattleBuffIcon CreateFightBuffList(int _type)
    {
        // The buff list comes from CacheBattleViewElement and is announced on the same billboard
        // message as the blood bar.
        BattleBuffIcon bbi = CacheBattleViewElement.GetBuffList();
        FacadeManager.Instance.SendNotification(DataNotifyType.BUILD_TO_FIGHT_BILLBOARD, bbi.gameObject);
        // Offsets passed to Initial: _type 1 gives y -70, any other value keeps y -50, and x is 0
        // in both cases. For example, CreateFightBuffList(1) calls Initial(-70, 0).
        float y_height = -50f;
        float x_height = 0;
        if (_type==1)
        {
            y_height = -70;
        }
     
        if (!bbi.gameObject.activeInHierarchy)
        {
            bbi.gameObject.SetActive(true);
        }
        bbi.Initial(y_height, x_height);
        return bbi;
    }    
    #endregion


    public static heartSoulBattleTip CreateHeartSoulBattleTip()
    {
        // A pooled tip with no init step here; the billboard notification is its only setup.
        heartSoulBattleTip haearttip = CacheBattleViewElement.GetHeartSoulTipObj();
        FacadeManager.Instance.SendNotification(DataNotifyType.BUILD_TO_FIGHT_BILLBOARD, haearttip.gameObject);
        return haearttip;
    }

}
