/*
 * Manages the game's UI windows as a singleton. Initial loads a JSON module table and registers
 * each window type under a numeric id and an optional scene name, then builds the shared root
 * object that every window is created under. Created windows are tracked in a most-recently-used
 * queue that evicts old hidden ones. A stack of "big node" ids, the notification ids opened under
 * each, and the first notification type seen per window id drive back navigation; that state can
 * be snapshotted before a scene change and restored afterwards. The class also keeps id-counted
 * loading, animation and connection overlays and a close counter for the main camera. Initial must
 * run before windows are shown or masks are used, because it creates the root and the id sets.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using System.IO;

/// <summary>UI管理</summary>
public class UIMgr : Singleton<UIMgr>
{
    /// <summary>窗口类型</summary>
    public class MediatorControllerData
    {
        /// <summary>资源名</summary>
        public string resourceName;
        /// <summary>类名</summary>
        public Type controllerClass;
        /// <summary>Id</summary>
        public int mediatorId;
        /// <summary>窗口类</summary>
        public BaseMediator mediatorController;
        /// <summary>窗口类型</summary>
        public int mediatorType;
        /// <summary>命令Id，和相应的处理命令id关联</summary>
        public int mediatorCommandId;
        /// <summary>大节点ID</summary>
        public int backBigNodeID;

        /// <summary>动画信息</summary>
        private IPlayAnim[] allAnims;

        // UI 动画播放类型 0 直接显示
        public int autoPlay;

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool IsShow
        {
            get
            {
                // A window that was registered but never created has no controller, so it reads as
                // hidden.
                if (mediatorController != null)
                    return mediatorController.IsShow;
                return false;
            }
        }

        public MediatorControllerData()
        {
            // RegisterUIModule overwrites this with the autoplay column of the module table.
            autoPlay = 0;
        }
        /// <summary>
        /// Loads the prefab through AssetResourcesMgr and falls back to Resources.Load with the
        /// same name. It then instantiates the prefab under rootObj and activates it before Initial
        /// runs. A window must be created here before Show can do anything.
        /// </summary>
        public void Create(GameObject rootObj)
        {
            GameObject prefab = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(resourceName, true);

            if (prefab == null)
            {
                prefab = Resources.Load<GameObject>(resourceName);
            }
            GameObject gObject = Utils.AddRectTransChild(rootObj,prefab);
            gObject.SetActive(true);
            mediatorController = gObject.GetComponent<BaseMediator>();
            mediatorController.Initial();
            // The animation list is captured only once, at creation. Animation components added
            // later are played by neither Show nor PlayHideAnim. The flag from the controller
            // decides whether inactive children are searched.
            allAnims = gObject.GetComponentsInChildren<IPlayAnim>(mediatorController.IncludeInActiveFlyChildren);
        }

        /// <summary>
        /// 显示
        /// </summary>
        public void Show(object userData)
        {
            // A missing controller means Create has not run for this window, so nothing can be
            // shown.
            if (mediatorController == null)
            {
                Debuger.LogError("没有控制类  " + resourceName);
                return;
            }
            // If the window is already showing, it is only moved to the front: the last sibling
            // draws on top. OnShow is not called again, so userData is dropped in that case.
            if (mediatorController.IsShow)
            {
                mediatorController.transform.SetAsLastSibling();
                return;
            }
            mediatorController.IsShow = true;
            mediatorController.gameObject.SetActive(true);
            mediatorController.transform.SetAsLastSibling();
            mediatorController.OnShow(userData);
            // While a guide is running, the window's object name is sent so that guide triggers
            // can be checked against it.
            GuideControl ctrl = SimpleSingleton<GuideControl>.Instance;
            if (ctrl.GuideRunning)
            {
                FacadeManager.Instance.SendNotification(NotificationType.CHECK_GUIDE_TRIGGER_COMMAND, mediatorController.gameObject.name);
            }

            // play anim
            if (autoPlay == 1 || autoPlay == 2)
            {
                // autoPlay decides which animations play. 1 animates both show and hide, 2
                // animates only show, 3 animates only hide, and 0 animates neither. Here 1 and 2
                // play every captured show animation.
                if (allAnims != null)
                {
                    for (int i = 0; i < allAnims.Length; i++)
                    {
                        allAnims[i].PlayAnim(true, null);
                    }
                }
            }
        }

        /// <summary>
        /// 隐藏
        /// </summary>
        public void Hidden()
        {
            // Does nothing if the window was never created or is already hidden.
            if (mediatorController == null || mediatorController.IsShow == false)
                return;
            // Guide tags under this window are taken off the guide monitor before the window goes
            // away.
            UIGuideSoleTag[] classGroup = mediatorController.GetComponentsInChildren<UIGuideSoleTag>();
            GuideMonitorRemoveSoleTag.Remove(classGroup);

            // With autoPlay 1 or 3 the window is destroyed only after its hide animations finish.
            // Otherwise it is destroyed at once.
            if (autoPlay == 1 || autoPlay == 3)
            {
                PlayHideAnim();
            }
            else
            {
                HideFunc();
            }

            // Gets the ResourceBarComponentManager instance through HotFixMgr by reflection. Then,
            // if an instance exists, asks it to drop the entry for this controller's type.
            object obj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", null, "get_Instance", null, null, null);
            if (obj != null) {
                SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", obj, "RemoveHashAndDestroyObj", null, null, new object[] { mediatorController.GetType() });
            }
        }
        // 播放隐藏的动画
        public void PlayHideAnim()
        {
            // Counts completion callbacks and runs HideFunc only when the last one arrives. For
            // example, with 3 animations the third callback sends HIDE_WINDOW_ANIM_OVER with
            // controllerClass and then destroys the window. HideFunc therefore depends on every
            // animation invoking its callback.
            if (allAnims != null && allAnims.Length > 0)
            {
                int totalAnim = allAnims.Length;
                int currentAnim = 0;
                for (int i = 0; i < allAnims.Length; i++)
                {
                    allAnims[i].PlayHideAnim(() => {
                        currentAnim++;
                        if (currentAnim == totalAnim)
                        {
                            FacadeManager.Instance.SendNotification(NotificationType.HIDE_WINDOW_ANIM_OVER, controllerClass);
                            HideFunc();
                            Debuger.Log("隐藏动画播放完毕", string.Empty);
                        }
                    });
                }
            }
            else
            {
                HideFunc();
            }
        }
        // 关闭隐藏
        private void HideFunc()
        {
            // The window is destroyed first, and then UIMgr fires the close listeners and drops
            // the type from its queue. Because of that, the next ShowWindow for this type creates
            // a fresh instance.
            Destroy();
            Singleton<UIMgr>.Instance.MediatorCloseOver(controllerClass);

            // Destroy leaves the mediatorController field assigned, so GetType here still gives
            // the controller's type.
            object obj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", null, "get_Instance", null, null, null);
            if (obj != null) {
                SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", obj, "RemoveHashAndDestroyObj", null, null, new object[] { mediatorController.GetType() });
            }
        }

        /// <summary>
        /// Clears the shown flag and calls Hide only when the window is showing. It then disposes
        /// the controller, destroys its object and unloads the prefab by resourceName. This method
        /// does not touch UIMgr's queue or fire the close listeners.
        /// </summary>
        public void Destroy()
        {
            if (mediatorController == null)
                return;
            if (mediatorController.IsShow)
            {
                mediatorController.IsShow = false;
                mediatorController.Hide();
            }

            mediatorController.Dispose();
            UnityEngine.Object.Destroy(mediatorController.gameObject);
            Singleton<AssetResourcesMgr>.Instance.UnloadUIPrefab(resourceName);

            object obj = SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", null, "get_Instance", null, null, null);
            if (obj != null) {
                SimpleSingleton<HotFixMgr>.Instance.CallMethod("ResourceBarComponentManager", obj, "RemoveHashAndDestroyObj", null, null, new object[] { mediatorController.GetType() });
            }
        }
    }



    // context
    private Transform canvas_root;
    /// <summary>
    /// Full-stretch RectTransform named "LoginScene", built in Initial. It parents every created
    /// window as well as objects added through AddRootChild and SetRootChild.
    /// </summary>
    private GameObject last_mediator_root;

    /// <summary>所有UI注册module</summary>
    private Dictionary<int, Type> id_typeDict = new Dictionary<int, Type>();
    /// <summary>场景id与Uimediatoridd关联，比如登陆界面 登陆界面的背景，登陆按钮 的id begin=1000 md=1019,btn=1029</summary>
    private Dictionary<string, int> mediator_idDict = new Dictionary<string, int>();
    /// <summary>控制器数据</summary>
    private Dictionary<Type, MediatorControllerData> mediatorControllerDataDict = new Dictionary<Type, MediatorControllerData>();
    /// <summary>UI序列</summary>
    private LinkedList<Type> _queue = new LinkedList<Type>();
    /// <summary>UI栈</summary>
    private int poolCapacity = 5;


    /// <summary>用于返回操作而记录的大节点</summary>
    private List<int> clonedBackBigNodeList;
    /// <summary>用于退回操作时记录的大节点当前包含的ui小节点</summary>
    private Dictionary<int, List<int>> clonedCurBigNodeIncludeLayer;
    /// <summary>通知ID对应的显示页面</summary>
    private Dictionary<int, int> clonedWinIdByNotifId;


    /// <summary>记录需要当前显示界面大节点位置</summary>
    private List<int> backBigNodeList = new List<int>();
    /// <summary>用于退回操作时记录的大节点当前包含的ui小节点</summary>
    private Dictionary<int, List<int>> curBigNodeIncludeLayer = new Dictionary<int, List<int>>();
    /// <summary>通知ID对应的显示页面</summary>
    private Dictionary<int, int> winIDByNotifID = new Dictionary<int, int>();

    /// <summary>
    /// Record every mask id passed to AddProtoMask and RemoveProtoMask. In this class they only
    /// grow, and PrintfProtoIDList writes them out.
    /// </summary>
    private List<int> addMessageIDs = new List<int>();
    private List<int> remMessageIDs = new List<int>();


    /// <summary>
    /// Protected, so the instance is reached through Singleton&lt;UIMgr&gt;.Instance instead of
    /// being constructed elsewhere.
    /// </summary>
    protected UIMgr()
    {
    }
    /// <summary>
    /// Returns the live queue, not a copy. It also holds windows that are created but hidden, and
    /// changing it alters eviction order.
    /// </summary>
    public LinkedList<Type> CurAllOpenWin
    {
        get
        {
            return _queue;
        }
    }
    public void Initial()
    {
        // The id sets are created here. ClearData and the mask methods dereference them, so they
        // fail if called before Initial.
        protoIdList = new HashSet<int>();
        connectTipList = new HashSet<int>();
        uiAnimMaskId = new HashSet<int>();

        #region 从xml中加载
        // Each record's name is resolved with Type.GetType, and an unresolvable name yields null,
        // which RegisterUIModule rejects. The id, back and autoplay columns go through int.Parse,
        // which throws on non-numeric text.
        TextAsset input = Singleton<AssetResourcesMgr>.Instance.LoadAssetOutInterface(@"Xml/s_ui_module") as TextAsset;
        SUIModule s_ui_module= JsonUtility.FromJson<SUIModule>(input.text);
        if (s_ui_module!=null)
        {
            RECORD[] CommonDatas= s_ui_module.RECORDS;
            for (int i = 0; i < CommonDatas.Length; i++)
            {
                RegisterUIModule(Type.GetType(CommonDatas[i].name), CommonDatas[i].prefab, int.Parse(CommonDatas[i].id), CommonDatas[i].scene, int.Parse(CommonDatas[i].back), int.Parse(CommonDatas[i].autoplay));
            }
        }
        else
        {
            Debuger.LogError("注册UI错误！");
        }
        #endregion

        // Anchors 0..1 with a zero sizeDelta make the new root fill the UIRoot canvas exactly,
        // centred and unscaled.
        canvas_root = GameObject.FindGameObjectWithTag("UIRoot").transform;
        last_mediator_root = new GameObject("LoginScene");
        RectTransform rect = last_mediator_root.AddComponent<RectTransform>();
        rect.SetParent(canvas_root);
        rect.anchorMin = Vector2.zero;
        rect.anchorMax = Vector2.one;
        rect.pivot = Vector2.one * .5f;
        rect.anchoredPosition3D = Vector3.zero;
        rect.sizeDelta = Vector2.zero;
        rect.localScale = Vector3.one;
        last_mediator_root.layer = LayerMask.NameToLayer("UI");

        // The canvas size and camera are cached once. The CameraBackgroundEffect is therefore
        // looked up only against the Camera.main present at Initial.
        screen_canvas_size = GameObject.FindGameObjectWithTag("UIRoot").GetComponent<RectTransform>().sizeDelta;
        curCam = Camera.main;
        if (curCam != null)
        {
            cbeCompont = curCam.gameObject.GetComponent<CameraBackgroundEffect>();
        }
    }
    /// <summary>析构函数</summary>
    public void OnDestroy()
    {
        // Only empties the collections. No window objects or overlay objects are destroyed here.
        if (id_typeDict != null)
            id_typeDict.Clear();
        if (mediator_idDict != null)
            mediator_idDict.Clear();
        if (mediatorControllerDataDict != null)
            mediatorControllerDataDict.Clear();
        if (_queue != null)
            _queue.Clear();
        if (CurAllOpenWin != null)
            CurAllOpenWin.Clear();
        if (uiAnimMaskId != null)
            uiAnimMaskId.Clear();
        if (connectTipList != null)
            connectTipList.Clear();
        if (protoIdList != null)
            protoIdList.Clear();
        if (backBigNodeList != null)
            backBigNodeList.Clear();
        if (curBigNodeIncludeLayer != null)
            curBigNodeIncludeLayer.Clear();
        if (winIDByNotifID != null)
            winIDByNotifID.Clear();
        if (clonedBackBigNodeList != null)
            clonedBackBigNodeList.Clear();
        if (clonedCurBigNodeIncludeLayer != null)
            clonedCurBigNodeIncludeLayer.Clear();
        if (clonedWinIdByNotifId != null)
            clonedWinIdByNotifId.Clear();
    }
    public void InitialHotFixUI()
    {
        // Hands the shared root to HotFixMgr so hot-fix windows are created under the same parent.
        SimpleSingleton<HotFixMgr>.Instance.InitialUIMgr(last_mediator_root);
    }


    #region 能量条跟随相关
    private Vector2 screen_canvas_size;                                                                       //能量条适配参数
    private Camera curCam;                                                                                    //世界空间转屏幕空间的摄像机              
    /// <summary>
    /// 根据世界空间物体的位置获取UI坐标
    /// </summary>
    /// <param name="pos3D"></param>
    /// <returns></returns>
    public Vector3 GetUIPosByWorldPos(Vector3 pos3D)
    {
        //世界空间坐标转UI坐标
        Vector3 screenPos = curCam.WorldToViewportPoint(pos3D);
        // Viewport coordinates run 0..1, so subtracting 0.5 puts the screen centre at the origin
        // before scaling by the canvas size. For example, on a 1920x1080 canvas, viewport (0.75,
        // 0.25) becomes (0.25, -0.25) and then (480, -270). That value suits a centre-anchored
        // RectTransform.
        screenPos = new Vector3(screenPos.x - 0.5f, screenPos.y - 0.5f, 0f);
        return new Vector3(screenPos.x * screen_canvas_size.x, screenPos.y * screen_canvas_size.y, 0f);
    }
    #endregion



    /// <summary>战斗窗口根据世界坐标转世界空间坐标</summary>
    /// <param name="pos3D"></param>
    /// <returns></returns>
    public Vector3 GetBattleUIPosByWorldPos(Vector3 pos3D)
    {
        //有可能位置还未赋值
        if (BattleFieldManager.Instance.FightCamControl == null || BattleFieldManager.Instance.FightCamControl.MyCamera == null)
            return Vector3.zero;
        //世界空间坐标转UI坐标
        Vector3 screenPos = BattleFieldManager.Instance.FightCamControl.MyCamera.WorldToViewportPoint(pos3D);
        // Same conversion with the battle camera. Returning Vector3.zero while the camera is
        // missing places the element at the canvas centre.
        screenPos = new Vector3(screenPos.x - 0.5f, screenPos.y - 0.5f, 0f);
        return new Vector3(screenPos.x * screen_canvas_size.x, screenPos.y * screen_canvas_size.y, 0f);
    }

    /// <summary>
    /// A null type or a repeated id is rejected. If the type already has data, the new id and scene
    /// are linked to that existing data only when scene is non-empty, and the call returns false.
    /// For example, ids 10 and 11 for one type with scene "X" on the second give a window reached
    /// by 11 or "X" whose mediatorId stays 10. The "back" column arrives as mediatorType and is
    /// stored as backBigNodeID. A repeated scene name throws from Dictionary.Add.
    /// </summary>
    private bool RegisterUIModule(Type controllerClass, string resourceName, int uiType, string scene, int mediatorType, int autoPlay)
    {
        if (controllerClass == null)
        {
            Debuger.LogError(string.Format("id = {0} 的uiwindow已删除", uiType));
            return false;
        }
        if (id_typeDict.ContainsKey(uiType))
        {
            Debuger.LogError(string.Format("id = {0} 的重复", uiType));
            return false;
        }
        if (mediatorControllerDataDict.ContainsKey(controllerClass))
        {
            if (!string.IsNullOrEmpty(scene))
            {
                id_typeDict.Add(uiType, controllerClass);
                mediator_idDict.Add(scene, uiType);
            }
            return false;
        }

        MediatorControllerData data = new MediatorControllerData();
        data.controllerClass = controllerClass;
        data.resourceName = resourceName;
        data.mediatorId = uiType;
        data.backBigNodeID = mediatorType;
        data.autoPlay = autoPlay;

        mediatorControllerDataDict.Add(controllerClass, data);
        id_typeDict.Add(uiType, controllerClass);
        if (!string.IsNullOrEmpty(scene))
        {
            mediator_idDict.Add(scene, uiType);
        }
        return true;
    }

    public T GetMediator<T>() where T : BaseMediator
    {
        // Throws KeyNotFoundException for an unregistered T. Otherwise returns the controller from
        // the last Create, which is null if the window was never created.
        return mediatorControllerDataDict[typeof(T)].mediatorController as T;
    }
    /// <summary>根据窗口类型得到控制器数据对象</summary>
    /// <param name="win_type"></param>
    /// <returns></returns>
    public MediatorControllerData GetWinByType(Type win_type)
    {
        // Returns the registered data whether or not the window has been created.
        if (mediatorControllerDataDict.ContainsKey(win_type)&& mediatorControllerDataDict.ContainsKey(win_type))
        {
            MediatorControllerData win_data = mediatorControllerDataDict[win_type];
            return win_data;
        }
        return null;
    }
    /// <summary>
    /// 查看窗口是否存在
    /// </summary>
    public bool CheckMediatorExist(Type _type)
    {
        // True only for a registered window that is currently showing. A created but hidden window
        // gives false.
        if (mediatorControllerDataDict.ContainsKey(_type) && mediatorControllerDataDict[_type].IsShow)
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// Multicast delegate; every registered listener is called with the closed window's type.
    /// </summary>
    private Action<Type> windowCloseCall;
    public void RegistWindowCloseCall(Action<Type> action)
    {
        windowCloseCall += action;
    }
    public void RemoveWindowCloseCall(Action<Type> action)
    {
        windowCloseCall -= action;
    }
    /// <summary>
    /// Reached from HideFunc. Listeners run before the type leaves the queue.
    /// </summary>
    public void MediatorCloseOver(Type type)
    {
        if (windowCloseCall != null)
        {
            windowCloseCall(type);
        }
        _queue.Remove(type);
    }

    /// <summary>
    /// Scene names not registered by RegisterUIModule are silently ignored. The window opens with
    /// notification type 0.
    /// </summary>
    public void ShowMediator(string sceneName, object userData = null)
    {
        if (mediator_idDict.ContainsKey(sceneName))
        {
            ShowWindow(mediator_idDict[sceneName], userData,0);
        }
    }

    /// <summary>
    /// Destroys every queued window from the front, bounded by the count taken first, and then
    /// clears the live back-navigation state. These destructions skip MediatorCloseOver, so close
    /// listeners are not called. The cloned state is left alone for RecoveryLastSceneShow.
    /// </summary>
    public void OnSceneDestroy()
    {
        if (last_mediator_root != null)
        {
            int count = _queue.Count;
            for (int i = 0; i < count; i++)
            {
                if (_queue.Count > 0)
                {
                    mediatorControllerDataDict[_queue.First.Value].Destroy();
                    _queue.RemoveFirst();
                }
            }
            backBigNodeList.Clear();
            curBigNodeIncludeLayer.Clear();
            winIDByNotifID.Clear();
        }
        SimpleSingleton<HotFixMgr>.Instance.SwitchScene();
    }

    /// <summary>恢复上一场景窗口的显示状态</summary>
    public void RecoveryLastSceneShow()
    {
        // CloneBackData must have run first, or the cloned fields are null. The clones are
        // assigned by reference, not copied, so later navigation edits the snapshot too.
        FacadeManager.Instance.RecoveryCommandDic();
        backBigNodeList = clonedBackBigNodeList;
        curBigNodeIncludeLayer = clonedCurBigNodeIncludeLayer;
        winIDByNotifID = clonedWinIdByNotifId;
        if (backBigNodeList.Count > 0)
        {
            int topBigNodeID = backBigNodeList[backBigNodeList.Count - 1];
            List<int> childsNode = curBigNodeIncludeLayer.ContainsKey(topBigNodeID) ? curBigNodeIncludeLayer[topBigNodeID] : new List<int>();
            int childCount = childsNode.Count;

            // topBigNodeID is used both as a key of winIDByNotifID, which is filled with window
            // ids, and of id_typeDict. A big node id is therefore expected to equal the id of its
            // own window. That window is reopened only if it was first shown with notification
            // type 0.
            if (winIDByNotifID.ContainsKey(topBigNodeID) && winIDByNotifID[topBigNodeID] == 0)
            {
                Type windowType = id_typeDict[topBigNodeID];
                ShowWindow(windowType, null, 0);
            }
            for (int i = 0; i < childCount; i++)
            {
                FacadeManager.Instance.SendBackNotification(childsNode[i]);
            }
        }
    }
    public void CloseAllWindowExceptBg()
    {
        SimpleSingleton<HotFixMgr>.Instance.CloseAllWindowExceptBg();
    }


    void Update()
    {
        // Calls DoUpdate on HotFix_AppRun through HotFixMgr each time this method runs.
        SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_AppRun", null, "DoUpdate", "HotFix_AppRun_DoUpdate", 0, null);
    }

    /// <summary>克隆界面的当前显示状态</summary>
    public void CloneBackData()
    {
        // Each child list is copied into a new list. Later ShowWindow and CloseWindow calls
        // therefore cannot change the snapshot, until RecoveryLastSceneShow hands it back by
        // reference.
        FacadeManager.Instance.CloneCommandDic();

        clonedBackBigNodeList = new List<int>(backBigNodeList.ToArray());
        clonedCurBigNodeIncludeLayer = new Dictionary<int, List<int>>() ;
        IDictionaryEnumerator iter = curBigNodeIncludeLayer.GetEnumerator();
        while (iter.MoveNext())
        {
            clonedCurBigNodeIncludeLayer.Add((int)iter.Key, new List<int>(((iter.Value as List<int>)).ToArray()));
        }

        clonedWinIdByNotifId = new Dictionary<int, int>();
        iter = winIDByNotifID.GetEnumerator();
        while (iter.MoveNext())
        {
            clonedWinIdByNotifId.Add((int)iter.Key, (int)iter.Value);
        }
    }
    /// <summary>显示窗口</summary>
    public void ShowWindow(int uiType, object userData, int _notif_type = 0)
    {
        // Ids not registered by RegisterUIModule are ignored.
        if (id_typeDict.ContainsKey(uiType))
        {
            ShowWindow(id_typeDict[uiType], userData,_notif_type);
        }
    }
    /// <summary>显示窗口</summary>
    public void PreLoadWindow(Type _type)
    {
        // Creates the window without showing it. Create activates the object, so it is deactivated
        // again here. If the window already exists, Get only moves it to the end of the queue.
        if (Get(_type) == null)
        {
            Add(_type);
            mediatorControllerDataDict[_type].mediatorController.gameObject.SetActive(false);
        }
    }
    /// <summary>显示窗口</summary>
    public void ShowWindow(Type _type, object userData = null, int _notif_type = 0)
    {
        // Unregistered types are ignored. Get marks an existing window as most recently used, or
        // Add creates it.
        if (mediatorControllerDataDict.ContainsKey(_type))
        {
            if (Get(_type) == null)
            {
                Add(_type);
            }

            MediatorControllerData data = mediatorControllerDataDict[_type];

            int backCount = backBigNodeList.Count;
            // A window with a big node moves that id to the top of the stack. For example, [3, 7]
            // becomes [7, 3] when a window with big node 3 opens. Its notification type is
            // recorded as a child of that node.
            if (data.backBigNodeID != 0)
            {
                for (int i = 0; i < backCount; i++)
                {
                    if (backBigNodeList[i] == data.backBigNodeID)
                    {
                        backBigNodeList.Remove(data.backBigNodeID);
                        break;
                    }
                }
                backBigNodeList.Add(data.backBigNodeID);
                AddChildNode(data.backBigNodeID, _notif_type);
                // Opening a big-node window destroys every other window in the queue, front first.
                int count = _queue.Count;
                for (int i = 0; i < count; i++)
                {
                    if (_queue.Count > 0)
                    {
                        // The window being shown is rotated to the end instead of destroyed.
                        // Because the loop runs over the original count, only this type is left in
                        // the queue. For example, [A, B, C] while showing B gives [B]. A and C
                        // skip the close listeners.
                        if (_queue.First.Value == _type)
                        {
                            _queue.RemoveFirst();
                            _queue.AddLast(_type);
                            continue;
                        }
                        mediatorControllerDataDict[_queue.First.Value].Destroy();
                        _queue.RemoveFirst();
                    }
                }
            }
            else
            {
                // A window without a big node records its notification type under the current top
                // big node. It records nothing if no big node is open yet.
                if (backCount > 0)
                {
                    int topBigNodeId = backBigNodeList[backCount - 1];
                    AddChildNode(topBigNodeId, _notif_type);
                }
            }
            // Only the first notification type seen for a window id is kept. Later shows with
            // another type do not replace it.
            if (!winIDByNotifID.ContainsKey(data.mediatorId))
            {
                winIDByNotifID.Add(data.mediatorId, _notif_type);
            }
            data.Show(userData);
        }
    }


    /// <summary>
    /// Type 0 is never recorded, and repeated types are skipped. A node gets an entry only when its
    /// first non-zero type arrives.
    /// </summary>
    private void AddChildNode(int _big_node_id, int _notfi_type)
    {
        if (curBigNodeIncludeLayer.ContainsKey(_big_node_id))
        {
            if (!curBigNodeIncludeLayer[_big_node_id].Contains(_notfi_type) && _notfi_type != 0)
            {
                curBigNodeIncludeLayer[_big_node_id].Add(_notfi_type);
            }
        }
        else
        {
            if (_notfi_type != 0)
                curBigNodeIncludeLayer.Add(_big_node_id, new List<int>() { _notfi_type });
        }
    }


    public void CloseWindow(Type _type)
    {
        if (mediatorControllerDataDict.ContainsKey(_type))
        {
            MediatorControllerData data = mediatorControllerDataDict[_type];
            // Hidden may finish later, after hide animations, but the navigation state below is
            // updated immediately.
            data.Hidden();

            // Closing a big-node window wipes all back-navigation state.
            if (data.backBigNodeID != 0)
            {
                backBigNodeList.Clear();
                curBigNodeIncludeLayer.Clear();
                winIDByNotifID.Clear();
            }
            else if (winIDByNotifID.ContainsKey(data.mediatorId))
            {
                // Otherwise the window's recorded type is removed from the top node's children.
                // For example, top node 5 with [101, 102] becomes [101] when the window recorded
                // with 102 closes. The winIDByNotifID entry itself stays.
                int notifType = winIDByNotifID[data.mediatorId];
                if (backBigNodeList.Count > 0 && curBigNodeIncludeLayer.Count > 0)
                {
                    int backID = backBigNodeList[backBigNodeList.Count - 1];
                    if (curBigNodeIncludeLayer.ContainsKey(backID))
                        curBigNodeIncludeLayer[backID].Remove(notifType);
                }
            }
        }
    }
    /// <summary>返回上一个窗口</summary>
    /// <param name="_type">大节点窗口</param>
    public void BackLastWindow(Type _type)
    {
        // With at least two big nodes, the top node and its children are dropped, and the previous
        // node's window is reopened if its type was 0. The previous node's children are then
        // re-notified. For example, [3, 7] with children of 3 = [201] leaves [3] and sends 201.
        // The reopened window then becomes the only queued window, so the window for 7 is
        // destroyed.
        if (backBigNodeList.Count > 1)
        {
            int preBackIndex = backBigNodeList[backBigNodeList.Count - 2];

            // The previous big node may have no entry if it never recorded a child, because
            // AddChildNode creates an entry only for a nonzero notif type; an empty list is used then.
            List<int> childsNode = curBigNodeIncludeLayer.ContainsKey(preBackIndex) ? curBigNodeIncludeLayer[preBackIndex] : new List<int>();
            int childCount = childsNode.Count;

            int curBackIndex = backBigNodeList[backBigNodeList.Count - 1];
            backBigNodeList.Remove(curBackIndex);
            curBigNodeIncludeLayer.Remove(curBackIndex);


            if (winIDByNotifID.ContainsKey(preBackIndex) && winIDByNotifID[preBackIndex] == 0)
            {
                Type windowType = id_typeDict[preBackIndex];
                ShowWindow(windowType, null, 0);
            }
            for (int i = 0; i < childCount; i++)
            {
                FacadeManager.Instance.SendBackNotification(childsNode[i]);
            }
        }
        else
        {
            // With one big node, that node's window is closed, which clears all back state. With
            // none, the given type is closed.
            if (backBigNodeList.Count > 0)
            {
                int curBigNodeID = backBigNodeList[backBigNodeList.Count - 1];
                MediatorControllerData data = mediatorControllerDataDict[id_typeDict[curBigNodeID]];
                Type windowType = data.controllerClass;
                CloseWindow(windowType);
            }
            else
            {
                CloseWindow(_type);
            }
        }
    }

    #region 加载层
    /// <summary>加载层</summary>
    private GameObject loadingObj;
    /// <summary>时间计数层</summary>
    private GameObject uiAnimMask;
    /// <summary>
    /// Post-incremented by GetCurrentAnimId, so the first id handed out is 0 and each later id is
    /// unique.
    /// </summary>
    private int uiAnimIndex = 0;
    /// <summary>服务器与连接提示</summary>
    private GameObject connectTip;

    /// <summary>
    /// Each set counts the holders of one overlay, and the overlay stays visible while its set is
    /// non-empty. Being sets, adding the same id twice counts once.
    /// </summary>
    private HashSet<int> uiAnimMaskId;
    private HashSet<int> connectTipList;
    private HashSet<int> protoIdList;

    /// <summary>清楚数据状态</summary>
    public void ClearData()
    {
        // Emptying the sets first makes the Remove calls with 0 hide the connection tip and
        // loading overlay. The proto call also logs 0 into remMessageIDs.
        connectTipList.Clear();
        protoIdList.Clear();
        uiAnimMaskId.Clear();
        RemoveServerTip(0);
        RemoveProtoMask(0);
    }

    /// <summary>
    /// Only the oldest entry is examined: it is destroyed if hidden, or rotated to the end if
    /// showing. At most one window is evicted per Add, so the queue can exceed poolCapacity. For
    /// example, 5 entries with a showing oldest window become 6 after the next Add.
    /// </summary>
    private void CheckCapacity()
    {
        int count = _queue.Count;
        if (count >= poolCapacity)
        {
            Type window = _queue.First.Value;
            if (!mediatorControllerDataDict[window].IsShow)
            {
                // 关闭并销毁
                mediatorControllerDataDict[window].Destroy();
                _queue.RemoveFirst();
            }
            else
            {
                _queue.RemoveFirst();
                _queue.AddLast(window);
            }
        }
    }
    private void Add(Type uiClass)
    {
        // Capacity is checked before appending, so the new window is never the eviction candidate.
        // Duplicates are not checked here, so callers go through Get first.
        CheckCapacity();

        _queue.AddLast(uiClass);

        mediatorControllerDataDict[uiClass].Create(last_mediator_root);
    }

    public MediatorControllerData Get(Type uiClass)
    {
        // A hit moves the type to the end as most recently used, even when the call is only a
        // lookup. Null means the window is not currently created.
        if (_queue.Contains(uiClass))
        {
            _queue.Remove(uiClass);
            _queue.AddLast(uiClass);
            return mediatorControllerDataDict[uiClass];
        }
        return null;
    }

    public MediatorControllerData GetMediatorControllerData(Type _uiClass)
    {
        // Lookup without the queue reordering that Get does.
        if (mediatorControllerDataDict.ContainsKey(_uiClass))
            return mediatorControllerDataDict[_uiClass];

        return null;
    }




    /// <summary>增加根节点下的子物体</summary>
    /// <param name="modulePrefab"></param>
    public GameObject AddRootChild(GameObject modulePrefab)
    {
        // Children added this way sit beside the windows under the shared root.
        return Utils.AddRectTransChild(last_mediator_root, modulePrefab);
    }
    /// <summary>增加根节点下的子物体</summary>
    /// <param name="modulePrefab"></param>
    public void SetRootChild(GameObject child)
    {
        Utils.SetGameObjectParent(last_mediator_root, child);
    }
    public void AddProtoMask(int _id, float alphaValue = 0.5f)
    {
        // These two ids are ignored entirely and are neither masked nor logged.
        if (_id == 60025 || _id == 60026)
        {
            return;
        }
        // The loading prefab is instantiated once under the canvas root, outside the window root.
        // If it cannot load, the id is not recorded.
        if (loadingObj == null)
        {
            GameObject obj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("UIWindowLoading");

            if (obj == null)
            {
                return;
            }
            loadingObj = Utils.AddRectTransChild(canvas_root.gameObject, obj);

        }
        addMessageIDs.Add(_id);
        protoIdList.Add(_id);
        loadingObj.SetActive(true);
        // The alpha is reapplied on every call, so the latest caller's value wins while other ids
        // still hold the mask. The prefab root needs an Image component.
        loadingObj.GetComponent<Image>().color = new Color(0, 0, 0, alphaValue);
        Debuger.Log(string.Format("添加遮罩  遮罩id = {0}  当然层数 = {1}", _id, protoIdList.Count),
            string.Empty);

    }

    /// <summary>
    /// Logs the held and recorded ids as errors and joins each list with " ## ". The results are
    /// written to add.txt and rem.txt under Application.dataPath, replacing earlier contents.
    /// </summary>
    public void PrintfProtoIDList()
    {
        if (protoIdList != null)
        {
            foreach (int id in protoIdList)
            {
                Debuger.LogError("------------------> " + id);
            }
        }


        string addStr = string.Empty;
        for (int i = 0; i < addMessageIDs.Count; i++)
        {
            Debuger.LogError("----->add: " + addMessageIDs[i]);
            addStr += addMessageIDs[i] + " ## ";
        }
        string removeStr = string.Empty;
        for (int i = 0; i < remMessageIDs.Count; i++)
        {
            Debuger.LogError("------------->remove: " + remMessageIDs[i]);
            removeStr += remMessageIDs[i] + " ## ";
        }

        string addStrPath = Application.dataPath + "/add.txt";
        string remStrPath = Application.dataPath + "/rem.txt";
        File.WriteAllText(addStrPath, addStr);
        File.WriteAllText(remStrPath, removeStr);
    }

    /// <summary>添加界面动画loading遮罩</summary>
    /// <param name="_id"></param>
    public void AddUIAnimMask(int _id)
    {
        if (uiAnimMask == null)
        {
            GameObject obj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("UIWindowLoadingMask");

            // A missing canvas root, as before Initial, also stops the mask from being created or
            // counted.
            if (obj == null || canvas_root == null)
            {
                return;
            }
            uiAnimMask = Utils.AddRectTransChild(canvas_root.gameObject, obj);

        }
        uiAnimMaskId.Add(_id);
        uiAnimMask.SetActive(true);
    }
    public int GetCurrentAnimId()
    {
        return uiAnimIndex++;
    }
    /// <summary>
    /// The mask hides once the set is empty, even when the removed id was never added.
    /// </summary>
    public void RemoveAnimMask(int _id)
    {
        if (uiAnimMaskId != null)
        {
            if (uiAnimMaskId.Count > 0)
            {
                uiAnimMaskId.Remove(_id);
            }
            if (uiAnimMask != null && uiAnimMaskId.Count == 0)
            {
                uiAnimMask.SetActive(false);
            }
        }
    }
    /// <summary>添加服务器连接提示</summary>
    /// <param name="_type">0 通用 1.连接服务器 2.重连服务器</param>
    public void ConnectServerTip(int _type)
    {
        // A type already showing returns early, so it is counted once.
        if (connectTipList.Contains(_type))
        {
            return;
        }
        if (connectTip == null)
        {
            GameObject obj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("UIWindowConnectTips");

            if (obj == null)
            {
                return;
            }
            connectTip = Utils.AddRectTransChild(canvas_root.gameObject, obj);
        }
        connectTipList.Add(_type);
        connectTip.SetActive(true);
        Debuger.Log(string.Format("添加服务器提示层数   当前层数 = {0}  type = {1}", connectTipList.Count, _type),
            string.Empty);
    }
    public void RemoveServerTip(int _type)
    {
        if (connectTipList.Count > 0)
        {
            connectTipList.Remove(_type);
        }
        if (connectTip != null && connectTipList.Count == 0)
        {
            connectTip.SetActive(false);
        }
        // Logged on every call, including when the type was not held.
        Debuger.Log(string.Format("移除服务器提示层数   当前层数 = {0}   type = {1}", connectTipList.Count, _type),
            string.Empty);
    }
    public void RemoveProtoMask(int _id)
    {
        if (protoIdList != null && protoIdList.Count > 0)
        {
            protoIdList.Remove(_id);
        }
        if (loadingObj != null && protoIdList != null && protoIdList.Count == 0)
        {
            loadingObj.SetActive(false);
        }

        // Recorded even when the id was not held, for example the 0 sent by ClearData.
        remMessageIDs.Add(_id);
    }

    /// <summary>UI动画遮罩执行类</summary>
    public class AnimMaskTimeDel
    {
        /// <summary>
        /// Each instance takes a unique id from GetCurrentAnimId at construction. AddMask shows the
        /// animation mask and schedules RemoveMask with a 1.5f timer. isAdd makes both calls
        /// idempotent, and an instance can add its mask again after removal.
        /// </summary>
        private int animId;
        private bool isAdd;
        private TimeManager.BaseTimer animDel;
        public AnimMaskTimeDel()
        {
            isAdd = false;
            animId = Singleton<UIMgr>.Instance.GetCurrentAnimId();
        }
        public void AddMask()
        {
            if (isAdd)
            {
                return;
            }
            isAdd = true;
            Singleton<UIMgr>.Instance.AddUIAnimMask(animId);
            animDel = Singleton<TimeManager>.Instance.CreatTimer(1.5f, RemoveMask);
        }
        public void RemoveMask()
        {
            if (isAdd)
            {
                // An early RemoveMask cancels the pending timer so it cannot fire later for this
                // id.
                if (animDel != null)
                {
                    Singleton<TimeManager>.Instance.DeleteTimer(animDel);
                    animDel = null;
                }
                Singleton<UIMgr>.Instance.RemoveAnimMask(animId);
                isAdd = false;
            }
        }
    }
    #endregion
    #region 场景处理

    /// <summary>
    /// Found on Camera.main during Initial. When absent, the camera methods below only adjust the
    /// counter and log.
    /// </summary>
    private CameraBackgroundEffect cbeCompont;

    /// <summary>关闭摄像机计数</summary>
    private int closeCamNum;
    /// <summary>关闭主摄像机</summary>
    public void CloseMainCam()
    {
        // The camera is closed on every call, but it is reopened only when all closes are matched.
        // For example, two closes give 2; one open gives 1 and the camera stays closed; a second
        // open gives 0 and reopens it.
        closeCamNum++;
        if (cbeCompont != null)
        {
            cbeCompont.CloseCam();
        }
        Debuger.Log("关闭相机  计数 " + closeCamNum, string.Empty);
    }
    /// <summary>打开主摄像机</summary>
    public void OpenMainCam()
    {
        closeCamNum--;
        if (closeCamNum <= 0)
        {
            if (cbeCompont != null)
            {
                cbeCompont.OpenCam();
            }
            // Extra opens clamp the counter at 0, so they do not cancel future closes.
            closeCamNum = 0;
        }
        Debuger.Log("打开相机  计数 " + closeCamNum, string.Empty);
    }
    /// <summary>打开摄像机效果</summary>
    public void OpenBackEffect()
    {
        // The background effect is toggled directly, without counting.
        if (cbeCompont != null)
        {
            cbeCompont.OpenBackEffect();
        }
    }
    /// <summary>关闭摄像机效果</summary>
    public void CloseBackEffect()
    {
        if (cbeCompont != null)
        {
            cbeCompont.CloseBackEffect();
        }
    }
    #endregion

}
