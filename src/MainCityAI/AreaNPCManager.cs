/*
 * Builds, runs and tears down the NPCs of the family scene and the main-city scene.
 * InitNpcGroupByScene picks one NPC group row from the config tables; for the main city the choice
 * depends on which small maps are open. It then takes the low- or normal-quality id lists and
 * turns each id into a setting entity, split into an immediate list and a delayed list.
 * InitNPCByCurSceneType starts a coroutine that loads each model, attaches a controller by
 * sub-type and registers it in shared lists, reporting progress through initProcess and calling
 * back once the immediate batch runs. FixedUpdate moves a small state machine that ticks Behavior
 * Designer's manager by hand, and OnSceneDestroy resets all of it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SOLRAZO;
using UnityEngine;
using BehaviorDesigner.Runtime;
using UnityEngine.UI;
using EventCenter;
using fb;
using GameQualitySetting;
using UnityEngine.SceneManagement;

namespace MainCityAI
{
    /// <summary>
    /// Scene component reached through the static Instance property. Every lookup, event broadcast
    /// and show/hide call below reads baseMainCityCharList, which only holds controllers whose
    /// model finished loading.
    /// </summary>
    public class AreaNPCManager : MonoBehaviour
    {
        /// <summary>
        /// Minimum seconds between two behavior-tree ticks in UpdateBTs. It is also the first
        /// progress value NewDoInit reports. The check runs inside FixedUpdate, so the real spacing
        /// is rounded up to the next physics step.
        /// </summary>
        public const float AITickDuration = 0.1f;
        // npc控制当前的状态
        private const int NPC_CTRL_ST_CREATE = 0;   // 创建状态
        /// <summary>
        /// SetGlobalVariables enters INIT at the start of every load. UpdateBTs has no case for
        /// INIT, so no tree is ticked until the state reaches READY.
        /// </summary>
        private const int NPC_CTRL_ST_INIT = 1;     // 初始化状态
        /// <summary>
        /// NewDoInit sets READY once the immediate batch is started. The next FixedUpdate turns it
        /// into RUNNING without ticking.
        /// </summary>
        private const int NPC_CTRL_ST_READY = 2;    // 在休眠，等待当前初始化的npc，进入可见状态
        private const int NPC_CTRL_ST_RUNNING = 3;  // 进入运行状态
        /// <summary>
        /// Only ShowOrHideNpcs(false) moves into STOP, and only from RUNNING or STOP.
        /// ShowOrHideNpcs(true) moves back to RUNNING.
        /// </summary>
        private const int NPC_CTRL_ST_STOP = 4;     // 停止状态

        /// <summary>
        /// Name of the shared bool on the player controller's tree that backs IsRoleInEvent.
        /// </summary>
        private const string BT_VAR_IN_EVENT = "InEvent";
        /// <summary>
        /// Key of the list variable on the player controller's tree. DoOneNpcSpecialLogic seeds it
        /// and then appends every controller created after the player.
        /// </summary>
        public const string BT_VAR_ALL_NPC_CTRL = "allNpcCtrl";
        public const string BT_VAR_MAIN_ROLE_CHECK_RANGE = "mainRoleInRangeRoles";
        public const string BT_VAR_NPC_HEAD_UI_LIST = "npcHeadUIList";
        public const string BT_VAR_NPC_PAR_EFFECT_LIST = "npcParEffectList";
        public const string BT_VAR_CAT_CHOU_QIAN = "ischouqian";

        /// <summary>
        /// Global tree variable for the camera-closer flag. SetGlobalVariables and OnSceneDestroy
        /// reset it to false, and OnCameraCloserOrFar sets it.
        /// </summary>
        private const string BT_GLOBAL_VAR_CAMERA_CLOSEER = "CAMERA_CLOSEER";
        /// <summary>
        /// Global tree variable that SetGlobalVariables hands listNpcGameObjects to, so the trees
        /// can reach the NPC models.
        /// </summary>
        private const string BT_GLOBAL_VAR_ALL_CHARGOS = "CharGOs";

        /// <summary>
        /// Event sent to an NPC's tree by the default branch of EnterFunctionByFuncId and by the
        /// sleep branch when the NPC is asleep.
        /// </summary>
        public const string NPC_EVENT_CLICK_NPC = "Click";
        public const string NPC_EVENT_MAIN_ROLE_IN = "MAIN_ROLE_IN";
        public const string NPC_EVENT_MAIN_ROLE_OUT = "MAIN_ROLE_OUT";
        /// <summary>
        /// Broadcast to every registered NPC by OnCameraCloserOrFar.
        /// </summary>
        public const string NPC_EVENT_CAMERA_CHANGE = "NPC_EVENT_CAMERA_CHANGE";
        public const string NPC_EVENT_ON_CLICK_HEAD_ICON = "ON_CLICK_HEAD_ICON";

        /// <summary>
        /// Model name compared in DoOneNpcSpecialLogic. When it matches, that NPC's transform is
        /// passed to DemonWeakManager.
        /// </summary>
        public const string NPC_NAME_QINGFENGJINGLING = "m_902_qfjl";
        public const string NPC_NAME_CAT_AB = "m_911_ab";
        public const string NPC_EVENT_CAT_AB_DRAW_CHANGED = "NPC_EVENT_CAT_AB_DRAW_CHANGED";

        public const string NPC_EVENT_QINGFENGJINGLING_RESET_SLEEP = "resetQFJLSleepTime";

        /// <summary>
        /// Head-message name used both to create the holiday hint in CheckYuYanHint and to look it
        /// up again in SetHolidayUITipHideByNpcCtrl. Both places must use the same value.
        /// </summary>
        private const string HOLIDAY_UI_TIP_NAME = "holidayOpen";

        /// <summary>
        /// Position SetNpcCoreData gives each freshly loaded model right after parenting it under
        /// this manager.
        /// </summary>
        public static readonly Vector3 BORN_DEFAULT_WORLD_POSITION = new Vector3(10000f, 0f, 0f);

        // 创建的时候初始化
        private string lastSceneName;
        /// <summary>
        /// Scene type stored by InitNpcGroupByScene. InitNPCByCurSceneType switches on it and
        /// reports failure for any type other than family or main city.
        /// </summary>
        private SceneMgr.SceneType lastSceneType;
        /// <summary>
        /// Found or added on this GameObject by SetGlobalVariables and set to manual updates. The
        /// trees therefore only advance when UpdateBTs calls Tick.
        /// </summary>
        private BehaviorManager behaviorManager;
        // npc显示的根节点
        private RectTransform npcUIRootTran;
        /// <summary>
        /// Both branches of LoadNPCExternalBehaviorTree call the asset-bundle loader, so trees come
        /// from asset bundles whatever this flag holds.
        /// </summary>
        private bool useLocalTreeOrAssetBundle = false;

        /// <summary>
        /// 强制使用低端机模式显示
        /// 注意：只是场景中，所有的npc
        /// 所有实际下不用修改 GameQualitySetting.GameQualityManager.GetDeviceQuality()
        /// </summary>
        private bool forceUseLowDeviceMode = false;
        // 是否在交互事件中
        private BehaviorDesigner.Runtime.SharedBool isRoleInEvent;

        /// <summary>
        /// Reads and writes the InEvent variable captured when the player controller is set up.
        /// Before that, or after OnSceneDestroy clears it, reads return false and writes are
        /// dropped.
        /// </summary>
        public bool IsRoleInEvent
        {
            get
            {
                if (isRoleInEvent != null)
                    return isRoleInEvent.Value;
                return false;
            }
            set
            {
                if (isRoleInEvent != null)
                    isRoleInEvent.Value = value;
            }
        }

        /// <summary>
        /// Returns goto_fight of the group loaded for the current scene, or the fixed id 1011 when
        /// no group is loaded. The fight branch of EnterFunctionByFuncId reads it through Instance.
        /// </summary>
        public int GetUsedSOLRAZONpcGroupEntityGoToFightID()
        {
            if (usedSOLRAZONpcGroupEntity == null)
                return 1011;
            return usedSOLRAZONpcGroupEntity.goto_fight;
        }

        /// <summary>
        /// Set only when a playerCtrlChar controller is set up. Controllers are added to the
        /// player's all-NPC list only while this is non-null.
        /// </summary>
        private MainCityPCCtrl mainCityPCCtrl;

        /// <summary>
        /// Name-plate components made by CreateMainCityNameWithParam, which ShowOrHideName switches
        /// together. SetGlobalVariables recreates the list and OnSceneDestroy sets it to null.
        /// </summary>
        private List<MainCityName> mainCityNameCtrls;
        // 这个地方用于主城npc控制器的工厂方法
        private List<GameObject> listNpcGameObjects;
        // 对象池管理策略下、可能会实体对象被释放
        private List<BaseMainCityChar> baseMainCityCharList;
        // 延后加载的模型
        private List<BaseMainCityChar> delayMainCityCharList;
        // 立即加载的模型，往往会大一些
        private List<BaseMainCityChar> immediatelyMainCityCharList;
        /// <summary>
        /// Every setting built for the current group, immediate and delayed together. HasNpc only
        /// checks that this list is non-empty.
        /// </summary>
        private List<SOLRAZONpcSettingEntity> usedSOLRAZONpcSettingEntityList;
        /// <summary>
        /// Settings built from the group's delayed id list. NewDoInit loads them only after the
        /// completion callback has run.
        /// </summary>
        private List<SOLRAZONpcSettingEntity> delayCreateNpcSettingEntityList;
        /// <summary>
        /// Settings built from the group's immediate id list. NewDoInit loads them one after
        /// another and counts them in initProcess.
        /// </summary>
        private List<SOLRAZONpcSettingEntity> immediatelyCreateNpcSettingEntityList;
        /// <summary>
        /// Group row for the current scene, copied into an entity by InitNpcGroupByScene. It is
        /// null when no row matches, and then InitNPCByCurSceneType fails at once.
        /// </summary>
        private SOLRAZONpcGroupEntity usedSOLRAZONpcGroupEntity;

        // init 初始化状态
        private float lastTickTime;
        /// <summary>
        /// Current state, one of the NPC_CTRL_ST values. FixedUpdate skips all work while it is
        /// CREATE.
        /// </summary>
        private int npcCtrlState = NPC_CTRL_ST_CREATE;
        /// <summary>
        /// Load progress from 0 to 1, written only by NewDoInit. It reaches 1.0 just before the
        /// state becomes READY.
        /// </summary>
        public float initProcess { get; private set; }
        /// <summary>
        /// Makes StaticInit register its three event observers only once per instance.
        /// </summary>
        private bool isInit = false;
        /// <summary>
        /// Lock object held by the Instance getter while it searches for or creates the singleton.
        /// </summary>
        private static object _lock = new object();

        private static AreaNPCManager _instance;
        private const int DEVICE_QUALITY_LOW = 0;
        private const int DEVICE_QUALITY_HIGH = 1;

        /// <summary>
        /// Last visibility passed to ShowOrHideName. CreateMainCityNameWithParam applies it to each
        /// new plate, so plates made while names are hidden start hidden.
        /// </summary>
        private bool mainCityNameState = true;

        /// <summary>
        /// Subscribes this instance to the shadow, full show/hide and UI show/hide events. The
        /// Instance getter calls it when it creates the object and when it finds more than one
        /// manager in the scene.
        /// </summary>
        void StaticInit()
        {
            if (isInit) return;
            CEventMgr.Instance.AddObserver(OnRealTimeShadowChanged, "EVENT_SET_REAL_TIME_SHADOW");
            CEventMgr.Instance.AddObserver(OnNpcFullShowOrHide, "EVENT_NPC_FULL_SHOW_OR_HIDE");
            CEventMgr.Instance.AddObserver(OnNpcUIShowOrHide, "EVENT_NPC_UI_SHOW_OR_HIDE");
            isInit = true;
        }

        // 主角玩家
        public MainCityPCCtrl MCPC
        {
            get
            {
                return mainCityPCCtrl;
            }
        }

        /// <summary>
        /// Lazily finds or builds the RectTransform that holds NPC head UI under the login scene
        /// canvas. It first looks for an existing root, and otherwise creates one stretched over
        /// the parent with its own sorting canvas and raycaster. When the canvas is missing it logs
        /// an error and returns null. The field stays null in that case, so the next access
        /// searches again.
        /// </summary>
        public RectTransform NpcUIRootTran
        {
            get
            {
                if (npcUIRootTran == null)
                {
                    GameObject exportTran = GameObject.Find("Canvas/LoginScene/(auto)npcUIRootTran");
                    if (exportTran != null)
                    {
                        npcUIRootTran = exportTran.transform as RectTransform;
                    }
                    else
                    {
                        GameObject loginScene = GameObject.Find("Canvas/LoginScene");
                        if(loginScene!=null)
                        {
                            // 添加一个Root并将Canvas提高一级，保证UI的显示优先级
                            GameObject rootTranObj = new GameObject("(auto)npcUIRootTran");
                            // Passing false keeps local values, so the anchors and offsets set
                            // next are measured against the parent rect.
                            rootTranObj.transform.SetParent(loginScene.transform, false);
                            npcUIRootTran = rootTranObj.AddComponent<RectTransform>();
                            npcUIRootTran.anchorMin = Vector2.zero;
                            // Stretch it to the bounds of the parent
                            npcUIRootTran.anchorMax = Vector2.one;
                            // 	Sets the parent-relative position of the pivot/center of rotation 
                            npcUIRootTran.pivot = new Vector2(0.5f, 0.5f);

                            //Leaves the horizontal and vertical position as-is relative to the new anchors.
                            //偏移值（这里为不变）,
                            //偏移值取决于ui界面的anchorMin，anchorMax，还有rect大小等。并非一定为0， 因为锚点设置的原因
                            npcUIRootTran.offsetMin = Vector2.zero;
                            npcUIRootTran.offsetMax = Vector2.zero;

                            // Gives the new root the same layer as the canvas it sits under.
                            rootTranObj.layer = loginScene.layer;
                            Canvas addCanvas = rootTranObj.AddComponent<Canvas>();
                            // With overrideSorting on, this canvas draws by its own order, -3. It
                            // draws before canvases in the same sorting layer with a higher order,
                            // such as ones left at the default 0.
                            addCanvas.overrideSorting = true;
                            addCanvas.sortingOrder = -3;
                            // 配置射线投射器，将event相机添加进去
                            rootTranObj.AddComponent<GraphicRaycaster>();
                        }
                        else
                        {
                            Debuger.LogError("not find ui root");
                        }
                    }
                }
                return npcUIRootTran;
            }
        }
       

        // 根据当前的模式，加载特定的Npc 
        public void InitNPCByCurSceneType(Action<bool> _onFin)
        {
            // NPC模式不是给玩法用的附属模式。
            if(usedSOLRAZONpcGroupEntity == null)
            {
                // Both failure paths call the callback with false before any coroutine starts, so
                // no state or list is changed.
                Debuger.LogError("npc 文件加载失败!");
                if (_onFin != null)
                    _onFin.Invoke(false);
                return;
            }
            // HasNpc is false when none of the group's ids had a row in the setting table.
            if(!HasNpc())
            {
                Debuger.LogError("npc 文件加载失败!");
                if (_onFin != null)
                    _onFin.Invoke(false);
                return;
            }
            // Family and main city both start the same coroutine. Any other stored type reports
            // false without loading anything.
            switch (lastSceneType)
            {
                case SceneMgr.SceneType.FamilyScene:
                    InitNpcByFamily(_onFin);
                    break;
                case SceneMgr.SceneType.MainCityScene:
                    InitNpcByMainCity(_onFin);
                    break;
                default:
                    if (_onFin != null)
                        _onFin.Invoke(false);
                    break;
            }
        }

        /// <summary>
        /// Runs the same coroutine as InitNpcByMainCity.
        /// </summary>
        private void InitNpcByFamily(Action<bool> _onFin)
        {
            StartCoroutine(NewDoInit(_onFin));
        }

        private void InitNpcByMainCity(Action<bool> _onFin)
        {
            StartCoroutine(NewDoInit(_onFin));
        }

        #region 创建-协程初始化
        /// <summary>
        /// Main load sequence. SetGlobalVariables must run first because it creates the lists
        /// SetNpcCoreData appends to. Immediate settings are loaded one at a time, each waited for,
        /// then started together. Next the state becomes READY and the callback receives true.
        /// Delayed settings load only after that and are started at the end. Code run from the
        /// callback therefore cannot find delayed NPCs through the Get methods yet.
        /// </summary>
        private IEnumerator NewDoInit(Action<bool> _onFin)
        {
            SetGlobalVariables();

            // 刷新进度
            initProcess = AITickDuration;
            // Lets one frame pass so the first progress value can be shown before any model
            // loading begins.
            yield return null;

            // 实时加载(模型加载)， 立即处理
            if (!Utils.CollectionIsNullOrEmpty(immediatelyCreateNpcSettingEntityList))
            {
                // Progress after each immediate setting is 0.1 + (i / count) * 0.9. With 5
                // settings it reports 0.1, 0.28, 0.46, 0.64 and 0.82, and then jumps to 1.0 once
                // the batch is started.
                for (int i = 0, imax = immediatelyCreateNpcSettingEntityList.Count; i < imax; i++)
                {
                    if (i > immediatelyCreateNpcSettingEntityList.Count - 1)
                        yield return null;

                    SOLRAZONpcSettingEntity oneSetting = immediatelyCreateNpcSettingEntityList[i];
                    // A null entry only costs a frame and creates nothing, so that slot yields no
                    // controller.
                    if (oneSetting == null)
                        yield return null;
                    else
                        yield return StartCoroutine(CreateOneNpc(oneSetting, i, true));
                    // 刷新进度
                    initProcess = AITickDuration + ((i * 1.0f) / imax) * 0.9f;
                }
            }
            else
            {
                // With no immediate settings, progress goes straight to 0.9 and the batch start is
                // a no-op.
                initProcess = 0.9f;
            }

            // Only controllers from the immediate batch start here. Delayed controllers land in
            // delayMainCityCharList and are started after their own loop.
            StartRunNpcByList(immediatelyMainCityCharList);
            yield return null;

            initProcess = 1.0f;
            // READY lets the next FixedUpdate switch to RUNNING and begin ticking the trees.
            npcCtrlState = NPC_CTRL_ST_READY;
            yield return null;
            // Runs before the delayed loop below, so the caller continues while delayed models
            // still load.
            if (_onFin != null)
                _onFin.Invoke(true);

            // 非实时加载，立即处理
            if (!Utils.CollectionIsNullOrEmpty(delayCreateNpcSettingEntityList))
            {
                // Same pattern as the immediate loop but with no progress updates. Each model is
                // awaited before the next starts.
                for (int i = 0, imax = delayCreateNpcSettingEntityList.Count; i < imax; i++)
                {
                    if (i > delayCreateNpcSettingEntityList.Count - 1)
                        yield return null;

                    SOLRAZONpcSettingEntity oneSetting = delayCreateNpcSettingEntityList[i];
                    if (oneSetting == null)
                        yield return null;
                    else
                        yield return StartCoroutine(CreateOneNpc(oneSetting, i, false));
                }
            }

            // 开始运作AI
            StartRunNpcByList(delayMainCityCharList);
        }

        // 开始运行npc
        private void StartRunNpcByList(List<BaseMainCityChar> npcCtrlList)
        {
            // Calls StartRunNpc on each non-null controller in order. A null or empty list does
            // nothing.
            if (Utils.CollectionIsNullOrEmpty(npcCtrlList))
                return;
            for (int i = 0; i < npcCtrlList.Count; i++)
            {
                BaseMainCityChar npccc = npcCtrlList[i];
                if (npccc == null)
                    continue;
                npccc.StartRunNpc();
            }
        }

        /// <summary>
        /// Turns a loaded model into a registered NPC. It parks and parents the model, attaches a
        /// controller by sub-type and passes it the setting. It then adds the controller to
        /// baseMainCityCharList, the model to listNpcGameObjects, and the controller to the
        /// immediate list when async is true or the delayed list when false. A null model only
        /// logs, so that setting gets no controller and no lookup will find it.
        /// </summary>
        private void SetNpcCoreData(GameObject oneGameobject, SOLRAZONpcSettingEntity npcSettingEntity, string realName, bool async)
        {
            if (oneGameobject == null)
            {
                if (usedSOLRAZONpcGroupEntity == null)
                    Debuger.LogWarning(string.Format("SetNpcCoreData model not found ! at realName {0}", realName));
                else
                    Debuger.LogWarning(string.Format("SetNpcCoreData model not found ! at realName {0} with group : {1}", realName, usedSOLRAZONpcGroupEntity.id));
                return;
            }
            Transform tempTran = oneGameobject.transform;
            // Every NPC model gets this tag whatever its sub-type.
            oneGameobject.tag = "functionObj";
            
            if (tempTran != null)
            {
                // Parenting under this manager means OnSceneDestroy's Utils.DestoryChild call on
                // this GameObject covers the models too.
                tempTran.SetParent(this.transform);
                tempTran.position = BORN_DEFAULT_WORLD_POSITION;
            }
            else
            {
                if (usedSOLRAZONpcGroupEntity == null)
                    Debuger.LogWarning(string.Format("SetNpcCoreData model Transform tempTran is null at realName {0}", realName));
                else
                    Debuger.LogWarning(string.Format("SetNpcCoreData model Transform tempTran is null at realName {0} with group : {1}", realName, usedSOLRAZONpcGroupEntity.id));
            }

            // The model is activated before its controller component is fetched and initialised.
            oneGameobject.SetActive(true);

            BaseMainCityChar baseMainCityChar = null;
            // playerCtrlChar gets MainCityPCCtrl, navCtrlChar gets NavMainCityChar and
            // obstacleCtrlChar gets ObstacleMainCityChar. Every other sub-type gets the plain
            // BaseMainCityChar.
            switch (npcSettingEntity.npcSubType)
            {
                case MainCityNPCType.playerCtrlChar:
                    baseMainCityChar = Utils.GetComponentIfNotExist<MainCityPCCtrl>(oneGameobject);
                    break;
                case MainCityNPCType.navCtrlChar:
                    baseMainCityChar = Utils.GetComponentIfNotExist<NavMainCityChar>(oneGameobject);
                    break;
                case MainCityNPCType.obstacleCtrlChar:
                    baseMainCityChar = Utils.GetComponentIfNotExist<ObstacleMainCityChar>(oneGameobject);
                    break;
                default:
                    baseMainCityChar = Utils.GetComponentIfNotExist<BaseMainCityChar>(oneGameobject);
                    break;
            }
           
            if (baseMainCityChar != null)
            {
                // NPCDataInit runs before registration, so NpcSetting is already set when lookups
                // or DoOneNpcSpecialLogic read it.
                baseMainCityChar.NPCDataInit(npcSettingEntity);
                if (baseMainCityCharList != null)
                {
                    baseMainCityCharList.Add(baseMainCityChar);
                }
                else
                {
                    if (usedSOLRAZONpcGroupEntity == null)
                        Debuger.LogWarning(string.Format("SetNpcCoreData baseMainCityCharList is null at realName {0}", realName));
                    else
                        Debuger.LogWarning(string.Format("SetNpcCoreData baseMainCityCharList is null at realName {0} with group : {1}", realName, usedSOLRAZONpcGroupEntity.id));
                }
                if (listNpcGameObjects != null)
                {
                    listNpcGameObjects.Add(oneGameobject);
                }
                else
                {
                    if (usedSOLRAZONpcGroupEntity == null)
                        Debuger.LogWarning(string.Format("SetNpcCoreData listNpcGameObjects is null at realName {0}", realName));
                    else
                        Debuger.LogWarning(string.Format("SetNpcCoreData listNpcGameObjects is null at realName {0} with group : {1}", realName, usedSOLRAZONpcGroupEntity.id));
                }

                // NewDoInit passes true for the immediate batch and false for the delayed batch.
                // This flag picks which start list receives the controller.
                if (async)
                {
                    if (immediatelyMainCityCharList != null)
                    {
                        immediatelyMainCityCharList.Add(baseMainCityChar);
                    }
                    else
                    {
                        if (usedSOLRAZONpcGroupEntity == null)
                            Debuger.LogWarning(string.Format("SetNpcCoreData immediatelyMainCityCharList is null at realName {0}", realName));
                        else
                            Debuger.LogWarning(string.Format("SetNpcCoreData immediatelyMainCityCharList is null at realName {0} with group : {1}", realName, usedSOLRAZONpcGroupEntity.id));
                    }
                }
                else
                {
                    if (delayMainCityCharList != null)
                    {
                        delayMainCityCharList.Add(baseMainCityChar);
                    }
                    else
                    {
                        if (usedSOLRAZONpcGroupEntity == null)
                            Debuger.LogWarning(string.Format("SetNpcCoreData delayMainCityCharList is null at realName {0}", realName));
                        else
                            Debuger.LogWarning(string.Format("SetNpcCoreData delayMainCityCharList is null at realName {0} with group : {1}", realName, usedSOLRAZONpcGroupEntity.id));
                    }
                }

                // Runs after the controller is in baseMainCityCharList. For the player this means
                // GetNpcByMutiNpcType sees every NPC registered so far.
                DoOneNpcSpecialLogic(baseMainCityChar);
            }
        }

        /// <summary>
        /// Builds the asset name and waits for the model. Setting id 10055 uses modelName
        /// unchanged, and every other id appends "_p_z", so "m_911_ab" becomes "m_911_ab_p_z". The
        /// load callback sets the flag even when it delivers null, so a failed load still ends the
        /// wait and SetNpcCoreData logs the miss.
        /// </summary>
        private IEnumerator CreateOneModel(SOLRAZONpcSettingEntity npcSettingEntity, bool async)
        {
            bool loadModelSuccess = false;
            GameObject oneGameobject = null;
            string realName = string.Empty;
            if (npcSettingEntity.id == 10055)
                realName = npcSettingEntity.modelName;
            else
                realName = string.Format("{0}{1}", npcSettingEntity.modelName, "_p_z");
            // The lambda writes into the coroutine's locals; the while loop below reads them once
            // the flag is set.
            Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(realName, (UnityEngine.GameObject prefabInst1, object o) =>
            {
                oneGameobject = prefabInst1;
                if (oneGameobject != null)
                {
                    oneGameobject.name = realName;
                }
                loadModelSuccess = true;
            }, false, true);
            // Checks once per frame. The coroutine stays here until the load callback has run.
            while (!loadModelSuccess)
            {
                yield return null;
            }
            SetNpcCoreData(oneGameobject, npcSettingEntity, realName, async);
        }

        #region 加载npc模型
        //不走unity异步先找cache,找不到再asn
        private IEnumerator CreateOneNpc(SOLRAZONpcSettingEntity npcSettingEntity, int index, bool async)
        {
            // Yielding the nested IEnumerator makes Unity run CreateOneModel to its end before
            // this coroutine continues. NewDoInit waits on this coroutine, so models load strictly
            // one after another.
            if (npcSettingEntity != null)
            {
                // While iosReviewMask is set, settings with the board or submit function are
                // skipped, and those NPCs are never created.
                if (GameDefine.iosReviewMask)
                {
                    if (npcSettingEntity.funcId == (int)NPCFunctionType.FUNCTION_LETS_BOARD || npcSettingEntity.funcId == (int)NPCFunctionType.FUNCTION_SUBMIT)
                    {
                        //防止IOS提前送审阉割内容
                    }
                    else
                    {
                        yield return CreateOneModel(npcSettingEntity, async);
                    }
                }
                else
                {
                    yield return CreateOneModel(npcSettingEntity, async);
                }
            }
            else
            {
                // This log dereferences usedSOLRAZONpcGroupEntity without a null check, unlike the
                // other warnings in this class.
                Debuger.LogWarning(string.Format("CreateOneNpc NPCSetting not found ! at index {0} with group : {1}", index, usedSOLRAZONpcGroupEntity.id));
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Per-NPC setup after registration: a brand name plate, special handling for one model,
        /// the holiday hint, wiring for the player controller, and two notifications. A null
        /// controller or setting stops it before any of these steps.
        /// </summary>
        private void DoOneNpcSpecialLogic(BaseMainCityChar baseMainCityChar)
        {
            if(baseMainCityChar == null)
            {
                Debuger.LogWarning(string.Format("DoOneNpcSpecialLogic baseMainCityChar is null!"));
                return;
            }
            SOLRAZONpcSettingEntity npcSettingEntity = baseMainCityChar.NpcSetting;
            if (npcSettingEntity == null)
                return;

            // 头顶文字
            if (npcSettingEntity.npcBrandEntity != null)
            {
                // 目前9是红包，具体看红包功能是否开启
                if (npcSettingEntity.npcBrandEntity.brandId != (int)MainCityBrandType.LUCK_MONEY_CHAT || Utils.IsShowFunction((int)MainCityBrandType.LUCK_MONEY_CHAT))
                {
                    // A brand of type LUCK_MONEY_CHAT gets a plate only when Utils.IsShowFunction
                    // allows it; every other brand gets one. The plate is placed relative to the
                    // controller's current MTran position.
                    var brand = npcSettingEntity.npcBrandEntity;
                    CreateMainCityNameWithParam(baseMainCityChar, baseMainCityChar.MTran.position, brand.brandName, brand.id, brand.brandId, brand.brandDelta, brand.brandYSize, brand.brandScale);
                }
            }

            // 特殊的npc 【小青】
            if (NPC_NAME_QINGFENGJINGLING.Equals(npcSettingEntity.modelName))
            {
                // Only the model named NPC_NAME_QINGFENGJINGLING is handed to DemonWeakManager.
                SimpleSingleton<DemonWeakManager>.Instance.SetCreateLocalWeak(baseMainCityChar.transform);
            }
            // 欲言特效
            CheckYuYanHint(baseMainCityChar);
            // 角色赋值
            switch (npcSettingEntity.npcSubType)
            {
                // For the player, stores the controller and its InEvent variable. It seeds the
                // all-NPC list with registered investigate, nav and obstacle controllers, which
                // covers only those created before the player.
                case MainCityNPCType.playerCtrlChar:
                    // 主角
                    mainCityPCCtrl = baseMainCityChar as MainCityPCCtrl;
                    isRoleInEvent = baseMainCityChar.GetVariable<BehaviorDesigner.Runtime.SharedBool>(BT_VAR_IN_EVENT);
                    List<BaseMainCityChar> characters = AreaNPCManager.Instance.GetNpcByMutiNpcType(new List<int> { MainCityNPCType.investigateCtrlChar, MainCityNPCType.navCtrlChar, MainCityNPCType.obstacleCtrlChar});
                    baseMainCityChar.SetVariableValue(BT_VAR_ALL_NPC_CTRL, characters);
                    break;
                case MainCityNPCType.navCtrlChar:
                    // 导航--装饰物，无碰撞

                    break;
                case MainCityNPCType.obstacleCtrlChar:
                    // 障碍物--装饰物，碰撞

                    break;
            }
            // Every controller created after the player, of any sub-type, is appended to the
            // player's list. The list's makeup therefore depends on creation order: NPCs created
            // earlier must be investigate, nav or obstacle types, while later ones are all
            // included.
            if(mainCityPCCtrl != null && baseMainCityChar != mainCityPCCtrl)
            {
                List<BaseMainCityChar> characters = mainCityPCCtrl.GetVariableValue<List<BaseMainCityChar>>(BT_VAR_ALL_NPC_CTRL);
                characters.Add(baseMainCityChar);
            }
            // Sends two notifications per NPC, one with the GameObject name and one with the NPC
            // id.
            FacadeManager.Instance.SendNotification((int)MainCityCommand.SET_NPC_VISBILE, baseMainCityChar.name);
            FacadeManager.Instance.SendNotification((int)MainCityCommand.NPC_SETING_IS_INVISBILE, baseMainCityChar.GetNpcId());
        }
            

        /// <summary>
        /// Reapplies the shadow setting to every model, whatever value the event carries.
        /// </summary>
        private void OnRealTimeShadowChanged(CEvent cEvent)
        {
            var realTime = cEvent.GetInt(CEvent.P1);
            SetNpcShadowRealTimeShadow();
        }

        // 主动通知NPC实时阴影特性的改变
        public void SetNpcShadowRealTimeShadow()
        {
            // Does nothing before any settings exist or any model has loaded. The model list check
            // below covers a load still in progress.
            if (!HasNpc())
                return;

            if (Utils.CollectionIsNullOrEmpty(listNpcGameObjects))
                return;

            for (int i = 0, imax = listNpcGameObjects.Count; i < imax; i++)
            {
                GameObject oneGO = listNpcGameObjects[i];
                if (oneGO == null)
                    continue;
                // Applies the check to each model; entries destroyed since loading are skipped by
                // the null test.
                AssetResourcesMgr.CheckAndSettingYinying(oneGO);
            }
        }

        /// <summary>
        /// Starts 50 async loads of one fixed model name. Each loaded instance is only renamed; it
        /// is not parented, parked or registered as an NPC.
        /// </summary>
        public void JustTestFunction()
        {
            int test_s = 50;
            string nibao_npc = "h_41_nl";
            string npcName = nibao_npc;
            string realName = string.Format("{0}{1}", npcName, "_p_z");
            for (int i = 0, imax = test_s; i < imax; i++)
            {
                Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(realName, (UnityEngine.GameObject prefabInst, object o) =>
                {
                    GameObject oneGameobject = prefabInst;
                    if (oneGameobject != null)
                    {
                        oneGameobject.name = realName;
                    }
                }, true, true);
            }
        }

        // 检查行为树是否存在
        private bool CheckNPCExternalBehaviorTreeExist(string fileName)
        {
            // This fully loads the tree and reports whether the loader returned one.
            if (LoadNPCExternalBehaviorTree(fileName) != null)
                return true;
            return false;
        }

        public void TestCheckerAllNpcDatas()
        {
        }

        /// <summary>
        /// Resets the per-load state. It creates fresh controller, model and name-plate lists,
        /// replacing any from an earlier load, sets INIT and progress 0, and shows name plates. It
        /// then adds the emoji prefab instance and sets the behavior manager to manual ticks.
        /// Finally it publishes the model list and a false camera flag as global tree variables.
        /// </summary>
        private void SetGlobalVariables()
        {
            baseMainCityCharList = new List<BaseMainCityChar>();
            delayMainCityCharList = new List<BaseMainCityChar>();
            immediatelyMainCityCharList = new List<BaseMainCityChar>();
            npcCtrlState = NPC_CTRL_ST_INIT;
            initProcess = 0.0f;
            listNpcGameObjects = new List<GameObject>();
            mainCityNameCtrls = new List<MainCityName>();
            mainCityNameState = true;

            // 支持没有动画效果的ICON
            GameObject tempNOAnimationPrefab = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/MainCity/EmojiSystem", true);
            if(tempNOAnimationPrefab != null)
            {
                // The instance is parented under this manager like the NPC models.
                GameObject tempReadyObj = UnityEngine.Object.Instantiate(tempNOAnimationPrefab);
                tempReadyObj.transform.SetParent(this.transform);
            }
            
            behaviorManager = Utils.GetComponentIfNotExist<BehaviorDesigner.Runtime.BehaviorManager>(this.gameObject);
            // With Manual, Behavior Designer waits for Tick calls, which come only from UpdateBTs
            // every AITickDuration.
            behaviorManager.UpdateInterval = UpdateIntervalType.Manual;
            GlobalVariables gv = GlobalVariables.Instance;
            SharedGameObjectList charGOs = null;
            // Reuses an existing global variable of this name if one is registered. Otherwise it
            // creates one with that name before SetVariable stores it.
            charGOs = gv.GetVariable(BT_GLOBAL_VAR_ALL_CHARGOS) as SharedGameObjectList;
            if (charGOs == null)
            {
                charGOs = new SharedGameObjectList();
                charGOs.Name = BT_GLOBAL_VAR_ALL_CHARGOS;
            }
            charGOs.SetValue(listNpcGameObjects);
            gv.SetVariable(BT_GLOBAL_VAR_ALL_CHARGOS, charGOs);

            SharedBool shareB = null;
            shareB = gv.GetVariable(BT_GLOBAL_VAR_CAMERA_CLOSEER) as SharedBool;
            if (shareB == null)
            {
                shareB = new SharedBool();
                shareB.Name = BT_GLOBAL_VAR_CAMERA_CLOSEER;
            }
            // The camera flag starts false at every load, whatever the previous scene left.
            shareB.SetValue(false);
            gv.SetVariable(BT_GLOBAL_VAR_CAMERA_CLOSEER, shareB);
        }

        /// <summary>
        /// Returns false when the global variable is missing or not a SharedBool.
        /// </summary>
        public bool GetIsCameraCloser()
        {
            var gv = GlobalVariables.Instance;
            SharedBool shareB = gv.GetVariable(BT_GLOBAL_VAR_CAMERA_CLOSEER) as SharedBool;
            if (shareB == null)
                return false;

            return shareB.Value;
        }

        /// <summary>
        /// Looks up by model name. When nothing matches, null is passed on to DoClickNpc.
        /// </summary>
        public void DoClickNpcByName(string npcName)
        {
            var npcCtrl = GetNpcByNpcName(npcName);
            DoClickNpc(npcCtrl);
        }

        /// <summary>
        /// Hands the click to the method "EnterFunctionByBaseMainCityChar" of the
        /// "AreaNpcHotFixModules" module through HotFixMgr. The controller, possibly null, is the
        /// last argument.
        /// </summary>
        public void DoClickNpc(BaseMainCityChar baseMainCityChar)
        {
            SimpleSingleton<HotFixMgr>.Instance.CallMethod("AreaNpcHotFixModules", null, "EnterFunctionByBaseMainCityChar", null, 1, baseMainCityChar);
        }

        // 节日大厅老头欲言
        private void CheckYuYanHint(BaseMainCityChar baseMainCityChar)
        {
            // Only NPCs with the holiday function get a hint, and at most one of two kinds. Hint 2
            // appears when the holiday red point is showing and the player has not yet entered the
            // holiday screen. Otherwise hint 1 appears when the fight-level check passes and
            // PlayerInfoManager has not recorded showing it.
            if(baseMainCityChar == null)
            {
                return;
            }
            if (baseMainCityChar.NpcSetting == null)
                return;

            var npcSettingEntity = baseMainCityChar.NpcSetting;
            if(npcSettingEntity == null)
            {
                return;
            }
            if(npcSettingEntity.funcId != (int)NPCFunctionType.FUNCTION_FIESTA)
            {
                // 非节日，不负责
                return;
            }
            // Both checks below need the player-info object obtained through HotFixMgr; if it or
            // the UI root is null, no hint is made.
            BaseRedCheck baseRedCheck = SimpleSingleton<RedManager>.Instance.GetOrCreateBaseRedCheckById((int)RedManager.SystemMovement.Holiday);
            object pim = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance");
            RectTransform npcUIRootTran = this.NpcUIRootTran;
            if (baseRedCheck != null && baseRedCheck.IsShowRedPoint && pim != null && npcUIRootTran != null)
            {
                // true表示进入过界面 
                bool isEnterFiesta = (bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", pim, "isEnterFiesta");
                // The hotfix call's result is cast straight to bool, so it must return a boxed
                // bool.
                if (!isEnterFiesta)
                {
                    ContinuousMoveFactory.CreateNpcHeadMessage(npcUIRootTran.transform, baseMainCityChar, HOLIDAY_UI_TIP_NAME
                        , SLanguageChMgr.Instance.GetLanguageChValBykey((int)LanguageStringId.holiday_yuyanhint2)
                        , Vector3.zero, Vector3.one, 2).SetShow(true, true);
                    // Returning here keeps hint 1 from also being created for the same NPC.
                    return;
                }
            }

            if (pim != null && npcUIRootTran != null)
            {
                bool isHint = (bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", pim, "CheckYuYanHintByFightLevel");
                // The flag is set after showing, so hint 1 appears at most once while
                // PlayerInfoManager keeps it true.
                if (isHint && !SimpleSingleton<PlayerInfoManager>.Instance.isShowFiestaHint)
                {
                    ContinuousMoveFactory.CreateNpcHeadMessage(npcUIRootTran.transform, baseMainCityChar, HOLIDAY_UI_TIP_NAME
                        , SLanguageChMgr.Instance.GetLanguageChValBykey((int)LanguageStringId.holiday_yuyanhint1)
                        , Vector3.zero, Vector3.one, 2).SetShow(true, true);
                    SimpleSingleton<PlayerInfoManager>.Instance.isShowFiestaHint = true;
                }
            }
        }

        /// <summary>
        /// 隐藏节日大厅老头欲言UI
        /// </summary>
        public void SetHolidayUITipHide()
        {
            // Acts on the first registered NPC with the holiday function. Nothing happens when
            // there is none.
            var tempNpcCtrl = GetNpcByNpcFuncId((int)NPCFunctionType.FUNCTION_FIESTA);
            SetHolidayUITipHideByNpcCtrl(tempNpcCtrl);
        }

        // 设置色子主城是否显示
        public void SetNewYearGiftActivie(bool _value)
        {
            // Only the GameObject is switched. The controller stays in baseMainCityCharList and
            // keeps receiving broadcasts.
            BaseMainCityChar npc = GetNpcByNpcFuncId((int)NPCFunctionType.FUNCTION_NEWYEAR_GIFT);
            if (npc != null) {
                npc.gameObject.SetActive (_value);
            }
        }

        /// <summary>
        /// Hides the cached head UI named HOLIDAY_UI_TIP_NAME. Nothing happens when the NPC has
        /// none.
        /// </summary>
        private void SetHolidayUITipHideByNpcCtrl(BaseMainCityChar baseMainCityChar)
        {
            if (baseMainCityChar == null)
                return;
            MainCityNPCBaseFuncation headMainCityNPCBaseFuncation = baseMainCityChar.GetCacheHeadUIByName(HOLIDAY_UI_TIP_NAME);
            if (headMainCityNPCBaseFuncation == null)
                return;
            headMainCityNPCBaseFuncation.SetShow(false, true);
        }

        /// <summary>
        /// Maps a function id to its action. Most branches send a notification, the sign-in and
        /// transcript branches do nothing, and any id without a case sends the Click event to the
        /// NPC's tree.
        /// </summary>
        private void EnterFunctionByFuncId(BaseMainCityChar baseMainCityChar, int funcId)
        {
            switch (funcId)
            {
                case (int)NPCFunctionType.FUNCTION_TO_FIGHT:
                    // Goes to the group's fight map only when the map manager's level check allows
                    // it; otherwise it sends a function-check notice for the world map entrance.
                    int nextMapId = AreaNPCManager.Instance.GetUsedSOLRAZONpcGroupEntityGoToFightID();
                    bool canEnter = MapManager.Instance.CheckMiddleMapDataLevelSection(nextMapId);
                    if (canEnter)
                        FacadeManager.Instance.SendNotification((int)CommandEnum.Worldmap, nextMapId);
                    else
                        FacadeManager.Instance.SendNotification((int)NoticeEnum.NOTICE_FUNCTION_CHECH, CParam.CreateInstance.AddParam(OpenEntrance.WorldMap));
                    break;
                case (int)NPCFunctionType.FUNCTION_SIGNIN:
                    // 直接调用的MenuUI.addEventListener方法
                    break;
                case (int)NPCFunctionType.FUNCTION_FIESTA:
                    FacadeManager.Instance.SendNotification((int)NoticeEnum.NOTICE_RESWINDOW, (int)WindownIDEnum.ActivityMainUi);
                    break;
                case (int)NPCFunctionType.FUNCTION_SHOP:
                    // Shop, memoir, role panel and friend panel share a pattern. If the function
                    // button is displayed, the screen opens. Otherwise the "system in build"
                    // notice is sent with that button's index.
                    if (SimpleSingleton<FunctionButtonManager>.Instance.GetFuncBtnDisplay((int)BottonFuncIndex.BTN_FUNC_SHOP))
                    {
                        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.Audio_Click_Ground);
                        FacadeManager.Instance.SendNotification((int)ShopCommandEnum.OpenShopWindow,(int)MShopWindowTypeEnum.Shop_Vip_Mall);
                    }
                    else
                    {
                        FacadeManager.Instance.SendNotification((int)NoticeEnum.NOTICE_SYSTEM_IN_BUILD, (int)BottonFuncIndex.BTN_FUNC_SHOP);
                    }
                    break;
                case (int)NPCFunctionType.FUNCTION_MEMOIR:
                    if (SimpleSingleton<FunctionButtonManager>.Instance.GetFuncBtnDisplay((int)BottonFuncIndex.BTN_FUNC_MEMOIR))
                    {
                        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.Audio_Click_Ground);
                        FacadeManager.Instance.SendNotification(NoticeEnum.NOTICE_PLOT_OPEN, "plot_chapter");
                    }
                    else
                    {
                        FacadeManager.Instance.SendNotification((int)NoticeEnum.NOTICE_SYSTEM_IN_BUILD, (int)BottonFuncIndex.BTN_FUNC_MEMOIR);
                    }
                    break;
                case (int)NPCFunctionType.FUNCTION_SLEEP:
                    // Forwards the click only while the NPC's tree variable isSleep is true.
                    bool isSleep = baseMainCityChar.GetVariableValue<bool>("isSleep");
                    if (isSleep)
                    {
                        baseMainCityChar.SendEvent(NPC_EVENT_CLICK_NPC);
                    }
                    break;
                case (int)NPCFunctionType.FUNCTION_ROLE_PANEL:
                    // Unlike shop and memoir, the role panel plays the click sound before the
                    // display check, so it plays in both outcomes.
                    SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.Audio_Click_Ground);
                    if (SimpleSingleton<FunctionButtonManager>.Instance.GetFuncBtnDisplay((int)BottonFuncIndex.BTN_FUNC_ROLE_PANEL))
                    {
                        FacadeManager.Instance.SendNotification(NoticeEnum.NOTICE_UI_ROLE_PLAYER_INFO_MAIN, null);
                    }
                    else
                    {
                        FacadeManager.Instance.SendNotification((int)NoticeEnum.NOTICE_SYSTEM_IN_BUILD, (int)BottonFuncIndex.BTN_FUNC_ROLE_PANEL);
                    }
                    break;
                case (int)NPCFunctionType.FUNCTION_TRANSCRIPT:
                    // 直接调用的MenuUI.addEventListener方法
                    break;
                // 书面客服
                case (int)NPCFunctionType.FUNCTION_SUBMIT:
                    
                    // Login value starts at 1. One channel string sets it to 2 and another to 1.
                    // It is then formatted into the localized template together with the player id
                    // and the server id.
                    int curLogin = 1;

                    switch (SimpleSingleton<UserInfoManager>.Instance.ListChanel)
                    {
                        case "qq":
                            curLogin = 2;
                            break;
                        case "wx":
                            curLogin = 1;
                            break;

                    }
                    string customUrl = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey((int)LanguageStringId.COMMON_CUSTOM_SERVICE_URL),
                        SimpleSingleton<UserInfoManager>.Instance.PlayerId,SimpleSingleton<UserInfoManager>.Instance.SerId,curLogin);
                    
                    if (!string.IsNullOrEmpty(customUrl))
                    {
                    }
                    
                    break;
                case (int)NPCFunctionType.FUNCTION_ROLLUP:
                    // 进入滚区
                    if(SimpleSingleton<FunctionButtonManager>.Instance.GeFuncBtnState(BottonFuncIndex.BTN_FUNC_ROLLUP_ARENA) == MainCityBtnState.NORMAL)
                    {
                        FacadeManager.Instance.SendNotification((int)NoticeEnum.NOTICE_OPEN_ROLLUP_MAIN_UI, null);
                    }
                    else
                    {
                        FacadeManager.Instance.SendNotification((int)NoticeEnum.NOTICE_SYSTEM_IN_BUILD, (int)BottonFuncIndex.BTN_FUNC_ROLLUP_ARENA);
                    }
                    break;
                case (int)NPCFunctionType.FUNCTION_REWARD:
                    Debuger.Log("教学任务", System.String.Empty);
                    break;
                case (int)NPCFunctionType.FUNCTION_LETS_BOARD:
                    FacadeManager.Instance.SendNotification((int)NoticeEnum.NOTICE_TRUMPET_CONTROL);
                    Debuger.Log("这是公告", System.String.Empty);

                    break;
                // 抽卡
                case (int)NPCFunctionType.FUNCTION_CHOU_KA:
                    // 是月老，且可以抽卡
                    if (SimpleSingleton<PlayerInfoManager>.Instance.DrawState != 1)
                        return;
                    MainCityNPCBaseFuncation headMainCityNPCBaseFuncation = baseMainCityChar.GetCacheHeadUIByName("mainCityDrawPrb");
                    if (headMainCityNPCBaseFuncation == null)
                        return;
                    if (!headMainCityNPCBaseFuncation.IsShow())
                        return;
                    headMainCityNPCBaseFuncation.SetShow(false, false);
                    FacadeManager.Instance.SendNotification(MainCityCommand.SET_PLAYERPREFS_WINDOW);
                    break;
                // 去往热血战场
                case (int)NPCFunctionType.FUNCTION_RX_BATTLE_1v1:
                    FacadeManager.Instance.SendNotification(RxBattleNotice.NOTICE_GO_TO_SCENE_RX_BATTLE);
                    break;
                // 去往热血组队
                case (int)NPCFunctionType.FUNCTION_RX_BATTLE_3v3:
                    FacadeManager.Instance.SendNotification(RxBattleNotice.NOTICE_GO_TO_SCENE_RX_TEAM);
                    break;
                case (int)NPCFunctionType.FUNCTION_RX_BATTLE_ARENA:
                    FacadeManager.Instance.SendNotification(RxBattleNotice.NOTICE_GO_TO_SCENE_RX_ARENA);
                    break;
                // 好友面板
                case (int)NPCFunctionType.FUNCTION_FRIEND_PNAEL:
                    if (SimpleSingleton<FunctionButtonManager>.Instance.GetFuncBtnDisplay((int)BottonFuncIndex.BTN_FUNC_FRIEND_PANEL))
                    {
                        FacadeManager.Instance.SendNotification(NoticeEnum.NOTICE_OPEN_HOT_FIX_WIN, new HotFixWinData(){winName = "TALTANO_HotFix.UIWindowFriendBaseWin"});
                    }
                    else
                    {
                        FacadeManager.Instance.SendNotification((int)NoticeEnum.NOTICE_SYSTEM_IN_BUILD, (int)BottonFuncIndex.BTN_FUNC_FRIEND_PANEL);
                    }
                    break;
                default:
                    baseMainCityChar.SendEvent(NPC_EVENT_CLICK_NPC);
                    break;
            }
        }

        // 根据npc控制器获取npc文件信息
        public BaseMainCityChar GetNpcByNpcName(string npcName)
        {
            // Linear search in creation order. It returns the first controller whose model name
            // matches exactly, so with duplicate models the earliest one wins. It returns null for
            // an empty list or no match.
            if (Utils.CollectionIsNullOrEmpty(baseMainCityCharList))
                return null;

            for (int i = 0; i < baseMainCityCharList.Count; i++)
            {
                BaseMainCityChar npcCtrl = baseMainCityCharList[i];
                if (npcCtrl == null)
                    continue;

                SOLRAZONpcSettingEntity npcSetting = npcCtrl.NpcSetting;
                if (npcSetting == null)
                    continue;

                if (!npcSetting.modelName.Equals(npcName))
                    continue;

                return npcCtrl;
            }

            return null;
        }

        // 根据npc控制器获取npc文件信息
        public BaseMainCityChar GetNpcByNpcFuncId(int funcId)
        {
            // Returns the first controller in creation order whose setting has this function id,
            // or null.
            if (Utils.CollectionIsNullOrEmpty(baseMainCityCharList))
                return null;

            for (int i = 0; i < baseMainCityCharList.Count; i++)
            {
                BaseMainCityChar npcCtrl = baseMainCityCharList[i];
                if (npcCtrl == null)
                    continue;

                SOLRAZONpcSettingEntity npcSetting = npcCtrl.NpcSetting;
                if (npcSetting == null)
                    continue;

                if (npcSetting.funcId != funcId)
                    continue;

                return npcCtrl;
            }

            return null;
        }

        // 根据npc控制器获取npc文件信息
        public BaseMainCityChar GetNpcByNpcType(int npcType)
        {
            // Returns the first controller in creation order with this sub-type, or null.
            if (Utils.CollectionIsNullOrEmpty(baseMainCityCharList))
                return null;

            for (int i = 0; i < baseMainCityCharList.Count; i++)
            {
                BaseMainCityChar npcCtrl = baseMainCityCharList[i];
                if (npcCtrl == null)
                    continue;

                SOLRAZONpcSettingEntity npcSetting = npcCtrl.NpcSetting;
                if (npcSetting == null)
                    continue;

                if (npcType != npcSetting.npcSubType)
                    continue;

                return npcCtrl;
            }
            return null;
        }

        /// <summary>
        /// Always returns a new list, never null. The list is empty when nothing is registered or
        /// no types are given, and otherwise keeps creation order.
        /// </summary>
        public List<BaseMainCityChar> GetNpcByMutiNpcType(List<int> npcTypes)
        {
            List<BaseMainCityChar> characters = new List<BaseMainCityChar>();
            if (Utils.CollectionIsNullOrEmpty(baseMainCityCharList))
            {
                return characters;
            }
            if (Utils.CollectionIsNullOrEmpty(npcTypes))
            {
                return characters;
            }
            for (int i = 0; i < baseMainCityCharList.Count; i++)
            {
                BaseMainCityChar npcCtrl = baseMainCityCharList[i];
                if (npcCtrl == null)
                    continue;

                SOLRAZONpcSettingEntity npcSetting = npcCtrl.NpcSetting;
                if (npcSetting == null)
                    continue;

                if (!Utils.IsIntExistIntList(npcSetting.npcSubType, npcTypes))
                    continue;

                characters.Add(npcCtrl);
            }
            return characters;
        }

        /// <summary>
        /// Same as GetNpcByNpcType but collects every match into a new, possibly empty list.
        /// </summary>
        public List<BaseMainCityChar> GetNpcsByNpcType(int npcType)
        {
            List<BaseMainCityChar> characters = new List<BaseMainCityChar>();
            if (Utils.CollectionIsNullOrEmpty(baseMainCityCharList))
                return characters;

            for (int i = 0; i < baseMainCityCharList.Count; i++)
            {
                BaseMainCityChar npcCtrl = baseMainCityCharList[i];
                if (npcCtrl == null)
                    continue;

                SOLRAZONpcSettingEntity npcSetting = npcCtrl.NpcSetting;
                if (npcSetting == null)
                    continue;

                if (npcType != npcSetting.npcSubType)
                    continue;

                characters.Add(npcCtrl);
            }

            return characters;
        }

        #region 对象池模式不支持，但单独使用的模式方法
        /// <summary>
        /// Copies the scalar columns. Each '#'-separated id string is passed to
        /// Utils.ConventString2IntBySplitSign. The four lists cover normal and low quality, each
        /// split into immediate and delayed.
        /// </summary>
        private void SetSOLRAZONpcGroupEntityBySFNpcGroupTR(SOLRAZONpcGroupEntity solraZoNpcGroupEntity, fb.SFNpcGroupTR sNpcGroupTR)
        {
            solraZoNpcGroupEntity.appear_condition = sNpcGroupTR.appear_condition;
            solraZoNpcGroupEntity.function_id = sNpcGroupTR.function_id;
            solraZoNpcGroupEntity.goto_fight = sNpcGroupTR.goto_fight;
            solraZoNpcGroupEntity.groupType = sNpcGroupTR.groupType;
            solraZoNpcGroupEntity.id = sNpcGroupTR.id;
            solraZoNpcGroupEntity.npcids = Utils.ConventString2IntBySplitSign(sNpcGroupTR.npcids, '#');
            solraZoNpcGroupEntity.delayNpcids = Utils.ConventString2IntBySplitSign(sNpcGroupTR.delayNpcids, '#');
            solraZoNpcGroupEntity.lowNpcids = Utils.ConventString2IntBySplitSign(sNpcGroupTR.low_npcids, '#');
            solraZoNpcGroupEntity.lowDelayNpcids = Utils.ConventString2IntBySplitSign(sNpcGroupTR.low_delayNpcids, '#');
        }

        /// <summary>
        /// Copies the setting row, converting the '#'-separated vector columns. A non-zero brandId
        /// pulls the brand row; if that row is missing, npcBrandEntity stays unset and
        /// DoOneNpcSpecialLogic makes no plate.
        /// </summary>
        private void SetSOLRAZONpcSettingEntityBySFNpcSettingTR(SOLRAZONpcSettingEntity solraZoNpcSettingEntity, fb.SFNpcSettingTR sNpcSettingTR)
        {
            solraZoNpcSettingEntity.animName = sNpcSettingTR.animName;
            solraZoNpcSettingEntity.avoidancePriority = sNpcSettingTR.avoidancePriority;
            solraZoNpcSettingEntity.avoidanceRadius = sNpcSettingTR.avoidanceRadius;
            solraZoNpcSettingEntity.avoidanceHeight = sNpcSettingTR.avoidanceHeight;
            solraZoNpcSettingEntity.bornDir = Utils.ConventString2Vector3(sNpcSettingTR.bornDir, '#');
            solraZoNpcSettingEntity.bornPosition = Utils.ConventString2Vector3(sNpcSettingTR.bornPosition, '#');
            solraZoNpcSettingEntity.bornScale = Utils.ConventString2Vector3(sNpcSettingTR.bornScale, '#');
            solraZoNpcSettingEntity.boxSize = Utils.ConventString2Vector3(sNpcSettingTR.boxSize, '#');
            solraZoNpcSettingEntity.brandId = sNpcSettingTR.brandId;
            solraZoNpcSettingEntity.capsuleHeight = sNpcSettingTR.capsuleHeight;
            solraZoNpcSettingEntity.capsuleRadius = sNpcSettingTR.capsuleRadius;
            solraZoNpcSettingEntity.colliderCenter = Utils.ConventString2Vector3(sNpcSettingTR.colliderCenter, '#');
            solraZoNpcSettingEntity.colliderType = sNpcSettingTR.colliderType;
            solraZoNpcSettingEntity.id = sNpcSettingTR.id;
            solraZoNpcSettingEntity.modelName = sNpcSettingTR.modelName;
            solraZoNpcSettingEntity.moveSpeed = sNpcSettingTR.moveSpeed;
            solraZoNpcSettingEntity.npcClassType = sNpcSettingTR.npcClassType;
            solraZoNpcSettingEntity.npcSubType = sNpcSettingTR.npcSubType;
            solraZoNpcSettingEntity.npcVoices = Utils.ConventString2ListBySplitSign(sNpcSettingTR.voices, '#');
            solraZoNpcSettingEntity.funcId = sNpcSettingTR.funcId;
            solraZoNpcSettingEntity.treeName = sNpcSettingTR.treeName;

            // 额外添加的数据获取
            if (solraZoNpcSettingEntity.brandId != 0)
            {
                fb.SFNpcBrandTR sNpcBrandTR = GetSNpcBrandById(solraZoNpcSettingEntity.brandId);
                if (sNpcBrandTR != null)
                {
                    solraZoNpcSettingEntity.npcBrandEntity = new SOLRAZONpcBrandEntity();
                    SetSOLRAZONpcSettingEntityBySFNpcSettingTR(solraZoNpcSettingEntity.npcBrandEntity, sNpcBrandTR);
                }
            }
        }

        /// <summary>
        /// The brand name is resolved through SLanguageMulityMgr while the entity is built, so the
        /// plate text uses the language active at scene load.
        /// </summary>
        private void SetSOLRAZONpcSettingEntityBySFNpcSettingTR(SOLRAZONpcBrandEntity solraZoNpcBrandEntity, fb.SFNpcBrandTR sNpcBrandTR)
        {
            solraZoNpcBrandEntity.brandDelta = Utils.ConventString2Vector3(sNpcBrandTR.brandDelta, '#');
            solraZoNpcBrandEntity.brandId = sNpcBrandTR.brandId;
            solraZoNpcBrandEntity.id = sNpcBrandTR.id;
            solraZoNpcBrandEntity.brandName = SLanguageMulityMgr.Instance.GetLanguageChValBykey(sNpcBrandTR.brandName) ;
            solraZoNpcBrandEntity.brandScale = sNpcBrandTR.brandScale;
            solraZoNpcBrandEntity.brandYSize = sNpcBrandTR.brandYSize;
        }
        #endregion


        // 卸载 所有的AI行为树
        private void UnLoadAllExternalBehaviorTree()
        {
            // Called last in OnSceneDestroy, after every controller's CleanUp has run.
            Singleton<AssetResourcesMgr>.Instance.UnloadExternalBehaviorTree();
        }

        /// <summary>
        /// Returns null when the id has no row in the setting table.
        /// </summary>
        private SOLRAZONpcSettingEntity CreateSOLRAZONpcSettingEntityBySheetId(int id)
        {
            fb.SFNpcSettingTR sNpcSettingTR = GetSNpcSettingById(id);
            if (sNpcSettingTR == null)
                return null;
            SOLRAZONpcSettingEntity solraZoNpcSettingEntity = new SOLRAZONpcSettingEntity();
            SetSOLRAZONpcSettingEntityBySFNpcSettingTR(solraZoNpcSettingEntity, sNpcSettingTR);

            return solraZoNpcSettingEntity;
        }

        // 根据当前场景获取npc分组
        public void InitNpcGroupByScene(string sceneName, SceneMgr.SceneType sceneType)
        {
            // Setting CREATE first stops tree ticking while the group is rebuilt. The two named
            // scenes loaded as StoryScene return right after it, leaving the stored scene, group
            // and setting lists unchanged.
            npcCtrlState = NPC_CTRL_ST_CREATE;

            switch (sceneName)
            {
                case "MainCityScene":
                    if (sceneType == SceneMgr.SceneType.StoryScene)
                        return;
                    break;
                case "scene_family":
                    if (sceneType == SceneMgr.SceneType.StoryScene)
                        return;
                    break;
            }
            // Both fields are stored before the group lookup, so a later InitNPCByCurSceneType
            // uses this scene type even when no group is found.
            lastSceneType = sceneType;
            lastSceneName = sceneName;
            fb.SFNpcGroupTR usedSNpcGroupTR = null;
            // Only family and main-city types look up a group; any other type leaves the row null
            // and the group entity null.
            switch (lastSceneType)
            {
                case SceneMgr.SceneType.FamilyScene:
                    usedSNpcGroupTR = GetCurrentUsedSFNpcGroupTR((int)NPCGroupTypeEnum.FAMILY_SCENE);
                    break;
                case SceneMgr.SceneType.MainCityScene:
                    usedSNpcGroupTR = GetCurrentUsedSFNpcGroupTR((int)NPCGroupTypeEnum.MAINCITY_SCENE);
                    break;
            }
            if (usedSNpcGroupTR != null)
            {
                usedSOLRAZONpcGroupEntity = new SOLRAZONpcGroupEntity();
                SetSOLRAZONpcGroupEntityBySFNpcGroupTR(usedSOLRAZONpcGroupEntity, usedSNpcGroupTR);
            }
            else
            {
                usedSOLRAZONpcGroupEntity = null;
            }
            if (usedSOLRAZONpcGroupEntity != null)
            {
                usedSOLRAZONpcSettingEntityList = new List<SOLRAZONpcSettingEntity>();
                delayCreateNpcSettingEntityList = new List<SOLRAZONpcSettingEntity>();
                immediatelyCreateNpcSettingEntityList = new List<SOLRAZONpcSettingEntity>();

                // Picks the quality tier. Forced low mode sets 0 before the negative check, so it
                // always wins. A negative GameQuality is replaced by GameQualityManager's value. 0
                // selects the low lists and any other value the normal lists; for example, a
                // GameQuality of -1 with a device quality of 1 uses npcids and delayNpcids.
                var intdwDeviceGrade = SimpleSingleton<UserInfoManager>.Instance.GameQuality;
                List<int> usedNpcids = null;
                List<int> useDelayNpcids = null;
                if (forceUseLowDeviceMode)
                {
                    intdwDeviceGrade = DEVICE_QUALITY_LOW;
                }
                if (intdwDeviceGrade < 0) //设备等级未初始化
                {
                    intdwDeviceGrade = GameQualityManager.GetDeviceQuality();
                }
                switch (intdwDeviceGrade)
                {
                    case DEVICE_QUALITY_LOW :
                        usedNpcids = usedSOLRAZONpcGroupEntity.lowNpcids;
                        useDelayNpcids = usedSOLRAZONpcGroupEntity.lowDelayNpcids;
                        break;
                    default:
                        usedNpcids = usedSOLRAZONpcGroupEntity.npcids;
                        useDelayNpcids = usedSOLRAZONpcGroupEntity.delayNpcids;
                        break;
                }
                
               
                // Ids with no setting row are skipped. Each id builds its own entity, so an id
                // listed twice produces two NPCs.
                for (int i = 0, cnt = usedNpcids.Count; i < cnt; i++)
				{
                    fb.SFNpcSettingTR sNpcSettingTR = GetSNpcSettingById(usedNpcids[i]);
                    if (sNpcSettingTR == null)
                        continue;

                    var solraZoNpcSettingEntity = new SOLRAZONpcSettingEntity();
                    SetSOLRAZONpcSettingEntityBySFNpcSettingTR(solraZoNpcSettingEntity , sNpcSettingTR);
                    usedSOLRAZONpcSettingEntityList.Add(solraZoNpcSettingEntity);
                    immediatelyCreateNpcSettingEntityList.Add(solraZoNpcSettingEntity);
                }
            
                // Delayed ids go into the shared list and the delayed list, in table order.
                for (int i = 0, cnt = useDelayNpcids.Count; i < cnt; i++)
                {
                    fb.SFNpcSettingTR sNpcSettingTR = GetSNpcSettingById(useDelayNpcids[i]);
                    if (sNpcSettingTR == null)
                        continue;

                    var solraZoNpcSettingEntity = new SOLRAZONpcSettingEntity();
                    SetSOLRAZONpcSettingEntityBySFNpcSettingTR(solraZoNpcSettingEntity, sNpcSettingTR);
                    usedSOLRAZONpcSettingEntityList.Add(solraZoNpcSettingEntity);
                    delayCreateNpcSettingEntityList.Add(solraZoNpcSettingEntity);
                }
            }
        }

        // 需要用到的NPC配置数据
        private SOLRAZONpcSettingEntity FindNpcSettingEntityById(List<SOLRAZONpcSettingEntity> npcSettingEntityList, int id)
        {
            // Returns the first entity whose id matches, skipping null entries, or null.
            if (Utils.CollectionIsNullOrEmpty(npcSettingEntityList))
                return null;
            for (int i = 0, cnt = npcSettingEntityList.Count; i < cnt; i++)
            {
                SOLRAZONpcSettingEntity solraZoNpcSettingEntity = npcSettingEntityList[i];
                if (solraZoNpcSettingEntity == null)
                    continue;

                if (solraZoNpcSettingEntity.id != id)
                    continue;
                
                return solraZoNpcSettingEntity;
            }
            return null;
        }

        // 判断当前所在场景是否有npc数据
        public bool HasNpc()
        {
            // True once InitNpcGroupByScene has built at least one setting. OnSceneDestroy sets
            // the list to null, making this false.
            return !Utils.CollectionIsNullOrEmpty(usedSOLRAZONpcSettingEntityList);
        }

        // 加载指定的 外部的行为树
        public ExternalBehaviorTree LoadNPCExternalBehaviorTreeByAssetBundle(string fileName)
        {
            // Delegates to AssetResourcesMgr; the tree comes back as the loader returns it.
            return Singleton<AssetResourcesMgr>.Instance.LoadExternalBehaviorTreeByTreeName(fileName);
        }

        // 加载npc的behaviorTree
        public ExternalBehaviorTree LoadNPCExternalBehaviorTree(string fileName)
        {
            // LoadNPCExternalBehaviorTreeByAssetBundle is called whatever
            // useLocalTreeOrAssetBundle holds.
            if (useLocalTreeOrAssetBundle)
                return LoadNPCExternalBehaviorTreeByAssetBundle(fileName);
            else
                return LoadNPCExternalBehaviorTreeByAssetBundle(fileName);
        }

        #region 获取策划表格数据方法
        // 从系统开放启动表格获取根据id获取数据
        public fb.SFNpcBrandTR GetSNpcBrandById(int id)
        {
            // Returns null when LocalDataManager has no row for this id. A non-null row is cast
            // straight to the brand type.
            object _sData = LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFNpcBrandTR));
            if (_sData == null)
                return null;
            return (fb.SFNpcBrandTR)_sData;
        }

        // 获取npc setting表格数据
        public fb.SFNpcSettingTR GetSNpcSettingById(int id)
        {
            // Same lookup for the setting table. CreateSOLRAZONpcSettingEntityBySheetId and
            // InitNpcGroupByScene treat null as "skip this id".
            object _sData = LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFNpcSettingTR));
            if (_sData == null)
                return null;
            return (fb.SFNpcSettingTR)_sData;
        }

        // 获取npc group表格数据
        public fb.SFNpcGroupTR GetSFNpcGroupTRById(int id)
        {
            // Same lookup for the group table, keyed by row id instead of group type.
            object _sData = LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFNpcGroupTR));
            if (_sData == null)
                return null;
            return (fb.SFNpcGroupTR)_sData;
        }

        // 获取指定场景的所有NPC组
        public Hashtable GetSFNpcGroupTRDictByGroupType(int groupType, Hashtable allData)
        {
            // Builds a new Hashtable of the rows with this group type, keyed by row id.
            // Hashtable.Add throws if two such rows share an id. It returns null only when the
            // input is null or empty.
            if (Utils.CollectionIsNullOrEmpty(allData))
                return null;

            Hashtable _sData = new Hashtable();
            foreach (DictionaryEntry kvp in allData)
            {
                fb.SFNpcGroupTR _s = (fb.SFNpcGroupTR)kvp.Value;
                if (_s == null)
                    continue;
                if (groupType != _s.groupType)
                    continue;
                _sData.Add(_s.id, _s);
            }
            return _sData;
        }

        // 获取指定场景的一个NPC组
        public fb.SFNpcGroupTR GetSFNpcGroupTRByGroupType(int groupType, Hashtable allData)
        {
            // Returns the first matching row in Hashtable enumeration order, which is not defined.
            // It is used for the family type, where one row is expected.
            if (Utils.CollectionIsNullOrEmpty(allData))
                return null;

            foreach (DictionaryEntry kvp in allData)
            {
                fb.SFNpcGroupTR _s = (fb.SFNpcGroupTR)kvp.Value;
                if (_s == null)
                    continue;
                if (groupType != _s.groupType)
                    continue;

                return _s;
            }
            return null;
        }

        //找到当前城内自动应该出现的NPC身上的npcID集
        private fb.SFNpcGroupTR FindMainCitySmallMapOpenNpcGrounp(Hashtable mainCityDataSet)
        {
            // Sorts the main-city groups by appear_condition in ascending order and keeps the last
            // one that qualifies. A condition of 0 always qualifies. Any other value needs
            // small-map data that exists and is not NOT_OPEN, and the last row in the order also
            // needs a fight score above 0. For example, with conditions 0, 101 and 102, where both
            // maps are open but 102 scores 0, group 101 is chosen.
            fb.SFNpcGroupTR sFNpcGroupTR = null;
            if (mainCityDataSet == null)
                return sFNpcGroupTR;
            List<fb.SFNpcGroupTR> tempList = new List<fb.SFNpcGroupTR>();
            foreach (DictionaryEntry kvp in mainCityDataSet)
            {
                fb.SFNpcGroupTR _s = (fb.SFNpcGroupTR)kvp.Value;
                if (_s == null)
                    continue;

                tempList.Add(_s);
            }
            tempList.Sort((fb.SFNpcGroupTR x, fb.SFNpcGroupTR y) =>
            {
                // Ascending order, so later iterations, which win, hold higher conditions.
                return x.appear_condition - y.appear_condition;
            });
            for (int i = 0, imax = tempList.Count; i < imax; i++)
            {
                fb.SFNpcGroupTR _s = tempList[i];
                if (_s == null)
                    continue;

                int _ap_condition = _s.appear_condition;

                if (_ap_condition == 0)
                {
                    sFNpcGroupTR = _s;
                }
                else
                {
                    SmallMapData sd = MapManager.Instance.GetNormalSmallMapData(_ap_condition);
                    if (sd == null)
                        continue;

                    if (sd.Status == MapStatus.NOT_OPEN)
                        continue;

                    // Only the highest-condition group also needs a fight score on its map; every
                    // earlier group needs the map opened.
                    if (i == imax -1 && sd.GetFightMapIndiDataScore() <= 0)
                        continue;

                    sFNpcGroupTR = _s;
                }
            }
            return sFNpcGroupTR;
        }

        // 从系统开放启动表格获取 根据groupType 获取数据
        public fb.SFNpcGroupTR GetCurrentUsedSFNpcGroupTR(int groupType)
        {
            // Every group type other than FAMILY_SCENE goes to the main-city branch, which always
            // filters by MAINCITY_SCENE.
            Hashtable totalData = LocalDataManager.getInstance().GetDatas(typeof(fb.SFNpcGroupTR));
            if (Utils.CollectionIsNullOrEmpty(totalData))
                return null;

            // ------------------------------------------------------------
            // scene_familys 庄园只有一个NPC分组，不需要判断
            // ------------------------------------------------------------
            if (groupType == (int)NPCGroupTypeEnum.FAMILY_SCENE)
            {
                return GetSFNpcGroupTRByGroupType((int)NPCGroupTypeEnum.FAMILY_SCENE, totalData);
            }
            else
            {
                //mainCity 会有很多个分组。需要根据战斗程度来开启/精简
                Hashtable _groupTypesData = GetSFNpcGroupTRDictByGroupType((int)NPCGroupTypeEnum.MAINCITY_SCENE, totalData);
                if (Utils.CollectionIsNullOrEmpty(_groupTypesData))
                    return null;
                return FindMainCitySmallMapOpenNpcGrounp(_groupTypesData);
            }
        }
        #endregion

        /// <summary>
        /// Stores the flag in the global tree variable, posts the camera-closer event with it, then
        /// sends NPC_EVENT_CAMERA_CHANGE to every NPC. Trees reading the global see the new value
        /// when they get the event.
        /// </summary>
        public void OnCameraCloserOrFar(bool isCloser)
        {
            var gv = GlobalVariables.Instance;
            gv.SetVariableValue(BT_GLOBAL_VAR_CAMERA_CLOSEER, isCloser);
            CEventMgr.Instance.CreateEventInst.AddParam(isCloser).PostSelf("EVENT_ON_MAIN_CITY_CAMERA_CLOSER_CHANGED");
            SendAllNpcEvent(NPC_EVENT_CAMERA_CHANGE);
        }

        /// <summary>
        /// Returns false for an empty name or when no NPC has that model name. Otherwise it sets
        /// the variable on the first match.
        /// </summary>
        public bool SetNpcVariableValue(string npcName, string valName, object val)
        {
            if (string.IsNullOrEmpty(npcName))
                return false;
            BaseMainCityChar npcCtrl = GetNpcByNpcName(npcName);
            if (npcCtrl == null)
                return false;
            npcCtrl.SetVariableValue(valName, val);
            return true;
        }

        // 给所有npc发送事件
        public void SendAllNpcEvent(string message)
        {
            // Sends to every non-null controller that has a setting, in creation order. It does
            // nothing while nothing is registered.
            if (Utils.CollectionIsNullOrEmpty(baseMainCityCharList))
                return;

            for (int i = 0; i < baseMainCityCharList.Count; i++)
            {
                BaseMainCityChar npcCtrl = baseMainCityCharList[i];
                if (npcCtrl == null)
                    continue;

                SOLRAZONpcSettingEntity npcSetting = npcCtrl.NpcSetting;
                if (npcSetting == null)
                    continue;

                npcCtrl.SendEvent(message);
            }
        }

        // 给指定的NPC发送事件
        public bool SendNpcEvent(string npcName, string eventName)
        {
            // Only the event name is checked for empty; an unknown or null NPC name just fails the
            // lookup and returns false.
            if (string.IsNullOrEmpty(eventName))
                return false;
            BaseMainCityChar npcCtrl = GetNpcByNpcName(npcName);
            if (npcCtrl == null)
                return false;
            npcCtrl.SendEvent(eventName);
            return true;
        }

        /// <summary>
        /// Same as the non-generic overload, passing one typed argument with the event.
        /// </summary>
        public bool SendNpcEvent<T>(string npcName, string name, T arg1)
        {
            if (string.IsNullOrEmpty(name))
                return false;
            BaseMainCityChar npcCtrl = GetNpcByNpcName(npcName);
            if (npcCtrl == null)
                return false;
            npcCtrl.SendEvent<T>(name, arg1);

            return true;
        }

        // 更新行为树逻辑
        void FixedUpdate()
        {
            // CREATE skips all work. Every other state is handled by UpdateBTs.
            if (npcCtrlState == NPC_CTRL_ST_CREATE)
                return;
            UpdateBTs();
        }
        // 控制循环调试
        void UpdateBTs()
        {
            // READY becomes RUNNING with no tick that step. RUNNING ticks when at least
            // AITickDuration has passed since the last tick. INIT and STOP do nothing. After
            // OnSceneDestroy resets lastTickTime to 0, the first RUNNING step ticks at once, for
            // example at Time.time 5.0.
            switch (npcCtrlState)
            {
                case NPC_CTRL_ST_READY:
                    npcCtrlState = NPC_CTRL_ST_RUNNING;
                    break;
                case NPC_CTRL_ST_STOP:

                    break;
                case NPC_CTRL_ST_RUNNING:
                    if (Time.time - lastTickTime >= AITickDuration)
                    {
                        lastTickTime = Time.time;
                        behaviorManager.Tick();
                    }
                    break;
            }
        }

        /// <summary>
        /// Resets for the next scene. The state goes to CREATE first so no tick runs during
        /// teardown. Then the group and every list are cleared and dropped, CleanUp runs on each
        /// controller before its list is cleared, and the children of this manager and of the NPC
        /// UI root are destroyed. Last, player references are cleared, the camera global is reset
        /// and the trees are unloaded. Until InitNpcGroupByScene runs again, HasNpc is false and
        /// InitNPCByCurSceneType fails.
        /// </summary>
        public void OnSceneDestroy()
        {
            npcCtrlState = NPC_CTRL_ST_CREATE;
            lastSceneName = null;
            usedSOLRAZONpcGroupEntity = null;
            if (usedSOLRAZONpcSettingEntityList != null)
            {
                usedSOLRAZONpcSettingEntityList.Clear();
                usedSOLRAZONpcSettingEntityList = null;
            }
            if (delayCreateNpcSettingEntityList != null)
            {
                delayCreateNpcSettingEntityList.Clear();
                delayCreateNpcSettingEntityList = null;
            }
            if (immediatelyCreateNpcSettingEntityList != null)
            {
                immediatelyCreateNpcSettingEntityList.Clear();
                immediatelyCreateNpcSettingEntityList = null;
            }
            if (listNpcGameObjects != null)
            {
                listNpcGameObjects.Clear();
                listNpcGameObjects = null;
            }
            if (delayMainCityCharList != null)
            {
                delayMainCityCharList.Clear();
                delayMainCityCharList = null;
            }
            if (immediatelyMainCityCharList != null)
            {
                immediatelyMainCityCharList.Clear();
                immediatelyMainCityCharList = null;
            }
            // Only the tracking list is cleared here; the name-plate objects are not touched by
            // this call.
            if (mainCityNameCtrls != null)
            {
                mainCityNameCtrls.Clear();
            }
            mainCityNameCtrls = null;
            mainCityNameState = true;

            if (baseMainCityCharList != null)
            {
                for (int i = 0; i < baseMainCityCharList.Count; i++)
                {
                    BaseMainCityChar baseMainCityChar = baseMainCityCharList[i];
                    if (baseMainCityChar == null)
                        continue;
                    baseMainCityChar.CleanUp();
                }
                baseMainCityCharList.Clear();
            }
            baseMainCityCharList = null;
            // This covers the models, which SetNpcCoreData parented here, and the emoji prefab
            // instance added by SetGlobalVariables.
            Utils.DestoryChild(this.gameObject);
            if (npcUIRootTran != null)
            {
                Utils.DestoryChild(npcUIRootTran.gameObject);
            }

            isRoleInEvent = null;
            lastTickTime = 0;
            mainCityPCCtrl = null;
            GlobalVariables gv = GlobalVariables.Instance;
            if(gv != null)
            {
                gv.SetVariableValue(BT_GLOBAL_VAR_CAMERA_CLOSEER, false);
            }
            UnLoadAllExternalBehaviorTree();
        }


        /// <summary>
        /// Locked, lazy singleton. On first use it searches the loaded scenes. If it finds more
        /// than one manager, it logs an error, registers observers on the one found and returns it.
        /// If it finds none, it creates a named GameObject with this component, registers observers
        /// and marks it DontDestroyOnLoad. If it finds exactly one, it returns it without calling
        /// StaticInit. Later calls return the cached instance.
        /// </summary>
        public static AreaNPCManager Instance
        {
            get
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = (AreaNPCManager)FindObjectOfType(typeof(AreaNPCManager));

                        if (FindObjectsOfType(typeof(AreaNPCManager)).Length > 1)
                        {
                            Debuger.LogError("[Singleton] Something went really wrong  - there should never be more than 1 singleton! Reopenning the scene might fix it.");
                            _instance.StaticInit();
                            return _instance;
                        }

                        if (_instance == null)
                        {
                            GameObject singleton = new GameObject();
                            _instance = singleton.AddComponent<AreaNPCManager>();
                            singleton.name = "(singleton) " + typeof(AreaNPCManager).ToString();
                            _instance.StaticInit();
                            DontDestroyOnLoad(singleton);

                            Debuger.Log("[Singleton] An instance of " + typeof(AreaNPCManager) +
                                                " is needed in the scene, so '" + singleton +
                                                "' was created with DontDestroyOnLoad.", System.String.Empty);
                        }
                        else
                        {
                            Debuger.Log("[Singleton] Using instance already created: " +
                                                _instance.gameObject.name, System.String.Empty);
                        }
                    }

                    return _instance;
                }
            }
        }

        // 公共方法
        public void CreateMainCityNameWithParam(BaseMainCityChar baseMainCityChar, Vector3 _relate, string content, int _id, int funcId ,Vector3 detarVec3, float ySpriteSize, float scale = 1.0f)
        {
            // Loads the name-plate prefab, instantiates it and initialises its MainCityName with
            // the given controller, text, ids, offset and scale. Any null along the way returns
            // quietly with no plate made. New plates are tracked only while mainCityNameCtrls
            // exists, and each takes the current mainCityNameState.
            UnityEngine.Object obj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/Fight/mainName_new", true);
            if (obj == null)
                return;
            GameObject prefab = obj as GameObject;
            if (prefab == null)
                return;
            GameObject go = GameObject.Instantiate(prefab) as GameObject;
            if (go == null)
                return;
            MainCityName mc = Utils.GetComponentIfNotExist<MainCityName>(go);
            if (mc == null)
                return;
            mc.Initial(baseMainCityChar, _relate, content, _id, funcId, detarVec3, ySpriteSize, scale);
            if (mainCityNameCtrls != null)
                mainCityNameCtrls.Add(mc);
            mc.SetSelfActive(mainCityNameState);
        }

        /// <summary>
        /// Reads the event's boolean and shows or hides every NPC together with its names and head
        /// UI.
        /// </summary>
        private void OnNpcFullShowOrHide(CEvent cEvent)
        {
            bool showOrHide = cEvent.GetBoolean(CEvent.P1);
            ShowOrHideNpcs(showOrHide);
        }

        /// <summary>
        /// Switches name plates and the head-UI root only; the NPC models and tree ticking are
        /// untouched.
        /// </summary>
        private void OnNpcUIShowOrHide(CEvent cEvent)
        {
            bool showOrHide = cEvent.GetBoolean(CEvent.P1);
            ShowOrHideName(showOrHide);
            ShowOrHideNPC_UI(showOrHide);
        }

        /// <summary>
        /// Switches every registered NPC's GameObject and calls StartRunNpc on each, hidden or
        /// shown. RUNNING and STOP follow the flag, while CREATE, INIT and READY stay as they are.
        /// Hiding during a load therefore does not stop ticking once READY later becomes RUNNING.
        /// </summary>
        public void ShowOrHideNpcs(bool isShow)
        {
            if (Utils.CollectionIsNullOrEmpty(baseMainCityCharList))
                return;
            for(int i = 0,imax = baseMainCityCharList.Count;i<imax;i++)
            {
                BaseMainCityChar bmcc = baseMainCityCharList[i];
                if (bmcc == null)
                    continue;
                bmcc.gameObject.SetActive(isShow);
                bmcc.StartRunNpc();
            }
            ShowOrHideName(isShow);
            ShowOrHideNPC_UI(isShow);
            switch (npcCtrlState)
            {
                case NPC_CTRL_ST_CREATE:
                    break;
                case NPC_CTRL_ST_RUNNING:
                case NPC_CTRL_ST_STOP:
                    npcCtrlState = isShow ? NPC_CTRL_ST_RUNNING : NPC_CTRL_ST_STOP;
                    break;
            }
        }

        /// <summary>
        /// The flag is stored even when there are no plates, so plates created later follow it.
        /// </summary>
        public void ShowOrHideName(bool showOrHide)
        {
            mainCityNameState = showOrHide;
            if (Utils.CollectionIsNullOrEmpty(mainCityNameCtrls))
                return;
            for (int i = 0; i < mainCityNameCtrls.Count; i++)
            {
                mainCityNameCtrls[i].SetSelfActive(mainCityNameState);
            }
        }

        /// <summary>
        /// Uses the field, not NpcUIRootTran, so it does nothing when the root has not been found
        /// or built yet.
        /// </summary>
        public void ShowOrHideNPC_UI(bool showOrHide)
        {
            if (npcUIRootTran == null)
                return;
            npcUIRootTran.gameObject.SetActive(showOrHide);
        }
    }
}
