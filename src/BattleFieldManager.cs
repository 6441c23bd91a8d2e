/*
 * Coordinates one battle as a singleton. Initialize hands the unit, map and camera managers a
 * reference back to it, BattleBeginReady opens the loading screen and starts the units, Update
 * feeds loading progress to hot-fix code until the scene's battle proxy reports ready, and
 * BattleEnd shuts the managers down and destroys this object. Play is driven by state objects
 * looked up by BattleStateType: SwitchState leaves one and enters the next, HandleFrame ticks the
 * active one, and RevertLastBattleState swaps back. Speed has two layers: currentTimeScale is the
 * chosen battle speed, and Time.timeScale is the engine value, which pause and ChangeTimeScale
 * derive from it.
 */
using UnityEngine;
using UnityEngine.UI;
using BehaviorDesigner;
using com.drarilia.xianxia.protocols.proto;
using System;
using System.Collections.Generic;

/// <summary>
/// 战斗场控制器
/// </summary>
public class BattleFieldManager : Singleton<BattleFieldManager>
{
    #region 数据模块
    /// <summary>
    /// 战场状态转换器（使用状态机模式）
    /// </summary>
    private Dictionary<int, BattleFieldState> type_field_battle;
    /// <summary>
    /// 上一个战场状态
    /// </summary>
    private BattleStateType lastBattleState;
    /// <summary>
    /// 当前战斗模式
    /// </summary>
    private BattleStateType currentBattleState;
    /// <summary>
    /// 当前的战场状态
    /// </summary>
    private BattleFieldState curBattleFieldState;
    /// <summary>
    /// 战斗时间
    /// </summary>
    private int maxFigthTime;
    /// <summary>
    /// 游戏速度
    /// </summary>
    private int gameSpeed;
    public BossRiadData bossRaidData { get; set; }
    /// <summary>
    /// 进入战斗开始自动战斗
    /// </summary>
    public bool AutoFightOpen { get; private set; }
    /// <summary>
    /// Raised by SwitchAutoState with the new on/off value, after AutoFightOpen is updated, so
    /// handlers that read the property see the new value.
    /// </summary>
    public event Action<bool> switchAutoFight;
    /// <summary>
    /// 自动战斗开关
    /// </summary>
    public int autoMatic { get; private set; }
    /// <summary>
    /// 战场时间流速控制
    /// </summary>
    protected float currentTimeScale = 1;
    /// <summary>
    /// Returns the chosen battle speed, not the engine value, which can be 0 while paused or
    /// multiplied by ChangeTimeScale.
    /// </summary>
    public float TimeScale { get { return currentTimeScale; } }
    protected List<string> haveSoldiers = new List<string>();

    protected List<ReplaceHeroInfo> spawnReplaceList = new List<ReplaceHeroInfo>();
    //剧情动画
    private GameObject curtainStory;
    private Action skipStoryAction;
    #endregion

    #region 数据属性
    public int MaxFightTime { get { return maxFigthTime; } set { maxFigthTime = value; } }
    public int GameSpeed { get { return gameSpeed; } }
    private BattleUnitManager battleUnitHandle;
    public BattleUnitManager UnitHandle
    {
        get { return battleUnitHandle; }
    }
    private BattleMapManager mapData;
    public BattleMapManager MapData
    {
        get { return mapData; }
    }

    /// <summary>
    /// Set by BattleBeginReady.
    /// </summary>
    private bool IsBattleReady;
    /// <summary>
    /// 是否是连续战斗
    /// </summary>
    private bool isContinusBattle;
    /// <summary>
    /// 团队id
    /// </summary>
    private int teamId;
    private SOLRAZO.Battle.BattleContinuesType continusType;

    /// <summary>
    /// 当前副本的ID，用于签到判定
    /// </summary>
    private int currentDungeonID;

    /// <summary>
    /// 游戏运行AI时间
    /// </summary>
    private float gameRunTime;
    public float GameRunTime { get { return gameRunTime; } }
    private float gameBeginCalTime;
    private float lastGameRunTime;

    private FightCamManager fightCamControl;
    public FightCamManager FightCamControl { get { return fightCamControl; } }
    /// <summary>
    /// 战场系统时间
    /// </summary>
    private DateTime startBattleSystemTime;
    public DateTime StartBattleSystemTime { get { return startBattleSystemTime; } }
    /// <summary>
    /// Set true in Initialize; it gates only ChangeTimeScale and SetTimeSpeed, while BattlePause
    /// and RecoverTimeScale write Time.timeScale regardless.
    /// </summary>
    private bool canSizeTimeScale;

    /// <summary>
    /// 是否暂停了
    /// </summary>
    private bool isPause;
    public bool IsPause { get { return isPause; } }
    /// <summary>
    /// 协助好友
    /// </summary>
    private HelpFriendFightData currentHelpFightData;
    public HelpFriendFightData CurrentHelpFightData { get { return currentHelpFightData; } }

    /// <summary>
    /// 战斗日志数据
    /// </summary>
    private SecreyLogManager secreyLog;
    /// <summary>
    /// Stays null until CreateClearSecreyLogManager is called; BattlePause checks for null before
    /// logging.
    /// </summary>
    public SecreyLogManager ScereyLogMgr { get { return secreyLog; } }
    public void ClearSecreyLogManager() { secreyLog = null; }
    public void CreateClearSecreyLogManager(SecreyLogManager secreyLogManager) { secreyLog = secreyLogManager; }

    /// <summary>
    /// Set by Initialize; SwitchAutoState uses it to choose which auto-fight mode to save.
    /// </summary>
    private int battleType;
    public int BattleType { get { return battleType; } }
    private GameObject skillMaskGame;
    private List<StartFightResponse.Reward> dropReward;
    public List<StartFightResponse.Reward> DropReward { get { return dropReward; } }
    /// <summary>
    /// Stores the caller's list reference as given, so later changes to that list show through
    /// DropReward and GetAllDropRewards.
    /// </summary>
    public void SetFightRewards(List<StartFightResponse.Reward> _dropReward) { dropReward = _dropReward; }
    public List<StartFightResponse.Reward> GetAllDropRewards()
    {
        return dropReward;
    }
    /// <summary>
    /// Builds a new list of the rewards whose wellenIndex equals index. For example, rewards with
    /// indices 0, 1, 1 and index 1 give two entries. The result is empty when dropReward is null or
    /// nothing matches.
    /// </summary>
    public List<StartFightResponse.Reward> GetRewardsByIndex(int index)
    {
        List<StartFightResponse.Reward> reward = new List<StartFightResponse.Reward>();
        if (dropReward == null)
        {
            return reward;
        }
        foreach (StartFightResponse.Reward tmp in dropReward)
        {
            if (tmp.wellenIndex == index)
            {
                reward.Add(tmp);
            }
        }
        return reward;
    }
    /// <summary>
    /// Static, so it can be read without an instance; true after Initialize and false again after
    /// BattleEnd.
    /// </summary>
    public static bool isInitial;

    /// <summary>
    /// Delegates to the map manager, so it throws before Initialize has assigned mapData.
    /// </summary>
    public Vector3 FightForward { get { return mapData.FightForward; } }

    /// <summary>
    /// 是否是连续战斗
    /// </summary>
    public bool IsContinusBattle { get { return isContinusBattle; } set { isContinusBattle = value; } }

    private Dictionary<int, BagUpdateIndication.Item> continusBattleAwards = new Dictionary<int, BagUpdateIndication.Item>();
    /// <summary>
    /// 用于连续战斗的物品获得提示
    /// </summary>
    public Dictionary<int, BagUpdateIndication.Item> ContinusBattleAwards { get { return continusBattleAwards; } set { continusBattleAwards = value; } }

    private Dictionary<int, List<BagUpdateIndication.Mind>> continusBattleMinds = new Dictionary<int, List<BagUpdateIndication.Mind>>();
    /// <summary>
    /// 用于连续战斗的心法获得提示
    /// </summary>
    public Dictionary<int, List<BagUpdateIndication.Mind>> ContinusBattleMinds { get { return continusBattleMinds; } set { continusBattleMinds = value; } }

    private Dictionary<int, BagUpdateIndication.Item> continusBattleAHItems = new Dictionary<int, BagUpdateIndication.Item>();
    public Dictionary<int, BagUpdateIndication.Item> ContinusBattleAHItems { get { return continusBattleAHItems; } set { continusBattleAHItems = value; } }

    private List<StartFightRequest.TeamPos> team = new List<StartFightRequest.TeamPos>();
    public List<StartFightRequest.TeamPos> Team { get { return team; } set { team = value; } }
    private List<StartFightRequest.TeamPos> enemyTeam;
    public List<StartFightRequest.TeamPos> EnemyTeam { get { return enemyTeam; } set { enemyTeam = value; } }

    /// <summary>
    /// team_id
    /// </summary>
    public int TeamId { get { return teamId; } set { teamId = value; } }

    public SOLRAZO.Battle.BattleContinuesType ContinusType { get { return continusType; } set { continusType = value; } }

    public int CurrentDungeonID { get { return currentDungeonID; } set { currentDungeonID = value; } }

    #region 血条相关数据
    private Dictionary<string, List<GameObject>> idLayerDic = new Dictionary<string, List<GameObject>>();
    private float lastSendDamageTime = -15f;
    private float sendDamageTimeInterval = 15f;

    private Dictionary<int, List<StartFightResponse.Reward>> everyRewards = new Dictionary<int, List<StartFightResponse.Reward>>();
    private SOLRAZOBattleProxy battleProxy;
    /// <summary>
    /// Sent to the hot-fix BattleLoadingUpdate call every frame while loading. It starts at 0 in
    /// BattleBeginReady, moves with UpdateLoadingPrograssVal, and is forced to 1 once the proxy is
    /// ready.
    /// </summary>
    private float targetLoadingVal;
    private bool battleLoading;

    bool _showMapEditor = false;
    public bool ShowMapEditor { get { return _showMapEditor; } set { _showMapEditor = value; } }
    #endregion
    #endregion

    /// <summary>
    /// 开始计算战场上的时间
    /// </summary>
    public void BeginCalSystemTime()
    {
        // Local wall-clock time, unaffected by Time.timeScale or pause.
        startBattleSystemTime = DateTime.Now;
    }

    /// <summary>
    /// 计算时间
    /// </summary>
    public void GameBeginCalculateTime()
    {
        // Time.time is scaled game time, so this starting mark, together with the gameRunTime
        // snapshot, follows battle speed and stops while timeScale is 0.
        gameBeginCalTime = Time.time;
        lastGameRunTime = gameRunTime;
    }

    /// <summary>
    /// 设置数据
    /// </summary>
    public void SetCurrentHelpFightData(HelpFriendFightData _data)
    {
        currentHelpFightData = _data;
    }
    UIPassBattleData passBattleData;
    /// <summary>
    /// 初始化战场相关数据
    ///  </summary>
    public void Initialize(BattleUnitManager _battleData, BattleMapManager _mapData, FightCamManager _camControl, int _battleType)
    {
        // All four fields are assigned before any sub-manager's Initial runs, so each can already
        // reach the others through this manager's properties.
        this.battleType = _battleType;
        battleUnitHandle = _battleData;
        mapData = _mapData;
        fightCamControl = _camControl;

        #region 处理单元数据
        battleUnitHandle.Initial(this);
        #endregion

        #region 地图数据
        mapData.Initial(this);
        #endregion

        fightCamControl.Initial(this);
        canSizeTimeScale = true;
        isInitial = true;
        // Starts at 1; SwitchAutoState(true) sets it to 0, and switching auto off does not set it
        // back.
        autoMatic = 1;
        // Limits skinned meshes to two bone influences per vertex for the battle scene.
        QualitySettings.blendWeights = BlendWeights.TwoBones;
    }


    /// <summary>
    /// 战场进入前的准备
    /// </summary>
    public void BattleBeginReady(int _id, UIPassBattleData _data)
    {
        IsBattleReady = true;
        passBattleData = _data;
        SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "LoadBattleLoading");
        battleLoading = true;
        targetLoadingVal = 0;        
        // Requires Initialize to have run first, since UnitHandle is null until then.
        UnitHandle.BeginGame();
        // Scans the loaded scene for the proxy. If none is found, the loading screen is never
        // closed from here, and loading ends only when the hot-fix update returns false.
        battleProxy = FindObjectOfType<SOLRAZOBattleProxy>();
    }

    private void Update()
    {
        if (battleLoading)
        {
            // The hot-fix method must return a boxed bool; a null or other result makes this cast
            // throw. Returning false ends the loading loop from the next frame.
            var flag = (bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "BattleLoadingUpdate", "HotFix_SceneMgr_BattleLoadingUpdate", 1, new object[] { targetLoadingVal });
            if (!flag)
            {
                battleLoading = false;
            }
            // Runs once, because the proxy reference is cleared right after it is handled.
            if (battleProxy != null && battleProxy.BattleIsReady)
            {
                targetLoadingVal = 1f;
                battleProxy = null;
                SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "BattleLoadingBeginClose");
            }            
        }
    }

    public void UpdateLoadingPrograssVal(float _val)
    {
        targetLoadingVal = _val;
    }

    public void OnBattleInit()
    {
        // Uses the data stored by BattleBeginReady, so that call must come first.
        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowPassBattleNew), passBattleData);
    }

    public void OnBattleStart()
    {
        FacadeManager.Instance.SendNotification(70011, 0);

        //开启左下角buff伤害战斗介绍
        FacadeManager.Instance.SendNotification(817);
    }

    /// <summary>
    /// 战斗结束
    /// </summary>
    public void BattleEnd()
    {
        // The active state is left before the sub-managers end, but the reference is not cleared.
        if (curBattleFieldState != null)
            curBattleFieldState.Leave();
        UnitHandle.EndBattle();
        fightCamControl.EndBattle();
        MapData.EndBattle();
        // Unity carries out Destroy at the end of the frame, while isInitial is cleared at once.
        Destroy(gameObject);
        isInitial = false;
    }

    /// <summary>
    /// 还原时间速度
    /// </summary>
    public void RecoverTimeScale()
    {
        // Resets both the engine value and the stored battle speed, so a later resume or
        // ChangeTimeScale works from 1.
        Time.timeScale = 1;
        currentTimeScale = 1;
    }

    #region 设置战斗场状态函数
    /// <summary>
    /// 初始化战斗场
    /// </summary>
    /// <param name="stateDic">状态字典</param>
    public void InitBattleState(Dictionary<int, BattleFieldState> stateDic)
    {
        // Keys are the int values of BattleStateType; SwitchState and RevertLastBattleState look
        // states up by casting.
        type_field_battle = stateDic;
    }

    /// <summary>
    /// 逐帧处理
    /// </summary>
    public void HandleFrame()
    {
        if (curBattleFieldState != null)
        {
            // Passes a fixed 0.1 step every call, whatever the real frame time.
            curBattleFieldState.OrderedUpdate(0.1f);
        }
    }
    /// <summary>
    /// 状态切换
    /// </summary>
    /// <param name="_state">目标状态</param>
    public void SwitchState(BattleStateType _state, bool _force = false)
    {
        //当前状态是直接不处理
        if (curBattleFieldState != null && curBattleFieldState.battleStateType == _state)
        {
            // Switching to the state already active does nothing: no Leave and no Enter.
            return;
        }

        //当前不为空
        if (curBattleFieldState != null)
        {
            // Without _force, leaving story pause does not enter the requested state. The request
            // is stored as lastBattleState and curBattleFieldState stays the story-pause object.
            // For example, in STORYPAUSE, SwitchState(FIGHT) leaves the story state and records
            // FIGHT; a later RevertLastBattleState then continues FIGHT.
            if (curBattleFieldState.battleStateType == BattleStateType.STORYPAUSE && !_force)
            {
                curBattleFieldState.Leave();
                lastBattleState = _state;
                return;
            }
            lastBattleState = curBattleFieldState.battleStateType;
            curBattleFieldState.Leave();
        }

        currentBattleState = _state;
        // If the dictionary has no entry for _state, currentBattleState still changes, but the
        // previous, already-left state object stays referenced and nothing is entered.
        if (type_field_battle != null && type_field_battle.ContainsKey((int)_state))
        {
            curBattleFieldState = type_field_battle[(int)_state];
            curBattleFieldState.Enter();
        }
    }

    /// <summary>
    /// 还原上一个状态
    /// </summary>
    public void RevertLastBattleState()
    {
        // Swaps the current and previous states, so two calls in a row toggle between them. It
        // resumes with Continue rather than Enter. It needs a non-null current state, and the
        // indexer throws if the stored state has no entry.
        if (lastBattleState != BattleStateType.NONE)
        {
            currentBattleState = lastBattleState;
            lastBattleState = curBattleFieldState.battleStateType;
            curBattleFieldState.Leave();
            curBattleFieldState = type_field_battle[(int)currentBattleState];
            curBattleFieldState.Continue();
        }
    }
    #endregion

    #region 时间流速设置
    /// <summary>
    /// 变换时间速度
    /// </summary>
    public void ChangeTimeScale(float _val)
    {
        // Multiplies by the battle speed without changing it. For example, speed 2 and _val 0.5
        // give Time.timeScale 1, and a later resume restores 2.
        if (canSizeTimeScale)
            Time.timeScale = _val * currentTimeScale;
    }

    /// <summary>
    /// 设置战斗时间缩放
    /// </summary>
    public void SetTimeSpeed(float _val, int _key)
    {
        // The speed is stored even when engine writes are disabled, so a later resume or
        // ChangeTimeScale still uses it; _key is kept as GameSpeed.
        float targetTimeScale = _val;
        float lastTimeScale = currentTimeScale;

        currentTimeScale = targetTimeScale;
        if (canSizeTimeScale)
        {
            Time.timeScale = targetTimeScale;
        }
        gameSpeed = _key;
    }

    /// <summary>
    /// 战斗暂停按钮切换
    /// </summary>
    public void BattlePause(bool _pause)
    {
        // Pausing sets the engine value to 0, and resuming restores currentTimeScale, which drops
        // any factor applied through ChangeTimeScale.
        isPause = _pause;

        if (_pause)
        {
            Time.timeScale = 0;
            if (Singleton<BattleFieldManager>.Instance.ScereyLogMgr != null)
            {
                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("PauseStartTime", Utils.ClientNowMillSeconds());
            }
        }
        else
        {
            if (Singleton<BattleFieldManager>.Instance.ScereyLogMgr != null)
            {
                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("SecPauseTimeTotal", null);
            }
            Time.timeScale = currentTimeScale;
        }

        // Broadcasts the new pause flag after the time scale has changed.
        FacadeManager.Instance.SendNotification(30059, _pause);
    }
    #endregion

    #region 自动战斗开关
    /// <summary>
    /// 切换自动战斗
    /// </summary>
    public void SwitchAutoState(bool _fightAuto)
    {
        AutoFightOpen = _fightAuto;
        if (_fightAuto)
        {
            autoMatic = 0;
        }

        if (switchAutoFight != null)
        {
            switchAutoFight(_fightAuto);
        }

        if (_fightAuto)
        {
            // Battle types 1, 5, 7 and 11 each save their own mode, and any other type falls back
            // to STORY_MODE; the second argument is 1 for on and 0 for off.
            switch (battleType)
            {
                case 1:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.STORY_MODE, 1);
                    break;
                case 5:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.FORBIDDEN_MODE, 1);
                    break;
                case 7:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.SURPRISE_MODE, 1);
                    break;
                case 11:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.ROOT_MODE, 1);
                    break;
                default:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.STORY_MODE, 1);
                    break;
            }
        }
        else
        {
            switch (battleType)
            {
                case 1:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.STORY_MODE, 0);
                    break;
                case 5:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.FORBIDDEN_MODE, 0);
                    break;
                case 7:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.SURPRISE_MODE, 0);
                    break;
                case 11:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.ROOT_MODE, 0);
                    break;
                default:
                    SimpleSingleton<UserInfoManager>.Instance.SetAutoFightState((int)com.drarilia.xianxia.protocols.proto.AutoFightMode.STORY_MODE, 0);
                    break;
            }
        }
    }
    #endregion

    #region 战场特效层级控制
    /// <summary>
    /// 创建时间控制器提示控制
    /// </summary>
    /// <param name="_time">冷却时间</param>
    public static SkillTimeCount SpwanSkillTimeNote(int _time, int _type = 1)
    {
        // A _type of 1 picks the countdown prefab and its notification; any other value picks the
        // text prefab and the other notification.
        string str = (_type == 1) ? "Prefabs/Fight/SkillTimeCount" : "Prefabs/Fight/skillTimeText";
        GameObject timeCountGame = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(str));
        if (_type == 1)
            FacadeManager.Instance.SendNotification(191, timeCountGame);
        else
            FacadeManager.Instance.SendNotification(557, timeCountGame);
        SkillTimeCount control = timeCountGame.AddComponent<SkillTimeCount>();
        control.Initial(1);
        return control;
    }
    #endregion

    /// <summary>
    /// 关闭剧情黑幕
    /// </summary>
    public void StoryCurtainHide()
    {
        // Hides only the child named "Anim", not the curtain object itself; this throws if
        // curtainStory is null or has no such child.
        curtainStory.transform.Find("Anim").gameObject.SetActive(false);
    }

    public class ReplaceHeroInfo
    {
        public string heroId;
        public CampType campType;
    }

    public class BossRiadData
    {
        public long monster_id;
        public long hp;
    }
}
