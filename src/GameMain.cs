using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using GameQualitySetting;
using UnityEngine.Analytics;
using EventCenter;
using JalviNor;
using ResourceSys;
using UnityEngine.UI;


public class GameMain : Singleton<GameMain> {

    private GameServerState _gameState;
    private ChatServerState _chatState;
    private List<DownloadLanguagePackageMgr.VersionInfoData> versionInfoDatas=new List<DownloadLanguagePackageMgr.VersionInfoData>();
    public GameServerState gameState
    {
        get
        {
            return _gameState;
        }

        set
        {
            _gameState = value;
           
        }
    }
    public ChatServerState chatState
    {
        get
        {
            return _chatState;
        }

        set
        {
            _chatState = value;

        }
    }

    public void setDesignContentScale()
    {
        int newWidth = 0, newHeight = 0;
        if(newWidth==0&&newHeight==0)
        {
            int currScreenW = Screen.currentResolution.width;
            int currScreenH = Screen.currentResolution.height;
            int designW = 1920;
            int designH = 1080;
            float designAsp = (float)designW / (float)designH;
            float screenAsp = (float)currScreenW / (float)currScreenH;
            if (designAsp < screenAsp)
            {                   
                designW = Mathf.FloorToInt(designH * screenAsp);
            }
            else if (designAsp > screenAsp)
            {                    
                designH = Mathf.FloorToInt(designW / screenAsp);
            }
            float scale = (float)designW / (float)currScreenW;
            if (scale < 1)
            {                
                newWidth = designW;
                newHeight = designH;
            }            
        }
        if (newWidth > 0 && newHeight > 0)
        {   
            newWidth = (newWidth % 2 == 0) ? (newWidth + 1) : (newWidth - 1);
            Screen.SetResolution(newWidth, newHeight, true);
        }
    }

    void Awake()
    {

        setDesignContentScale();

        URL.URLInit();

        Debuger.SetDebugerStatus(URL.IsOpenDebug);
     
        try //关闭motion等日志搜集系统
        {
            Analytics.enabled = false;
            Analytics.deviceStatsEnabled = false;
            Analytics.limitUserTracking = false;
        }
        catch
        {
            Debuger.Log("GameMain Awake No PerformanceReporting");
        }
        
        Singleton<SDKManager>.Instance.Init();
        Singleton<TapDBSDKManager>.Instance.Execute(TAPDB_SDK_TYPE.INIT);
        Debuger.Log("gameMain:TapDB初始化完成");
        Singleton<FacebookSdkManager>.Instance.Execute(FB_SDK_TYPE.INIT);
		Debuger.Log("gameMain:Facebook初始化完成");
		Singleton<GoogleSdkManager>.Instance.Execute(GG_SDK_TYPE.INIT);
        Debuger.Log("gameMain: Google初始化完成");

        InitLanguage();
    }
    private const string DATA_ERROR_COUNT_KEY = "TALTANO_DATA_ERROR_COUNT";
    #region initLanguage
    /// <summary>
    /// 初始化多语言版本
    /// </summary>
    /// 
    private void InitLanguage()
    {

            PlayerPrefs.SetInt("IsDownLoadLanguagePackage",0);
        
#if  !UNITY_WEBGL
        if (!PlayerPrefs.HasKey("Language"))
        {
            PlayerPrefs.SetString("Language", URL.cJson.language);
        }
        if (Application.platform == RuntimePlatform.WindowsEditor && PlayerPrefs.GetString("Language") != URL.cJson.language)
        {
            PlayerPrefs.SetString("Language", URL.cJson.language);
        }
#endif
        GetVersionInfo();
     
    }
    public void GetVersionInfo()
    {
        if (!Directory.Exists(UpdateResVersion.HotFixPath.local_assetBundle_path))
        {
            Directory.CreateDirectory(UpdateResVersion.HotFixPath.local_assetBundle_path);
        }
        if (!File.Exists(UpdateResVersion.HotFixPath.hotfix_download_version_path))
        {
            File.Create(UpdateResVersion.HotFixPath.hotfix_download_version_path).Dispose();
        }
        FileStream fss = File.OpenRead(UpdateResVersion.HotFixPath.hotfix_download_version_path);
        StreamReader sr = new StreamReader(fss);
        string versionString = string.Empty;
        if (sr != null)
        {
            versionString = sr.ReadToEnd();

            sr.Close();
            fss.Close();
        }
        if (!string.IsNullOrEmpty(versionString))
        {
            versionInfoDatas = LitJson.JsonMapper.ToObject<List<DownloadLanguagePackageMgr.VersionInfoData>>(versionString);
        }
        if (versionInfoDatas == null || versionInfoDatas.Count < 1)
        {
            versionInfoDatas = new List<DownloadLanguagePackageMgr.VersionInfoData>();
            for (int i = 0; i < 4; i++)
            {
                DownloadLanguagePackageMgr.VersionInfoData versionInfoData = new DownloadLanguagePackageMgr.VersionInfoData();
                versionInfoData.versionName = Enum.GetName(typeof(LanguageType), i);
                versionInfoData.flag = 1;
                versionInfoDatas.Add(versionInfoData);
            }
        }
        else
        {
            for (int i = 0; i < versionInfoDatas.Count; i++)
            {
                if (versionInfoDatas[i].versionName == PlayerPrefs.GetString("Language"))
                    versionInfoDatas.Remove(versionInfoDatas[i]);
            }
            DownloadLanguagePackageMgr.VersionInfoData versionInfoData = new DownloadLanguagePackageMgr.VersionInfoData();
            versionInfoData.versionName = PlayerPrefs.GetString("Language");
            versionInfoData.flag = 1;
            versionInfoDatas.Add(versionInfoData);
        }        
        string versionJson = LitJson.JsonMapper.ToJson(versionInfoDatas);
		Debuger.Log("languageversion json:"+versionJson);
		fss = File.Create(UpdateResVersion.HotFixPath.hotfix_download_version_path);
        StreamWriter sw = new StreamWriter(fss);
        if (sw != null)
        {
            sw.Write(versionJson);

            sw.Flush();
            sw.Close();
            fss.Close();
        }
    }
    #endregion    

    IEnumerator Start()
    {
        yield return null;
        GameObject uiGame = GameObject.FindGameObjectWithTag("UIRoot");
        if (uiGame != null)
        {
            CanvasScaler cs = uiGame.GetComponent<CanvasScaler>();
            if (cs != null)
            {
                if (Utils.GetCamAdapterView(1f) < 1f)
                {
                    cs.matchWidthOrHeight = 1f;
                    Utils.UIADAPTERTYPE = 1;
                }
                else
                {
                    cs.matchWidthOrHeight = 0f;
                    Utils.UIADAPTERTYPE = 0;
                }
            }
        }

        int waringLevel = GameQualityManager.GetDeviceWaringLevel();
        if (waringLevel != 0)
        {
            int continueGameState = 0;
            if (waringLevel > 1)
            {
                SimpleSingleton<UpdateTipControl>.Instance.SingleShow(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.EQUIP_TOO_LOW), false, () =>
                {
                    continueGameState = -1;
                }, () =>
                {
                    continueGameState = -1;
                });
            }
            else if (waringLevel == 1)
            {
                SimpleSingleton<UpdateTipControl>.Instance.SingleShow(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.EQUIP_TOO_LOW_CONTINUES), true, () =>
                {
                    continueGameState = 1;
                }, () =>
                {
                    continueGameState = -1;
                });
            }
            while (continueGameState == 0)
            {
                yield return null;
            }
            if (continueGameState == -1)
            {
                Utils.GameQuit();
                yield break;
            }
        }

        OpenOrHideBgCam(false);
        yield return null;
        DontDestroyOnLoad(gameObject);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Input.multiTouchEnabled = false;
        
        FacadeManager.Instance.InitControl();
        Singleton<UIMgr>.Instance.Initial();

        Singleton<UpdateVersionMgr>.Instance.CheckUpdateVersion();

        if (Application.platform == RuntimePlatform.Android)
        {
            try
            {
                using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        activity.Call("ServiceCrashProtect");
                    }
                }
            }
            catch (Exception e)
            {
                Debuger.LogError("ysjactivity.jar 异常 " + e);
            }
        }
    }

    private void OpenOrHideBgCam(bool _isShow)
    {
        GameObject bgGo = GameObject.Find("UICam");
        if (bgGo != null)
            bgGo.GetComponent<Camera>().enabled = _isShow;
    }
    public void VideoOverIE()
    {
        Debuger.Log("GameMain VideoOverIE 1");
        Singleton<TimeManager>.Instance.Initial();
        Debuger.Log("GameMain VideoOverIE 2");
        Debuger.Log("GameMain VideoOverIE 3");
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Debuger.Log("GameMain VideoOverIE 4");
            if (Singleton<UpdateVersionMgr>.Instance.IsOpenUpdate)
            {
                Debuger.Log("AppRuningCheckUpdate");
                Singleton<UpdateVersionMgr>.Instance.RunCheckUpdate();
                Debuger.Log("GameMain VideoOverIE 5");
            }
            else
            {
                Debuger.Log("GameMain VideoOverIE 6");
                //初始化各个manager
                Debuger.Log("GameMain VideoOverIE 7");
                InitialAllManager();
                Debuger.Log("GameMain VideoOverIE 8");

                LocalDataManager.getInstance().StartLoad(OnDBReady);
            }
        }
        else
        {
            Debuger.Log("GameMain VideoOverIE 9");
            //初始化各个manager
            InitialAllManager();
            Debuger.Log("GameMain VideoOverIE 10");

            LocalDataManager.getInstance().StartLoad(OnDBReady);
        }
        OpenOrHideBgCam(true);
    }

    //更新后初始化
    public void OnUpdateSuccess()
    {

        Debuger.Log("updatesucess");
        InitialAllManager();

        LocalDataManager.getInstance().StartLoad(OnDBReady);

        Debuger.Log("OnDBReady Enter");

    }

    void OnDBReady(bool succeed)
    {
        if (succeed)
        {
            StartCoroutine(OnDBReadyProcess());
        }
        else
        {
            int errorCount = PlayerPrefs.GetInt(DATA_ERROR_COUNT_KEY, 0);
            PlayerPrefs.SetInt(DATA_ERROR_COUNT_KEY, errorCount + 1);
            if (errorCount < 1)
            {
                SimpleSingleton<UpdateTipControl>.Instance.SingleShow(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.GAME_DATA_LOAD_FAILED), false, Utils.GameQuit);
            }
            else
            {
                SimpleSingleton<UpdateTipControl>.Instance.SingleShow(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.GAME_DATA_ERROR), false, Utils.GameQuit);
            }
           
        }
    }
    IEnumerator OnDBReadyProcess()
    {
        SimpleSingleton<HotFixMgr>.Instance.Initial();
        yield return null;
        Singleton<UIMgr>.Instance.InitialHotFixUI();
        yield return null;
        //初始化音乐

        SimpleSingleton<AudioManager>.Instance.LoadAudioData();
        SimpleSingleton<AudioManager>.Instance.PlaySignInBGM();
        yield return null;
        //读取小红点信息
        SimpleSingleton<RedManager>.Instance.InitRedPointBySql();
        yield return null;
        Utils.CallHotFixMgrInit("EverydayFlushManager", "get_Instance", "Init");
        Utils.CallHotFixMgrInit("TeamSportRoomDataManager", "get_Instance", "Init");
        Utils.CallHotFixMgrInit("TeamSportFieldDataManager", "get_Instance", "Init");

        TimeSyncManager.Instance.Init().SetParams(60, false, false);
        yield return null;
        yield return null;

        //打开登录界面
        Debuger.Log("打开UIWindowLoginNew界面");
        FacadeManager.Instance.SendNotification(80005, new HotFixWinData() { winName = "TALTANO_HotFix.UIWindowLoginNew", data = 1 });
      
        yield return null;
        //加载完毕，关闭载入界面
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowUpdate));
        Debuger.Log("OnDBReady End");
    }

    void InitialAllManager()
    {
        

        Singleton<SysIndicationMessage>.Instance.Initialize();
        //缓存初始化信息
        Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_INIT_RES);
        Singleton<AssetResourcesMgr>.Instance.Initialize();
        Singleton<NetworkMgr>.Instance.Initialize();
    }


    void OnApplicationFocus(bool focus)
    {
        Application.targetFrameRate = 30;
    }

    public void OnApplicationPause(bool pauseStatus)
    {
        FacadeManager.Instance.SendNotification(NotificationType.APPLICATION_PAUSE, pauseStatus);
        EventCenter.CEventMgr _event = CEventMgr.Instance;
        if (_event != null)
        {
            _event.CreateEventInst.AddParam(new object[] {
                pauseStatus
            }).PostSelf("EVENT_ON_GAME_PAUSE");
        }
        if (pauseStatus)
        {
            Application.targetFrameRate = 1;
            Singleton<TapDBSDKManager>.Instance.Execute(TAPDB_SDK_TYPE.STOP);
        }
        else
        {
            setDesignContentScale();
            Application.targetFrameRate = 30;
            Singleton<TapDBSDKManager>.Instance.Execute(TAPDB_SDK_TYPE.RESUME);
        }
    }

    void OnApplicationQuit()
    {
        Singleton<NetworkMgr>.Instance.DisConnectQueueServer();
        Singleton<NetworkMgr>.Instance.DisConnectGameServer();
        Singleton<NetworkMgr>.Instance.DisConnectChatServer();
        Singleton<ResMgr>.Instance.OnDestroy();
        Singleton<TimeManager>.Instance.OnDestroy();
        DataCenter.packetProcesser.OnDestroy();
        Singleton<UIMgr>.Instance.OnDestroy();

        SimpleSingleton<AudioManager>.Instance.UnloadBank();
        LocalDataManager.getInstance().Clean();
        SOLRAZOLocalDataManager.Instance.Clean();
    }

    private GameObject pluginGame;
    private GameObject newPluginGame;
    private bool isShow = false;
    void Update()
    {
        if (SimpleSingleton<PlayerInfoManager>.Instance.ServerGMAuthority != 1 || SimpleSingleton<PlayerInfoManager>.Instance.UserGMAuthority != 1)
        {
            if (URL.IsOpenLocalGM == false)
                return;
        }
        if (Input.GetKeyUp(KeyCode.F1))
        {
            ShowOrHidePlugin();
        }
        if (Input.GetKeyUp(KeyCode.F2))
        {
            ShowOrHideNewPlugin();
        }
        if (Input.GetMouseButtonDown(0))
        {
            startCalTime = Time.realtimeSinceStartup;
            isHandle = false;
        }
        else if (Input.GetMouseButton(0) && !isHandle)
        {
            if (Time.realtimeSinceStartup - startCalTime > 3)
            {
                if (Input.mousePosition.x < 100)
                {
                    if (Input.mousePosition.y > Screen.height - 100)
                    {
                        ShowOrHidePlugin();
                        isHandle = true;
                    }
                }
            }
        }
    }
    bool isHandle = false;


    float startCalTime = 0;

    private LinkedList<IEnumerator> updaters = new LinkedList<IEnumerator>();
    void LateUpdate()
    {
        // 状态机辗转
        if (updaters.Count > 0)
        {
            var node = updaters.First;
            while (node != null)
            {
                if ((node.Value as IEnumerator).MoveNext() == false)
                {
                    LinkedListNode<IEnumerator> tmp = node;
                    node = tmp.Next;
                    updaters.Remove(tmp);
                }
                else
                {
                    node = node.Next;
                }
            }
        }
    }

    public void RegisterUpdater(IEnumerator updater)
    {
        if (updater == null)
            return;
        updaters.AddLast(updater);
    }

    void ShowOrHidePlugin()
    {
        if (pluginGame == null)
        {
            pluginGame = Utils.AddRectTransChild(GameObject.FindGameObjectWithTag("UIRoot"), Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/Common/PluginInGame", false));
            if (pluginGame == null)
                return;
        }
        isShow = !isShow;
        pluginGame.SetActive(isShow);
    }

    void ShowOrHideNewPlugin()
    {
        if (newPluginGame == null)
        {
            newPluginGame = Utils.AddRectTransChild(GameObject.FindGameObjectWithTag("UIRoot"), Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/Common/NewPluginInGame", false));
            if (newPluginGame == null)
                return;
        }
        isShow = !isShow;
        newPluginGame.SetActive(isShow);
    }
}
