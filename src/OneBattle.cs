/*
 * Runs one battle simulation. SetData stores the role data, the map and the random seed. Init
 * builds the event, role, battle and bullet managers, the timer, the plugins and the frame-sync
 * system, and GameStart passes the role data to the battle manager and lets play begin. Each
 * Update turns elapsed time into a number of logic ticks through the timer, and each tick takes
 * the current frame from the frame-sync system, runs its manual skills, then updates the managers
 * in a fixed order. Manual skill events are sent to the frame-sync system as commands instead of
 * being applied at once, and SetData must come before Init because Init reads mapData and
 * randomSeed.
 */
using System.Collections.Generic;
using SOLRAZO.Battle;

public class OneBattle
{
    public SOLRAZOBattleManager battleManager;
    public SOLRAZORoleManager roleManager;
    public SOLRAZOBattleEvenManager eventManager;
    /// <summary>
    /// Fixed-step battle clock, created in Init and advanced only inside LogicTick.
    /// </summary>
    SOLRAZOBattleTimer timer;
    public SOLRAZOBulletManager bulletManager;

    /// <summary>
    /// Running total of the deltaTime values passed to Update since Init. The timer turns it into a
    /// tick count, and the timeout check compares it with maxTime.
    /// </summary>
    float SystemTimer = 0f;
    /// <summary>
    /// Battle time limit in seconds. Any value that is not above zero, including the default -1,
    /// turns the timeout check in Update off.
    /// </summary>
    float maxTime = -1;

    public string helpRoleID;
    public int pokemonId = 1;
    public int pokemonStar;
    public List<int> pokemonEffId;
    public List<int> pokemonLevel;

    public int enemyPokemonId = 1;
    public int enemyPokemonStar;
    public List<int> enemyPokemonEffid;
    public List<int> enemyPokemonLevel;

    public SOLRAZOBattleFieldData mapData;

    public int randomSeed = 1000;
    /// <summary>
    /// Role data keyed by string. SetData sets it, GameStart passes it to the battle manager, and
    /// the position getters read it.
    /// </summary>
    Dictionary<string, SOLRAZORoleAllData> allRolesData;

    public float MaxTime
    {
        get { return maxTime; }
    }

    public SOLRAZOBattleTimer Timer
    {
        get { return timer; }
    }

    public int BattleType
    {
        get;
        protected set;
    }

    public List<int> arenaBattleEffId;
    /// <summary>
    /// Init adds two built-in plugins. OnDestroy disposes and clears every entry, including ones
    /// added through AddPlugin.
    /// </summary>
    public List<SOLRAZOBattlePlugin> plugins = new List<SOLRAZOBattlePlugin>();
    public SOLRAZOBattleRecordPlugin battleRecord;

    SOLRAZOFspSystem fspSystem;

    public bool IsPlaying
    {
        get;
        private set;
    }

    public SOLRAZOFspSystem FspSystem
    {
        get { return fspSystem; }
    }

    /// <summary>
    /// SetData has to run first, because this method reads mapData and randomSeed. The plugins
    /// start only after battleManager and eventManager exist, because both are passed to them.
    /// </summary>
    public virtual void Init()
    {
        // Map ids 999999 and 8888 get the fixed effect list 1014 and 1016. Any other map leaves
        // arenaBattleEffId as it was.
        if (mapData.id == 999999 || mapData.id == 8888)
        {
            arenaBattleEffId = new List<int>();
            arenaBattleEffId.Add(1014);
            arenaBattleEffId.Add(1016);
        }

        eventManager = new SOLRAZOBattleEvenManager();
        roleManager = new SOLRAZORoleManager(this);
        battleManager = new SOLRAZOBattleManager(this, randomSeed, mapData);
        bulletManager = new SOLRAZOBulletManager(this);
        timer = new SOLRAZOBattleTimer();
        timer.Init();

        // Resetting these makes a second Init restart the timeout clock and let the timer tick
        // again.
        timeEnd = false;
        SystemTimer = 0f;

        StartupPlugins();
		fspSystem = new SOLRAZOFspSystem();
        // fspSystem is created just above, because UseManualSkill forwards its commands to it.
        AddEventListener();
    }


    //初始化战场偏移
    public void SetupBattleFieldOffset(int waveOffset = 1, float posOffset = 0f)
    {
        battleManager.waveOffset = waveOffset;
        battleManager.posOffset = posOffset;
    }

    /// <summary>
    /// A value of zero or below leaves the battle with no time limit.
    /// </summary>
    public void SetupMaxTime(float maxTime = -1)
    {
        this.maxTime = maxTime;
    }

    /// <summary>
    /// Passing false readies the battle without ticking it until GameContinue sets IsPlaying.
    /// </summary>
    public void GameStart(bool _startImmediately = true)
    {
        IsPlaying = _startImmediately;
        battleManager.Ready(allRolesData);


        // Each start registers a new log manager on the shared BattleFieldManager and then
        // initializes it with this battle.
        SecreyLogManager secreyLogManager = new SecreyLogManager();
        BattleFieldManager.Instance.CreateClearSecreyLogManager(secreyLogManager);

        BattleFieldManager.Instance.ScereyLogMgr.Init(this);
    }

    /// <summary>
    /// Only stores the inputs. Nothing is built until Init runs.
    /// </summary>
    public void SetData(Dictionary<string, SOLRAZORoleAllData> allRolesProp, SOLRAZOBattleFieldData mapData, int randSeed = 1000)
    {
        this.mapData = mapData;
        this.randomSeed = randSeed;
        this.allRolesData = allRolesProp;

    }

    /// <summary>
    /// While this is true, LogicTick stops calling timer.Tick but still runs frames and updates the
    /// managers.
    /// </summary>
    public bool timeEnd;

    /// <summary>
    /// Does nothing while paused. For example, if the timer reports three ticks due, up to three
    /// LogicTick calls run in this one call, and the loop stops early and clears IsPlaying as soon
    /// as a tick reports the battle is over.
    /// </summary>
    public void Update(float deltaTime, float timeScale)
    {
        if (!IsPlaying)
        {
            return;
        }
        SystemTimer += deltaTime;
        // The returned count decides how many logic ticks run during this Update.
        int delayFrame = timer.GetTickCount(SystemTimer, timeScale);
        for (int i = 0; i < delayFrame; i++)
        {
            bool frameResult = LogicTick();
            if (!frameResult)
            {
                IsPlaying = false;
                break;
            }
        }

        // With maxTime 60, this branch first runs once SystemTimer goes above 60.
        if (maxTime > 0 && maxTime - SystemTimer < 0) 
        {
            // On map 8888, total remaining HP decides the result. For example, player HP summing
            // to 500 against enemy HP of 400 gives WIN, and a tie gives LOSE.
            if (mapData.id == 8888)
            {
                long mySide = 0;
                long enemySide = 0;
                // Only roles in LiveInBattleNowRoles count, and roles of any other battleType add
                // to neither side.
                List<SOLRAZOBattleRole> roles = battleManager.LiveInBattleNowRoles;
                for (int i = 0; i < roles.Count; i++)
                {
                    SOLRAZOBattleRole eachRole = roles[i];
                    switch (eachRole.battleType)
                    {
                        case SOLRAZORoleBattleType.PLAYER:
                            mySide += eachRole.CurrentHp;
                            break;
                        case SOLRAZORoleBattleType.ENEMY:
                            enemySide += eachRole.CurrentHp;
                            break;
                    }
                }

                if (mySide > enemySide)
                {
                    battleManager.Over(BattleResult.WIN);
                }
                else
                {
                    battleManager.Over(BattleResult.LOSE);
                }
            }
            else
            {
                battleManager.Over(BattleResult.TIMEUP);
            }
        }
    }

    /// <summary>
    /// Returns false without doing anything once the battle manager is missing or OVER, which makes
    /// Update stop ticking and clear IsPlaying.
    /// </summary>
    bool LogicTick()
    {

        if (battleManager == null || battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
        {
            return false;
        }

        if (!timeEnd)
        {
            timer.Tick();
        }

        //同步玩家操作数据
        FrameInfo frameInfo = fspSystem.Update(timer.FrameCount);

        ExecuteFram(frameInfo);

        // The managers update in this fixed order with the same DeltaTime on each tick, so
        // reordering them changes which system sees another's changes within a tick.
        eventManager.Update(timer.DeltaTime);
        roleManager.Update(timer.DeltaTime);
        battleManager.Update(timer.DeltaTime);
        bulletManager.Update(timer.DeltaTime);
        return true;
    }

    /// <summary>
    /// A null frame, or one whose k list is null or empty, does nothing. Otherwise each entry's k
    /// value goes to UseManualSkill in list order.
    /// </summary>
    void ExecuteFram(FrameInfo f)
    {
        if (f == null)
        {
            return;
        }

        if (f.k != null && f.k.Count > 0)
        {
            for (int i = 0; i < f.k.Count; i++)
            {
                battleManager.UseManualSkill(f.k[i].k);
            }
        }
    }

    /// <summary>
    /// Removes the listeners and disposes the plugins, but leaves the managers as they are.
    /// </summary>
    public void OnDestroy()
    {
        OnBattleFin();
    }

    void OnBattleFin()
    {
        RemoveEventListener();
        DisposePlugins();
    }

    void StartupPlugins()
    {
        SOLRAZORoleMpPlugin roleMpPlugin = new SOLRAZORoleMpPlugin(battleManager, eventManager);
        this.battleRecord = new SOLRAZOBattleRecordPlugin(battleManager, eventManager);

        plugins.Add(roleMpPlugin);
        plugins.Add(this.battleRecord);
    }

    void DisposePlugins()
    {
        if (plugins != null && plugins.Count > 0)
        {
            foreach (var each in plugins)
            {
                if (each != null)
                {
                    each.Dispose();
                }
            }
            plugins.Clear();
        }
    }

    /// <summary>
    /// Null plugins are ignored. An added plugin is disposed along with the others in OnDestroy.
    /// </summary>
    public void AddPlugin(SOLRAZOBattlePlugin plugin)
    {
        if (plugin == null)
        {
            return;
        }
        plugins.Add(plugin);
    }

    /// <summary>
    /// Stops Update from ticking. SystemTimer also stops growing, so paused time does not count
    /// toward maxTime.
    /// </summary>
    public void GamePause()
    {
        IsPlaying = false;
    }

    public void GameContinue()
    {
        IsPlaying = true;
    }

    #region Event

    void AddEventListener()
    {
        this.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_MANUAL_SKILL, this.UseManualSkill);
        this.eventManager.AddEventListener(SOLRAZOBattleEvent.UI_EVENT_NOTIFY, this.OnUINotify);
    }

    void RemoveEventListener()
    {
        eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_MANUAL_SKILL, this.UseManualSkill);
        this.eventManager.RemoveEventListener(SOLRAZOBattleEvent.UI_EVENT_NOTIFY, this.OnUINotify);
    }

    /// <summary>
    /// Expects the skill key in args[1] and ignores a null or empty key. The key is queued through
    /// fspSystem.SendCMD. Skills are applied only in ExecuteFram, from the frames that fspSystem
    /// returns.
    /// </summary>
    void UseManualSkill(object[] args)
    {
        string key = args[1] as string;
        if (string.IsNullOrEmpty(key))
        {
            return;
        }
        fspSystem.SendCMD(key);
    }

    /// <summary>
    /// args[1] holds a code. Code 1 with at least four entries adds effect args[3] to the role with
    /// server id args[2]. Other codes, or shorter arrays, are ignored.
    /// </summary>
    void OnUINotify(object[] args)
    {
        if (args == null || args.Length < 2)
        {
            return;
        }
        int code = (int)args[1];
        switch (code)
        {
            case 1:
                if (args.Length >= 4)
                {
                    int serverId = (int)args[2];
                    int buffId = (int)args[3];
                    battleManager.AddEffectToRole(serverId, buffId);
                }
                break;
        }
    }

    /// <summary>
    /// 获取战斗帧同步编码
    /// </summary>
    public int GetFrameCount()
    {
        if (fspSystem != null)
        {
            return (int)fspSystem.GetFramCount();
        }
        return 0;
    }

    /// <summary>
    /// Returns null if Init has not yet created the frame-sync system.
    /// </summary>
    public FrameInfo[] GetAllFrameInfo()
    {
        if (fspSystem != null)
        {
            return fspSystem.GetAllFrame();
        }
        return null;
    }
    /// <summary>
    /// Does nothing before Init. After Init, it hands the records to the frame-sync system.
    /// </summary>
    public void SetFrameRecord(FrameInfo[] records)
    {
        if (fspSystem != null)
        {
            fspSystem.SetAllFrame(records);
        }
    }

    /// <summary>
    /// Collects serverId and posIndex for each non-enemy role, in dictionary order. Returns an
    /// empty array when no role data is set.
    /// </summary>
    public PosInfo[] GetAllHeroPosInfo()
    {
        List<PosInfo> posInfoList = new List<PosInfo>();

        if (this.allRolesData != null && this.allRolesData.Count > 0)
        {
            foreach (KeyValuePair<string, SOLRAZORoleAllData> each in this.allRolesData)
            {
                if (each.Value.isEnemy == true)
                {
                    continue;
                }
                posInfoList.Add(new PosInfo() { i = each.Value.serverId, p = each.Value.posIndex });
            }
        }

        return posInfoList.ToArray();
    }

    /// <summary>
    /// Same as GetAllHeroPosInfo, but keeps only the roles marked isEnemy.
    /// </summary>
    public PosInfo[] GetAllEnemyPosInfo()
    {
        List<PosInfo> posInfoList = new List<PosInfo>();

        if (this.allRolesData != null && this.allRolesData.Count > 0)
        {
            foreach (KeyValuePair<string, SOLRAZORoleAllData> each in this.allRolesData)
            {
                if (each.Value.isEnemy == false)
                {
                    continue;
                }
                posInfoList.Add(new PosInfo() { i = each.Value.serverId, p = each.Value.posIndex });
            }
        }

        return posInfoList.ToArray();
    }
    #endregion


}
