/*
 * Switches the game between Unity scenes and manages the off-screen hero backdrops.
 * ChangeSceneAsync tears down the outgoing scene's state and may hand control to a story plot
 * instead of loading. Otherwise it starts AsyncLoadScene, which goes through an additive empty
 * loading scene, unloads the old scene, activates the new one, runs per-type setup and then waits
 * on several gates. CurrentProgress is filled by the scene load up to 0.6 and by NPC loading up to
 * 0.9, then set to 0.9, 0.95 and 1. Several steps are delegated through HotFixMgr.CallMethod to
 * "HotFix_SceneMgr". Registered GameObjects get an OnSceneChanged message at the end of each
 * switch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Used through Singleton&lt;SceneMgr&gt;.Instance; its base must supply StartCoroutine and
/// DontDestroyOnLoad, since both are called unqualified.
/// </summary>
public class SceneMgr : Singleton<SceneMgr> {
	/// <summary>
	/// Drives the switches in ExitScene, EnterScene and OnEnterScene; EnterScene also sends the
	/// member name to the hotfix layer, so renaming a member changes that string.
	/// </summary>
	public enum SceneType : int {
		MainCityScene = 0,
		StoryScene = 1,
		BattleScene = 2,
		MapScene = 3,
		CustomScene = 4,
		BattleActivityScene = 5,
		CreateRoleScene = 6,
		ArenaDefendScene = 7,
		ArenaFightScene = 8,
		QingyuanScene = 9,
		GachaScene = 10,
		WLHSTScene = 11,
		HolidayFightScene = 12,
		LoginScene = 13,
		FamilyScene = 14,
		FiestaScene = 15,
		SetOutCamBatScence= 16
	}

	/// <summary>
	/// Passed unchanged to the hotfix transition calls, which decide what each value shows.
	/// </summary>
	public enum TransitionType : int {
		Simple = 0,
		OpenDoor = 1,
		CloseDoor = 2,
		StoryLoading = 3,
		StoryPrefabLoading = 4,
		EffectLoading = 5,
		ArenaMatchLoading = 6,
		MainCityLoading = 7,
	}

	//scene name or path
	private string currentScene;

	/// <summary>
	/// Starts as LoginScene, so the first switch runs ExitScene with a type that matches no branch
	/// and only does the common tail.
	/// </summary>
	private SceneType currentSceneType = SceneType.LoginScene;

	private AsyncOperation sceneAsync;

	/// <summary>
	/// Set to true before CheckStoryPlot and back to false only when loading goes ahead, so after a
	/// story plot takes over, the next ChangeSceneAsync skips the teardown already done.
	/// </summary>
	private bool isExitSkipScene = false;

	/// <summary>
	/// Created by LoadSceneModel and destroyed by ExitScene on every switch; effects in unitEffect
	/// are parented under it.
	/// </summary>
	private GameObject unitShowBg;

	/// <summary>
	/// Created by LoadPokemonSceneModel; ExitScene never touches it, so it survives switches and is
	/// only hidden by HideSceneModel.
	/// </summary>
	private GameObject unitPokemonShowBg;

	/// <summary>
	/// Maps an effect name to its loaded instance under unitShowBg. Once unitShowBg is destroyed,
	/// Unity's == treats the cached objects as null, so PlaySceneUnitEffect reloads them.
	/// </summary>
	private Dictionary<string, GameObject> unitEffect = new Dictionary<string, GameObject>();

	/// <summary>
	/// Reference count for both backdrops: each Load*SceneModel call adds one and each
	/// HideSceneModel removes one.
	/// </summary>
	private int useBgNum = 0;
	/// <summary>
	/// Loaded additively as the interim active scene, so some scene stays loaded while the old one
	/// unloads. Unity refuses to unload the only loaded scene, and loading by name needs the scene
	/// in the build settings.
	/// </summary>
	private const string LOADING_SCENE_NAME = "Empty_Loading";

	public string CurrentScene {
		get {
			return currentScene;
		}
	}

	public SceneType CurrentSceneType {
		get {
			return currentSceneType;
		}
	}

	/// <summary>
	/// While true, AsyncLoadScene holds at 0.95 progress; ChangeSceneAsync resets it during
	/// teardown.
	/// </summary>
	private bool isLoadBattleModel;

	/// <summary>
	/// Read once at the very end of AsyncLoadScene, then cleared before Utils.ReLogin runs.
	/// </summary>
	private bool loadOverRelogin = false;
	private GameObject NPCManager;
	/// <summary>
	/// Created lazily by LoadReadyBattleSccene and only toggled afterwards, never destroyed here.
	/// </summary>
	private GameObject readyBattleScene;
	private Camera mainCamera;
	private float currentProgress;

	private bool isFirstEnterLoginAfterScene = false;

	/// <summary>
	/// Copied from the _block argument; the load waits after OnEnterScene until UpdateBlock clears
	/// it.
	/// </summary>
	private bool blockProgress = false;

	/// <summary>
	/// Start is stamped even when a story plot takes over, in which case no end stamp follows.
	/// </summary>
	private float enterSceneEndTime;
	private float enterSceneStartTime;
	#region 场景切换事件

	/// <summary>
	/// Receivers are kept by GameObject; destroyed ones are pruned during the broadcast in
	/// OnSceneChanged.
	/// </summary>
	private List<GameObject> sceneChangedReceivers = new List<GameObject>();

	#endregion

	
	public float CurrentProgress { get { return currentProgress; } }

	/// <summary>
	/// AsyncLoadScene overwrites this value at its own checkpoints, so an external value holds only
	/// until the next one.
	/// </summary>
	public void UpdateProgress(float _progress)
	{
		currentProgress = _progress;
	}

	/// <summary>
	/// Unity's == reports a destroyed camera as null, so after a scene unload the getter queries
	/// Camera.main again.
	/// </summary>
	public Camera MainCamera {
		get {
			if (mainCamera != null) 
				return mainCamera;
			mainCamera = Camera.main;
			return mainCamera;
		}
	}

	/// <summary>
	/// Pass true while battle models load and false to let the current switch reach progress 1.
	/// </summary>
	public void BeginAndEndBattleModel(bool isLoad)
	{
		isLoadBattleModel = isLoad; 
	}

	/// <summary>
	/// Releases the wait requested through ChangeSceneAsync's _block argument.
	/// </summary>
	public void UpdateBlock()
	{
		blockProgress = false;
	}

    /// <summary>
    /// Does nothing until LoadPokemonSceneModel has created the backdrop; layer 5 is Unity's
    /// built-in UI layer, so the unit renders with the backdrop's camera setup. The prefab must
    /// contain a child named modelparent.
    /// </summary>
    public void LoadPokemonSceneUnit(GameObject _game)
    {
        if (unitPokemonShowBg != null)
        {
            GameObject modelParent = unitPokemonShowBg.transform.Find("modelparent").gameObject;
            Utils.SetGameObjectParent(modelParent, _game);
            Utils.SetGameObjectLayer(_game, 5);
        }
    }
	#region 异步场景加载

	/// <summary>
	/// Order matters: teardown runs against the old scene first, then the story check, then the
	/// coroutine.
	/// </summary>
	public void ChangeSceneAsync(string sceneName, SceneType sceneType, TransitionType _transit = TransitionType.Simple, Action _beforeFunc = null, string _loading_title_name = null, Action _audioFunc = null,Action _loadingFinish = null, bool _block = false)
    {
		SimpleSingleton<VideoManager>.Instance.Stop();
		// When the hotfix layer reports it is exiting a loading, the whole request is dropped with
		// no teardown.
		bool isExitLoading = (bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod ("HotFix_SceneMgr", null, "get_IsExitLoading", null, 0, null);
		if (isExitLoading) {
			return;
		}
		enterSceneStartTime = Utils.ClientNowSeconds ();
		if (!isExitSkipScene) {
			// On the first switch the name is taken from the active scene, so the coroutine can
			// find and unload it later.
			if (string.IsNullOrEmpty (currentScene)) {

				var scene = SceneManager.GetActiveScene();
				currentScene = scene.name;
			}

			isLoadBattleModel = false;

			Singleton<UIMgr>.Instance.OnSceneDestroy();
			SimpleSingleton<AudioManager>.Instance.StopAllAudio();
			SimpleSingleton<AudioManager>.Instance.UnPauseAll();
			FacadeManager.Instance.ClearCommandDict();
			//清空该关卡的模型加载记录
			MapManager.Instance.haveLoadFightModel.Clear();
			// currentSceneType still holds the outgoing type here; the coroutine updates it only
			// after the new scene is active.
			ExitScene(currentSceneType);
			currentProgress = 0;
		}
		isExitSkipScene = true;
		// When a story plot fires, it replaces the load and no coroutine starts.
		var isResult = CheckStoryPlot(sceneType, _transit);
		if (isResult) {
			return;
		}
		isExitSkipScene = false;
		LoadTransitionAsset(_transit);
		StartCoroutine(AsyncLoadScene(sceneName, sceneType, _transit, _beforeFunc, _audioFunc,_loadingFinish,_block));
    }

	/// <summary>
	/// Runs as a coroutine and yields one frame between most steps. A different scene name gets a
	/// full unload and reload; the same name only clears resources and reruns the enter logic.
	/// </summary>
	private IEnumerator AsyncLoadScene(string sceneName, SceneType sceneType, TransitionType _transit, Action _beforeFunc, Action _audioFunc, Action _loadingFinish, bool _block)
	{
		blockProgress = _block;
		// Waits every frame while the hotfix call returns true.
		while ((bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod ("HotFix_SceneMgr", null, "IsLoadingBeginOver" , "HotFix_SceneMgr_IsLoadingBeginOver", 0, null)) {
			yield return null;
		}
		string lastSceneName = currentScene;
		// Normal Switch Scene Between Map scenes
		if (lastSceneName != sceneName)
		{
			if (sceneType == SceneType.MainCityScene)
			{
				// The login report is sent only when the SDK has a cached entry for it.
				var dataCache = Singleton<SDKManager>.Instance.GetDataReportExecuteDes(Rp_Model_Type.Login_InGame,5);
				if(!string.IsNullOrEmpty(dataCache))
				{
					Singleton<SDKManager>.Instance.ExecuteDataReport(new object[]{Rp_Model_Type.Login_InGame,5,dataCache});
					Debuger.Log("进入主城上报>>Rp_Model_Type.Login_InGame>>5", string.Empty);
				}
			}

			AsyncOperation sync = SceneManager.LoadSceneAsync(LOADING_SCENE_NAME, LoadSceneMode.Additive);

			while (!sync.isDone)
			{
				yield return null;
			}

			var loading = SceneManager.GetSceneByName(LOADING_SCENE_NAME);
			// Making the loading scene active sends objects created during the unload into it
			// rather than into the scene being removed.
			SceneManager.SetActiveScene(loading);

			yield return null;
			#region 场景切换事件派发
			// Parameters are old type, new type, old name and new name; this is sent before
			// currentScene changes.
			EventCenter.CEvent.CreateInstance
				.AddParam(currentSceneType, sceneType, currentScene, sceneName)
				.PostSelf("EVENT_ON_SCENE_CHANGED");
			#endregion
			MainCityAI.AreaNPCManager.Instance.OnSceneDestroy();
			yield return null;

			Transform gameMainTrans = Singleton<GameMain>.Instance.gameObject.transform;
            if (!Singleton<GameMain>.Instance.gameObject.activeSelf)
            {
                Singleton<GameMain>.Instance.gameObject.SetActive(true);
            } 
			// Unity applies DontDestroyOnLoad only to root objects, so GameMain is detached first
			// to survive the old scene's unload.
			if (gameMainTrans.parent != null)
			{
				gameMainTrans.parent = null;
				DontDestroyOnLoad(gameMainTrans.gameObject);
			}


			CameraBackgroundEffect cameraCtrl = gameMainTrans.GetComponent<CameraBackgroundEffect>();
			if(cameraCtrl != null)
			{
				cameraCtrl.OnSceneloaded();
			}


			QualitySettings.blendWeights = BlendWeights.FourBones;
			yield return null;

			// An invalid scene means it is not loaded, and the unload is skipped.
			Scene preScene = SceneManager.GetSceneByName(currentScene);
			if (preScene.IsValid())
			{
				sync = SceneManager.UnloadSceneAsync(preScene);
				while (!sync.isDone)
				{
					yield return null;
				}
				yield return null;
			}

			// Bundles, audio banks and managed memory are released only after the old scene is
			// gone, and before the new one loads.
			Singleton<AssetResourcesMgr>.Instance.ClearResourceBundle();
			yield return null;

			OnOldSceneUnloaded();
			SimpleSingleton<AudioManager>.Instance.UnloadBank();
			GC.Collect();
			yield return null;

			sync = SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Additive);

			while (!sync.isDone)
			{
				// Scene loading maps to the first 60 percent: an operation progress of 0.5 shows
				// as 0.3.
				currentProgress = sync.progress * 0.6f;
				yield return null;
			}
			yield return null;

			Scene newScene = SceneManager.GetSceneByName(sceneName);
			// The new scene becomes active before the loading scene is removed, so there is always
			// an active scene.
			SceneManager.SetActiveScene(newScene);
			yield return null;

			loading = SceneManager.GetSceneByName(LOADING_SCENE_NAME); 
			if (loading.IsValid())
			{
				sync = SceneManager.UnloadSceneAsync(loading);
				while (!sync.isDone)
				{
					yield return null;
				}
			}
		}
		else
		{
			// Same-scene branch: nothing is unloaded or reloaded, but resources, audio banks and
			// NPCs are still cleared.
			yield return new WaitForSeconds(0.1f);
			Singleton<AssetResourcesMgr>.Instance.ClearResourceBundle();
			SimpleSingleton<AudioManager>.Instance.UnloadBank();
			MainCityAI.AreaNPCManager.Instance.OnSceneDestroy();
			yield return null;

			OnOldSceneUnloaded();

			Transform gameMainTrans = Singleton<GameMain>.Instance.gameObject.transform;
            if (!Singleton<GameMain>.Instance.gameObject.activeSelf)
            {
                Singleton<GameMain>.Instance.gameObject.SetActive(true);
            } 
			if(gameMainTrans.parent != null)
			{
				gameMainTrans.parent = null;
				DontDestroyOnLoad(gameMainTrans.gameObject);
			}

			CameraBackgroundEffect cameraCtrl = gameMainTrans.GetComponent<CameraBackgroundEffect>();
			if(cameraCtrl != null)
			{
				cameraCtrl.OnSceneloaded();
			}
		}

		// Scene name and type are updated only after the load, so ExitScene on the next switch
		// sees this scene.
		currentScene = sceneName;
		currentSceneType = sceneType;

		FacadeManager.Instance.SendNotification(NotificationType.CHECK_GUIDE_TRIGGER_CREATE_STORY, null);
		// The mediator is looked up by the scene name.
		Singleton<UIMgr>.Instance.ShowMediator(sceneName, null);
		FacadeManager.Instance.SendNotification(NotificationType.CHECK_GUIDE_TRIGGER_COMMAND, currentScene);

		yield return null;
		// EnterScene runs before _beforeFunc, so the callback sees the camera already set up.
		EnterScene(sceneType);
		yield return null;
		if (_beforeFunc != null)
		{
			_beforeFunc();
		}

		// The inner iterator is stepped by hand, so each of its steps costs exactly one frame,
		// whatever it yields.
		var runner = OnEnterScene(sceneName, sceneType);
		if (runner != null)
		{
			while (runner.MoveNext())
			{
				yield return null;
			}
		}
		while (blockProgress)
		{
			yield return null;
		}
		currentProgress = 0.9f;
		yield return null;
		// During a story the BGM callback is stored on StoryManager instead of being played.
		if (!SimpleSingleton<StoryManager>.Instance.IsPlayStory && _audioFunc != null)
		{
			_audioFunc();
		}
		else if (_audioFunc != null)
		{
			//播剧情时先把bgm要播的音乐记录下来
			SimpleSingleton<StoryManager>.Instance.audioFun = _audioFunc;
		}
		currentProgress = 0.95f;
		while (isLoadBattleModel)
		{
			yield return null;
		}
		currentProgress = 1f;
		// The transition asset is released at progress 1, before the hotfix end gate is waited on.
		UnLoadTransitionAsset(_transit);

		while ((bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod ("HotFix_SceneMgr", null, "IsLoadingEndOver", "HotFix_SceneMgr_IsLoadingEndOver", 0, null))
		{
			yield return null;
		}
		// _loadingFinish runs after every gate and before the OnSceneChanged broadcast.
		if (_loadingFinish != null)
		{
			_loadingFinish();
		}
		OnEnterSceneFin(sceneType);

		enterSceneEndTime = Utils.ClientNowSeconds ();

		if (loadOverRelogin)
		{
            loadOverRelogin = false;   
			Utils.ReLogin();
		}
	}

    /// <summary>
    /// The backdrop sits at y=10000, away from scene content, and its camera's field of view comes
    /// from Utils.GetCamAdapterView(15). _type 2 hides HeroPos_Fx and any other value shows it.
    /// useBgNum rises on every call, even when the backdrop is already shown, so each call needs
    /// its own HideSceneModel.
    /// </summary>
    public void LoadPokemonSceneModel(int _type)
    {
        Singleton<UIMgr>.Instance.CloseMainCam();
        if (unitPokemonShowBg == null)
        {
            unitPokemonShowBg = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/Hero/Scene_guofengzhanshi", true)) as GameObject;
            unitPokemonShowBg.transform.position = new Vector3(0, 10000, 0);
            Transform camTrans = unitPokemonShowBg.transform.Find("scenecam");
            if (camTrans != null)
            {
                camTrans.GetComponent<Camera>().fieldOfView = Utils.GetCamAdapterView(15);

                if(Utils.CheckIsUseIponeX())
                {
                    camTrans.transform.localPosition = new Vector3(1.537663f, 1.290419f, -13.41368f);
                }

            }
        }
        if (unitPokemonShowBg != null)
        {
            unitPokemonShowBg.gameObject.SetActive(true);
            
            if(_type == 2)
            {
                 unitPokemonShowBg.transform.Find("HeroPos_Fx").gameObject.SetActive(false);
            }else
            {
                 unitPokemonShowBg.transform.Find("HeroPos_Fx").gameObject.SetActive(true);
            }
        }
        useBgNum++;
    }
    public void LoadOverRelogin()
    {
        loadOverRelogin = true;
    }
    /// <summary>
    /// Cleans up per-type state of the scene being left; the hero backdrop is destroyed whatever
    /// the type.
    /// </summary>
    private void ExitScene(SceneType _type)
    {
        if(unitShowBg != null)
        {
             UnityEngine.Object.Destroy(unitShowBg);
             unitShowBg = null;
        }
		if (_type == SceneType.BattleScene || _type == SceneType.ArenaFightScene || _type == SceneType.QingyuanScene || _type == SceneType.HolidayFightScene)
		{
			// BattleEnd is called only when the battlefield was initialised.
			if (BattleFieldManager.isInitial)
			{
				Singleton<BattleFieldManager>.Instance.BattleEnd();
			}
		}
		else if (_type == SceneType.MainCityScene)
		{
			FacadeManager.Instance.SendNotification(NotificationType.STOP_ALL_IDIP_TIMECOUNT, null);
			// Clear drops only the cache entries; the instances go with unitShowBg destroyed
			// above.
			unitEffect.Clear();
			if (MainCamera != null)
			{
				MCPType_CamCtrl type = MainCamera.GetComponent<MCPType_CamCtrl>();
				if (type != null)
				{
					UnityEngine.Object.Destroy(type);
				}
			}
			SimpleSingleton<AudioManager>.Instance.StopMainCityBGM();
			SimpleSingleton<DemonWeakManager>.Instance.OnSceneClearDemonWeak();
		}
		else if (_type == SceneType.StoryScene || _type == SceneType.WLHSTScene || _type == SceneType.CustomScene)
		{
			if (MainCamera != null)
			{
				MCPType_CamCtrl com = MainCamera.GetComponent<MCPType_CamCtrl>();
				if (com != null)
				{
					UnityEngine.Object.Destroy(com);
				}
			}

			SimpleSingleton<StoryPlotManager>.Instance.ClearCutscene();
		}
		else if (_type == SceneType.GachaScene)
		{
			// Re-enables the first child of the UI camera object, which EnterScene turns off for
			// Gacha.
			GameObject tag = GameObject.FindGameObjectWithTag("UICamera");
			if (tag != null)
			{
				GameObject wheelEventSystem = tag.transform.GetChild(0).gameObject;
				if (wheelEventSystem != null)
					wheelEventSystem.SetActive(true);
			}

			// EnterScene parented the main camera to the gacha rig. DetachChildren frees every
			// child of that rig, and DontDestroyOnLoad keeps the camera alive when the gacha scene
			// unloads.
			if (MainCamera.transform.parent != null)
			{
				MainCamera.transform.parent.DetachChildren();
			}
			DontDestroyOnLoad(MainCamera.gameObject);
		}
		else if (_type == SceneType.FamilyScene)
		{
			if (MainCamera != null)
			{
				MCPFamily_CamCtrl famCom = MainCamera.GetComponent<MCPFamily_CamCtrl>();
				if (famCom != null)
				{
					UnityEngine.Object.Destroy(famCom);
				}
			}
		}

		if (_type != SceneType.MainCityScene)
		{
			FacadeManager.Instance.SendNotification(NotificationType.DELETE_MAINCITY_PUSH_CHAT, null);
		}

		// Clears all guide sole tags; EnterScene adds the login tag back if one exists in the new
		// scene.
		GuideMonitorRemoveSoleTag.RemoveAll();
	}

	private void LoadTransitionAsset(TransitionType _transit = TransitionType.Simple)
	{
		SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "LoadTransitionAsset", null, 1, _transit);
	}

	public void SetFirstEnterLoginAfterSceneFlag()
	{
		isFirstEnterLoginAfterScene = true;
	}

   

	/// <summary>
	/// Same flow as LoadPokemonSceneModel, with the hero prefab and its own iPhone X camera offset;
	/// each call likewise adds one to useBgNum.
	/// </summary>
	public void LoadSceneModel(int _type)
	{
		Singleton<UIMgr>.Instance.CloseMainCam();

		if (unitShowBg == null)
		{
			unitShowBg = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/Hero/heroBg", true)) as GameObject;
			unitShowBg.transform.position = new Vector3(0, 10000, 0);
			Transform camTrans = unitShowBg.transform.Find("scenecam");
			if (camTrans != null)
			{
				camTrans.GetComponent<Camera>().fieldOfView = Utils.GetCamAdapterView(15);

				if(Utils.CheckIsUseIponeX())
				{
					camTrans.transform.localPosition = new Vector3(1.54f,1.360838f,-13.89736f);
				}

			}
		}
		if (unitShowBg != null)
		{
			unitShowBg.gameObject.SetActive(true);
			if(_type == 2)
			{
				unitShowBg.transform.Find("HeroPos_Fx").gameObject.SetActive(false);
			}else
			{
				unitShowBg.transform.Find("HeroPos_Fx").gameObject.SetActive(true);
			}
		}
		useBgNum++;
	}

	/// <summary>
	/// Reverses LoadReadyBattleSccene. It uses the cached mainCamera field, so a camera never
	/// fetched through MainCamera stays untouched.
	/// </summary>
	public void ReadyBattleSceneBackMainCity()
	{
		if(readyBattleScene != null)
		{
			readyBattleScene.SetActive(false);
		}

		GameObject.FindGameObjectWithTag("UICamera").GetComponentInChildren<GraphicRaycaster>().enabled = true;
		if (mainCamera != null)
		{
			mainCamera.enabled = true;
		}
	}

	/// <summary>
	/// Hides the hero backdrop without changing useBgNum, then disables the main camera and UI
	/// raycasting while the ready-battle scene is shown at y=10000.
	/// </summary>
	public void LoadReadyBattleSccene()
	{
		if (unitShowBg != null)
		{
			unitShowBg.SetActive(false);
		}

		if (MainCamera != null)
		{
			MainCamera.enabled = false;
		}
		
		GameObject.FindGameObjectWithTag("UICamera").GetComponentInChildren<GraphicRaycaster>().enabled = false;
		if(readyBattleScene == null)
		{
			readyBattleScene = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/MainCity/Scene_zhanshiBD",false)) as GameObject;
			readyBattleScene.gameObject.SetActive(true);
			readyBattleScene.transform.position = new Vector3(0, 10000, 0);
		}
		if (readyBattleScene != null)
		{
			readyBattleScene.SetActive(true);
		}

	}

	/// <summary>
	/// Works only while unitShowBg exists; the prefab must contain a modelparent child.
	/// </summary>
	public void LoadSceneUnit(GameObject _game)
	{
		if (unitShowBg != null)
		{
			GameObject modelParent = unitShowBg.transform.Find("modelparent").gameObject;
			Utils.SetGameObjectParent(modelParent, _game);
            Utils.SetGameObjectLayer(_game, 5);
		}
	}

	/// <summary>
	/// effectName must not be null, because the Dictionary lookup throws on a null key. A new name
	/// first gets a null placeholder, so the indexer below cannot throw, and a failed load leaves
	/// the null in place so the next call tries again. An empty name stores a key but never loads.
	/// </summary>
	public void PlaySceneUnitEffect(string effectName)
	{
		GameObject effect = null;
		if (!unitEffect.ContainsKey(effectName))
		{
			unitEffect.Add(effectName, null);
		}
		effect = unitEffect[effectName];
		//如果特效没有加载，则加载到内存里，并且缓存起来
		if (effect == null && unitShowBg != null && !string.IsNullOrEmpty(effectName))
		{
			Transform modelParent = unitShowBg.transform.Find("modelparent");
			if (modelParent != null)
			{
				GameObject _game = modelParent.gameObject;
				effect = Singleton<AssetResourcesMgr>.Instance.LoadEffectObject(effectName);
				if (effect != null)
				{
					Utils.SetGameObjectParent(_game, effect);
					Utils.SetGameObjectLayer(effect, 5);
					unitEffect[effectName] = effect;
				}
			}
		}

		if (effect != null)
		{
            // Repeated calls replay the one cached instance instead of creating new ones.
            BattleEffectManager.PlayEffect(effect);
		}
	}

	/// <summary>
	/// 中心背景图片减少使用
	/// </summary>
	public void HideSceneModel()
	{
		// Both backdrops hide only when the count hits exactly zero: two loads then one hide
		// leaves 1 and both stay visible. The main UI camera reopens on every call.
		useBgNum--;
		if (useBgNum == 0)
		{
			if (unitShowBg != null)
			{
				unitShowBg.gameObject.SetActive(false);
			}
			if (unitPokemonShowBg != null)
			{
				unitPokemonShowBg.gameObject.SetActive(false);
			}
		}
		Singleton<UIMgr>.Instance.OpenMainCam();
	}

	private void UnLoadTransitionAsset(TransitionType _trans)
	{
		SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "UnLoadTransitionAsset", null, 1, _trans);
	}

	/// <summary>
	/// 进入场景时需要处理的地方.比如场景中人物的更换(性别、翅膀)等
	/// </summary>
	private void EnterScene(SceneType _type)
	{
		// The hotfix EnterScene runs first for every type. Camera controllers added here are
		// destroyed again in ExitScene, so re-entering a scene does not stack them.
		SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "EnterScene", "HotFix_SceneMgr_EnterScene", 1, _type.ToString());
		if (_type == SceneType.MainCityScene)
		{
			if (MainCamera != null)
			{
				MainCamera.fieldOfView = 20;
				var trans = MainCamera.transform;
                MainCamera.gameObject.AddComponent<MCPType_CamCtrl>();
				// trans is already a Transform, so this resets the main camera's rotation.
				trans.transform.eulerAngles = Vector3.zero;

                if(NPCManager != null && !NPCManager.activeSelf)
                {
                     NPCManager.SetActive(true);
                }
			}
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_MAINCITY_WINDOW, 0);
		}
		else if (_type == SceneType.StoryScene || _type == SceneType.CustomScene)
		{
			if (MainCamera != null)
			{
                MainCamera.gameObject.AddComponent<MCPType_CamCtrl>();
                if(NPCManager != null && NPCManager.activeSelf)
                {
                     NPCManager.SetActive(false);
                }
			}
			// Reactivates inactive root objects of the active scene whose names contain "juqing".
			var scene = SceneManager.GetActiveScene();
			var roots = scene.GetRootGameObjects();
			if (roots != null && roots.Length > 0)
			{
				for (int i = 0; i < roots.Length; i++)
				{
					if (roots[i].name.Contains("juqing") && roots[i].gameObject.activeInHierarchy == false)
					{
						roots[i].gameObject.SetActive(true);
					}
				}
			}
		}
		else if (_type == SceneType.GachaScene)
		{
			if (MainCamera != null)
			{
				MainCamera.fieldOfView = 45;
				// The camera is parented to the l_ck/Camera rig, which ExitScene later undoes.
				GameObject camObj = GameObject.Find("l_ck/Camera");
				if (camObj != null)
				{
					Transform camTrans = MainCamera.transform;
					camTrans.SetParent(camObj.transform);
					camTrans.localPosition = new Vector3(0, 0.151f, 0);
					camTrans.localEulerAngles = Vector3.zero;
				}

				GameObject tag = GameObject.FindGameObjectWithTag("UICamera");
				if (tag != null)
				{
					GameObject wheelEventSystem = tag.transform.GetChild(0).gameObject;
					if (wheelEventSystem != null)
						wheelEventSystem.SetActive(false);
				}
			}

			// Loads three prefabs on entry so the gacha windows are ready before they open.
			Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/Gacha/UIWindowFriendGachaResult", true);
			Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("UIWindowBuyPowerAndGold", true);
			Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/HeroNew/UIWindowHeroCardInfoNew", true);
		}
		else if (_type == SceneType.MapScene)
		{
			if (MainCamera != null)
			{
				MainCamera.fieldOfView = 10;
				Transform camTrans = MainCamera.transform;
				camTrans.position = new Vector3(0, 2.29f, 8.15f);
				camTrans.eulerAngles = new Vector3(15, -180, 0);
			}
		}
		else if (_type == SceneType.WLHSTScene)
		{
			if (MainCamera != null)
			{
				MainCamera.fieldOfView = 35;
				var trans = MainCamera.transform;
				trans.position = new Vector3(-12.11f, 1.64f, -12.04f);
				trans.eulerAngles = new Vector3(-5, 0, 0);
				MainCamera.gameObject.AddComponent<MCPType_CamCtrl>();
			}
		}
		else if (_type == SceneType.ArenaFightScene)
		{
			if (MainCamera != null)
			{
				MainCamera.fieldOfView = 10;
			}
		}
		else if (_type == SceneType.QingyuanScene)
		{
			if (MainCamera != null)
			{
				MainCamera.fieldOfView = 10;
			}
		}
		else if (_type == SceneType.ArenaDefendScene)
		{
			if (MainCamera != null)
			{
				MainCamera.fieldOfView = 10;
			}
		}
		else if (_type == SceneType.HolidayFightScene)
		{
			if (MainCamera != null)
			{
				MainCamera.fieldOfView = 10;
			}
		}
        else if (_type == SceneType.FamilyScene)
        {
			FacadeManager.Instance.SendNotification(NotificationType.COPEN_FAMILY_MAIN_WINDOW, null);
			if (MainCamera != null)
			{
				var trans = MainCamera.transform;
				// GetOrAddComponent avoids adding a second MCPFamily_CamCtrl.
				trans.GetOrAddComponent<MCPFamily_CamCtrl>();
			}
				
        }
        else if (_type == SceneType.SetOutCamBatScence)
		{
			if (MainCamera != null)
			{
				MainCamera.fieldOfView = 10;
				MainCamera.transform.position = new Vector3(8, 5.9f, -42);
				MainCamera.transform.eulerAngles = new Vector3(6, 0, 0);
			}
		}

		// Re-adds the login guide tag after ExitScene removed all of them.
		var loginSoleTag = GameObject.Find("GuideLoginSoleTag");
		if (loginSoleTag != null && loginSoleTag.GetComponent<LoginGameGuideSoleTag>())
		{
			GuideMonitorAddSoleTag.Add(loginSoleTag.GetComponent<LoginGameGuideSoleTag>());
		}
	}

	/// <summary>
	/// 进入场景完成
	/// </summary>
	private void OnEnterSceneFin(SceneType _type)
	{
		// Main city BGM is deferred to StoryManager while a story plays; then the OnSceneChanged
		// broadcast goes out.
		switch (_type)
		{
			case SceneType.MainCityScene:
				if (!SimpleSingleton<StoryManager>.Instance.IsPlayStory)
				{
					SimpleSingleton<AudioManager>.Instance.PlayMainCityAudio();
				}
				else
				{
					//播剧情时先把bgm要播的音乐记录下来
					SimpleSingleton<StoryManager>.Instance.audioFun = SimpleSingleton<AudioManager>.Instance.PlayMainCityAudio;
				}
				break;
			case SceneType.LoginScene:
				SimpleSingleton<AudioManager>.Instance.PlaySignInBGM();
				break;
		}
		OnSceneChanged();
	}

	/// <summary>
	/// 注册场景切换消息
	/// </summary>
	public void RegisterSceneChangedReceiver(GameObject _go)
	{
		// A GameObject already in the list is not added a second time.
		if (!sceneChangedReceivers.Contains(_go))
		{
			sceneChangedReceivers.Add(_go);
		}
	}

	private void OnOldSceneUnloaded()
	{
	}

	/// <summary>
	/// 场景切换以后给其它MonoBehavior广播消息
	/// </summary>
	private void OnSceneChanged()
	{
		// Walking backwards lets RemoveAt drop destroyed receivers without skipping the next
		// entry.
		for (int i = sceneChangedReceivers.Count - 1; i >= 0; --i)
		{
			if (sceneChangedReceivers[i] != null)
			{
					// DontRequireReceiver keeps the call from raising an error when the object has
					// no OnSceneChanged method.
					sceneChangedReceivers[i].SendMessage("OnSceneChanged", SendMessageOptions.DontRequireReceiver);
			}
			else
			{
				sceneChangedReceivers.RemoveAt(i);
			}
		}
	}
	#endregion

	/// <summary>
	/// Only MainCityScene and MapScene can trigger a plot; the map check is keyed by the current
	/// chapter id as a string. When a plot action comes back, the transition is released, the
	/// action runs and true is returned, so the caller skips loading.
	/// </summary>
	private bool CheckStoryPlot(SceneType sceneType, TransitionType _transit = TransitionType.Simple) {
		Action action = null;
		switch (sceneType) {
		case SceneType.MainCityScene:
			action = StoryPlotFactory.CheckStoryPlot (StoryPlotTriggerType.MAINCITY, string.Empty);
			break;
		case SceneType.MapScene:
			action = StoryPlotFactory.CheckStoryPlot (StoryPlotTriggerType.CHAPTER_MAP, MapManager.Instance.GetCurOpenAndFightChapterData ()._chapterId.ToString ());
			break;
		}

		if(action != null)
		{
			SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "UnLoadTransitionAssetEmpty", null, 1, _transit);
			action();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Only MainCityScene and FamilyScene load NPCs; every type ends with one more yielded frame.
	/// </summary>
	private IEnumerator OnEnterScene(string sceneName, SceneType sceneType) {
		IEnumerator runner = null;
		switch (sceneType) {
		case SceneType.MainCityScene:
			runner = LoadMainCityAINpc(sceneName, sceneType);
			if (runner != null)
			{
				while (runner.MoveNext())
				{
					yield return null;
				}
			}
			break;
		case SceneType.StoryScene:
			break;
		case SceneType.BattleScene:
			break;
		case SceneType.MapScene:
			break;
		case SceneType.CustomScene:
			break;
		case SceneType.BattleActivityScene:
			break;
        case SceneType.FamilyScene:
			runner = LoadMainCityAINpc(sceneName, sceneType);
			if (runner != null)
			{
				while (runner.MoveNext())
				{
					yield return null;
				}
			}
			break;
        case SceneType.FiestaScene:
            break;
		}
		yield return null;
	}

	/// <summary>
	/// When there are no NPCs for the scene it returns at once. Otherwise it maps NPC loading onto
	/// 0.6 to 0.9, so an initProcess of 0.5 shows 0.75, until the callback sets loadFin.
	/// </summary>
	private IEnumerator LoadMainCityAINpc(string sceneName, SceneType sceneType) {
		MainCityAI.AreaNPCManager.Instance.InitNpcGroupByScene(sceneName,sceneType);
		if (MainCityAI.AreaNPCManager.Instance.HasNpc())
		{
			var loadFin = false;
			MainCityAI.AreaNPCManager.Instance.InitNPCByCurSceneType((result)=>
				{
					loadFin = true;
				});
			while (loadFin==false)
			{
				currentProgress = 0.6f + MainCityAI.AreaNPCManager.Instance.initProcess * 0.3f;
				yield return null;
			}
		}
	}
}
