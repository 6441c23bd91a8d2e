/*
 * Runs one battle as a Unity component. StartBattle subscribes to the auto-fight switch and starts
 * a coroutine that gathers hero and enemy data into roleInfo, builds OneBattle and its view
 * context, and preloads assets while reporting loading progress. It then starts the fight. Once
 * running is set, Update advances battle and view each frame until the battle manager reports
 * OVER, then calls a win or fail handler. In continuous battles those handlers send the
 * end-of-fight request that matches ContinusType and register a callback that merges rewards into
 * the manager's running totals. RestartBattle rebuilds the battle from the data gathered at the
 * start, and BattleClose, BattleRelease and BattleDestory tear it down in stages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using SOLRAZO.Battle;
using fb;
using LitJson;
using UnityEngine;

/// <summary>
/// Nearly every method reads battleManager, so StartBattle must be given a BattleFieldManager
/// before anything else runs; Update and LateUpdate do nothing until GameStart sets running.
/// </summary>
public class SOLRAZOBattleProxy : MonoBehaviour
{
    /// <summary>
    /// Created anew by InitBattleCommponts on each start or restart; RestartBattleProcess sets it
    /// to null before rebuilding, and Update treats a null value as a lost fight.
    /// </summary>
    public OneBattle theBattle
    {
        get;
        protected set;
    }

    /// <summary>
    /// Taken from a component on this GameObject, or added if missing, and reused across restarts;
    /// it receives skin ids and enemy info settings before it is initialized with the battle.
    /// </summary>
    public SOLRAZOBattleViewContext viewContext
    {
        get;
        protected set;
    }

    /// <summary>
    /// Auto-battle plugin for the player side, replaced by SetupPlugins each time the battle is
    /// built; Update copies isAutoFight into it on every running frame.
    /// </summary>
    public SOLRAZOAutoBattlePlugin PlayerAutoPlugin
    {
        get;
        protected set;
    }

    /// <summary>
    /// Set only by StartBattle; it supplies map data, loading progress, game speed, drop rewards
    /// and the continuous-battle state and totals used by the end-of-fight requests.
    /// </summary>
    protected BattleFieldManager battleManager;
    /// <summary>
    /// Wall-clock moment taken in GameStart; SendBattleRequest reports the whole seconds elapsed
    /// since then as fightTime.
    /// </summary>
    public DateTime startTime;
    public SmallMapData CurrentSmallMapData;
    public int mapID;//地图静态表ID数据
    /// <summary>
    /// SetupRolesData sets mapID and this field to the same small-map id; fightId uses mapID, while
    /// fightInfoData.i, monster preloading and the battle field lookup use this one.
    /// </summary>
    public int mapDataId;
    /// <summary>
    /// Battle map index derived from the map id; it is passed to MonsterData.GetMonsterDataNew for
    /// every enemy position.
    /// </summary>
    public int mapType;
    /// <summary>
    /// Stays -1 unless the current quick fight type is the holiday one, in which case it holds the
    /// fiesta activity id; it selects activity effects for heroes and is sent as fightInfoData.a.
    /// </summary>
    public int activeID;
    /// <summary>
    /// Gates Update and LateUpdate; GameStart, GameContinue and GameResume set it, while GamePause,
    /// GameShutDown and the start of a restart clear it.
    /// </summary>
    protected bool running = false;
    /// <summary>
    /// Written by SwitchAutoState through battleManager.switchAutoFight and pushed into
    /// PlayerAutoPlugin during Update.
    /// </summary>
    protected bool isAutoFight = false;
    /// <summary>
    /// SetupRolesData only assigns it while it is 0, so it takes the pokemon of the first hero that
    /// has one; while it is 0 no pokemon skills reach the battle.
    /// </summary>
    public int pokemonId = 0;
    public int pokemonStar = 0;
    // 神兽专精技能
    public List<int> pokemonEffId;
    /// <summary>
    /// Kept parallel to pokemonEffId: one entry, always 1, for each skill id returned by
    /// PokemonDataManager.
    /// </summary>
    public List<int> pokemonEffLevel;

    /// <summary>
    /// Enemy wave layout for the map, looked up at the end of SetupRolesData and handed to
    /// OneBattle.SetData on every build, including restarts.
    /// </summary>
    protected SOLRAZOBattleFieldData currentBattleData;
    /// <summary>
    /// Every combatant, heroes and enemies, keyed by server id. The first entry for an id is kept
    /// and later duplicates are ignored. It is built once in SetupRolesData and reused by restarts.
    /// </summary>
    protected Dictionary<string, SOLRAZORoleAllData> roleInfo = new Dictionary<string, SOLRAZORoleAllData>();
    /// <summary>
    /// Hero skin id per server id, given to the view context as heroSkinID; enemies are not added.
    /// </summary>
    protected Dictionary<string, int> skinInfoData = new Dictionary<string, int>();
    /// <summary>
    /// Server id of the support hero, if one was found; it becomes OneBattle.helpRoleID and is left
    /// out of the dead hero count sent to the server.
    /// </summary>
    public string helpHeroServerId = string.Empty;
    /// <summary>
    /// Icon, name and blodNum per enemy server id; created lazily, so it stays null when the map
    /// has no enemy positions and the view then receives null.
    /// </summary>
    protected Dictionary<string, SOLRAZOBattleViewContext.InfoSetting> charInfoSetting;
    /// <summary>
    /// Teardown stage: 0 live, 1 closed, 2 released, 3 destroyed. Each teardown method returns
    /// early once its stage is reached and runs any earlier stage first.
    /// </summary>
    private int battleCloseState = 0;
    /// <summary>
    /// Returns the field itself rather than a copy, so callers edit the same dictionary the view
    /// and battle use.
    /// </summary>
    public Dictionary<string, int> SkinInfoData { get { return skinInfoData; } }
    /// <summary>
    /// Also the live dictionary; RaidBossContinueSetBossBlood changes its entries in place between
    /// rounds.
    /// </summary>
    public Dictionary<string, SOLRAZORoleAllData> RoleInfo
    {
        get
        {
            return roleInfo;
        }
    }


    /// <summary>
    /// 开始战斗
    /// </summary>
    public void StartBattle(BattleFieldManager bfm)
    {
        // Without a manager nothing is subscribed or started, so the proxy stays idle.
        if (bfm == null)
        {
            Debuger.LogError("No BattleFieldManager Pass in!!!!!");
            return;
        }

        battleManager = bfm;

        // OnDestroy removes this handler again; it only records the flag, which Update forwards to
        // the auto plugin.
        battleManager.switchAutoFight += SwitchAutoState;
        StartCoroutine(StartBattleProcess());
    }

    /// <summary>
    /// Loads and starts the battle over several frames. Role data comes first because
    /// InitBattleCommponts feeds roleInfo, skins and enemy settings into OneBattle and the view,
    /// and SetupPlugins needs the built battle. Progress goes 0, 0.05, the preload range up to 1,
    /// then 1 again after the preloaded character objects are hidden.
    /// </summary>
    protected virtual IEnumerator StartBattleProcess()
    {
        // 游戏初始化
        battleManager.UpdateLoadingPrograssVal(0f);

        Camera curCam = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera;
        SetupRolesData();
        InitBattleCommponts();
        SetupPlugins();

        yield return null;

        // 初始化缓存， 必须在OneBattle初始化之后
        CacheBattleViewElement.CacheSpawnSkillTimeNote(3);
        CacheBattleViewElement.CacheBattleUI();
        CacheBattleViewElement.CacheBattleObject();
        CacheBattleViewElement.InitSoulFx();
        CacheBattleViewElement.CacheBuff();


        BattleNumberFactory.PreloadPrefabs();

        battleManager.UpdateLoadingPrograssVal(0.05f);
        yield return null;

        // PreloadRes yields fractions from 0 to 1 and does its work between yields; this loop
        // drives it one step per frame.
        IEnumerator<float> loader = PreloadRes(roleInfo);   // 资源准备

        float lastPct = 0f;
        while (loader.MoveNext())
        {
            float curPct = loader.Current;
            // The bar moves only when progress has grown by more than 0.01: after 0.30 a value of
            // 0.305 is skipped, and 0.32 is shown as 0.05 + 0.32 * 0.95 = 0.354. The Min keeps it
            // at or below 1.
            if (curPct > lastPct + 0.01f)
            {
                lastPct = curPct;
                battleManager.UpdateLoadingPrograssVal(Mathf.Min(1f, 0.05f + curPct * 0.95f));
            }
            yield return null;
        }
        // Runs only after every preload step, including the reward and effect model caching that
        // PreloadRes does after its last yield.
        GameStart();

        yield return new WaitForSeconds(0.1f);

        // Character objects registered with this component in SetupRolesData are hidden 0.1 s
        // after the fight starts, and the bar reaches 1 another 0.3 s later.
        SOLRAZOBattleCharPreloadCash cash = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
        if (cash != null)
        {
            cash.HideAll();
        }
        yield return new WaitForSeconds(0.3f);
        battleManager.UpdateLoadingPrograssVal(1f);
    }

    /// <summary>
    /// Fills roleInfo, skinInfoData, charInfoSetting and the map, activity and pokemon fields from
    /// the battle manager and static tables. Heroes come from the hero positions, enemies from
    /// every wave of the map's battle field data. It returns early, leaving these partly or wholly
    /// unset, when the unit manager or its hero positions are missing or the position map is null.
    /// </summary>
    protected virtual void SetupRolesData()
    {
        BattleUnitManager manager = battleManager.UnitHandle;
        if (manager == null || manager.heroPoses == null)
        {
            return;
        }

        List<GameObject> gos = null;
        // Already loaded hero models are registered by GameObject name so the preload cache can
        // hide and clear them later.
        gos = manager.heroPoses.GetAllLoadedHeroModel();
        if (gos != null && gos.Count > 0)
        {
            SOLRAZOBattleCharPreloadCash preloadCash = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
            if (preloadCash != null)
            {
                foreach (GameObject go in gos)
                {
                    preloadCash.SetCharGo(go.name, go);
                }
            }
        }
        // 地图数据
        int mapDataID = battleManager.MapData.CurrentSmallMapData.smallMapStaticData.id;
        mapID = mapDataID;
        mapDataId = mapDataID;
        mapType = SOLRAZOBattleDataUtilities.GetBattleMapIndex(mapDataID);
        // 我放数据
        Dictionary<int, string> heroPos = manager.heroPoses.GetBattlePosition();
        if (heroPos == null || heroPos.Count < 0)
        {
            Debuger.LogError("Hero Pos datas has not been set!!!!");
            return;
        }

        // 活动数据
        CurrentSmallMapData = battleManager.MapData.CurrentSmallMapData;
        // Activity effects apply only for the holiday quick fight type; for any other type
        // activeID stays -1 and GetActivityData is called with -1.
        int currentUseType = SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType;
        activeID = -1;
        if (currentUseType == (int)QuickUpFightType.HOLDAY)
        {
            activeID = SimpleSingleton<PlayerInfoManager>.Instance.FiestaActiveId;
        }
        // Maps a hero table id to an activity effect id and level; a null result adds no activity
        // effects.
        Dictionary<int, SOLRAZOBattleDataUtilities.ActivityDataInfo> activeDatas = SOLRAZOBattleDataUtilities.GetActivityData(activeID);
        // One role per hero position; the value is the unit key passed to GetUnitData.
        foreach (KeyValuePair<int, string> unitKV in heroPos)
        {
            SOLRAZORoleAllData data = new SOLRAZORoleAllData();
            BattleUnitData unitData = manager.GetUnitData(unitKV.Value);

            data.serverId = unitData.id;
            data.roleId = unitData.unitSId;   // 配表id
            // Position keys are shifted by one, so key 0 becomes posIndex 1; enemy positions are
            // used as stored.
            data.posIndex = unitKV.Key + 1;
            data.isEnemy = false;
            // Skill ids and levels go into parallel lists created on the first non-null skill, so
            // a unit without skills keeps both lists null.
            if (unitData.have_skill != null && unitData.have_skill.Count > 0)
            {
                foreach (SkillData skill in unitData.have_skill)
                {
                    if (skill != null)
                    {
                        if (data.unlockSkills == null)
                        {
                            data.unlockSkills = new List<int>();
                            data.skillLevels = new List<int>();
                        }
                        data.unlockSkills.Add(skill.skillId);
                        data.skillLevels.Add(skill.skill_level);
                    }
                }
            }

            data.property = unitData.GetUnitProp();
            data.InitHp = (long)unitData.initHp;

            // extraEffects and extraEffLevels stay parallel: each effect added below gets its
            // level at the same index, in the order activity, yaofu, equipment, then soul sea
            // effects, all but the activity one at level 1.
            if (data.extraEffects == null)
            {
                data.extraEffects = new List<int>();
                data.extraEffLevels = new List<int>();
            }

            if (activeDatas != null && activeDatas.ContainsKey(data.roleId))
            {
                data.extraEffects.Add(activeDatas[data.roleId].effID);
                data.extraEffLevels.Add(activeDatas[data.roleId].level);
            }
            // A positive id is added at level 1; 0 or below means no yaofu effect.
            int ysEffectId = SOLRAZOBattleDataUtilities.GetYSZEffectId(unitData.yaofuId, unitData.yaofuStars, unitData.yaofuRebirth);
            if (ysEffectId > 0)
            {
                data.extraEffects.Add(ysEffectId);
                data.extraEffLevels.Add(1);
            }

            // 装备
            int[] equipEffs = SOLRAZOBattleDataUtilities.GetEquipEffectId(data.roleId, unitData.equipNum);
            // Each equipment effect id is added at level 1; a null or empty array adds nothing.
            if (equipEffs != null && equipEffs.Length > 0)
            {
                for (int i = 0; i < equipEffs.Length; i++)
                {
                    data.extraEffects.Add(equipEffs[i]);
                    data.extraEffLevels.Add(1);
                }
            }

            // A duplicate server id keeps the first role, so the data built for the duplicate in
            // this pass is dropped.
            if (!roleInfo.ContainsKey(data.serverId))
            {
                roleInfo.Add(data.serverId, data);
            }

            // 添加支援英雄
            if (manager.heroPoses.IsHelpHero(data.serverId))
            {
                // If several heroes qualify, the last one visited wins.
                helpHeroServerId = data.serverId;
            }

            if (!skinInfoData.ContainsKey(data.serverId))
            {
                skinInfoData.Add(data.serverId, unitData.skinId);
            }

            //设置附带神兽专精技能
            if (pokemonId == 0 && unitData.pokemonId > 0)
            {
                // Only the first hero with a pokemon sets these, because pokemonId is no longer 0
                // afterwards.
                pokemonId = unitData.pokemonId;
                pokemonStar = unitData.pokemonStar;
            }
            //是否有海灵装备的技能
            if (unitData.soulSeaEffectIds != null && unitData.soulSeaEffectIds.Count > 0)
            {
                foreach (int effId in unitData.soulSeaEffectIds)
                {
                    data.extraEffects.Add(effId);
                    data.extraEffLevels.Add(1);
                }
            }
        }
        //设置附带神兽专精技能
        if (pokemonId > 0)
        {
            pokemonEffId = new List<int>();
            pokemonEffLevel = new List<int>();
            // The skill list from PokemonDataManager replaces the empty list; if it is null, no
            // levels are added and InitBattleCommponts skips pokemon skills.
            pokemonEffId = SimpleSingleton<PokemonDataManager>.Instance.GetPokemonSkillIdById(pokemonId);

            if (pokemonEffId != null)
            {
                for (int i = 0; i < pokemonEffId.Count; i++)
                {
                    pokemonEffLevel.Add(1);
                }
            }
        }
        // 敌方数据
        SOLRAZOBattleFieldData enemyData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(mapDataID);
        // The GetMonsterDataNew calls in the loop below sit between this preload and the
        // ReleaseMonsterData call after it.
        SMonsterMgr.Instance.PreloadMonsterData(mapDataID);

        // waves is an array of waves, each an array of positions; every position across all waves
        // becomes one enemy role.
        foreach (SOLRAZORolePosData[] posDatas in enemyData.waves)
        {
            foreach (SOLRAZORolePosData posData in posDatas)
            {
                // 设置Monster数据
                SOLRAZORoleAllData info = new SOLRAZORoleAllData();
                // Monster stats are looked up by the position's server id and the map index; their
                // skills fill the same parallel lists as for heroes.
                MonsterData monsterData = MonsterData.GetMonsterDataNew(posData.serverId, mapType);
                info.serverId = posData.serverId;
                info.roleId = posData.roleId;
                info.posIndex = posData.posIndex;
                info.isEnemy = true;
                if (monsterData.have_skills != null && monsterData.have_skills.Count > 0)
                {
                    foreach (SkillData skill in monsterData.have_skills)
                    {
                        if (skill != null)
                        {
                            if (info.unlockSkills == null)
                            {
                                info.unlockSkills = new List<int>();
                                info.skillLevels = new List<int>();
                            }
                            info.unlockSkills.Add(skill.skillId);
                            info.skillLevels.Add(skill.skill_level);
                        }
                    }
                }
                info.property = monsterData.GetUnitProp();
                // Enemy roles get no extraEffects, InitHp or skin entry here.
                if (!roleInfo.ContainsKey(info.serverId))
                {
                    roleInfo.Add(info.serverId, info);
                }

                // 设置界面显示

                if (charInfoSetting == null)
                {
                    charInfoSetting = new Dictionary<string, SOLRAZOBattleViewContext.InfoSetting>();
                }
                // The first position seen for a server id decides its icon, name and blodNum.
                if (!charInfoSetting.ContainsKey(posData.serverId))
                {
                    charInfoSetting.Add(posData.serverId, new SOLRAZOBattleViewContext.InfoSetting() { icon = monsterData.icon, name = monsterData.name, blodNum = monsterData.is_boss_blood });
                }
            }
        }
        SMonsterMgr.Instance.ReleaseMonsterData();

        // Uses the same map id as the enemy loop above, so it reads that same battle field data.
        currentBattleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(mapDataId);
    }

    protected virtual void InitBattleCommponts()
    {
        theBattle = new OneBattle();
        viewContext = gameObject.GetComponent<SOLRAZOBattleViewContext>();
        if (viewContext == null)
        {
            viewContext = gameObject.AddComponent<SOLRAZOBattleViewContext>();
        }
        // The view is given the same dictionaries, not copies, so skins and enemy info must be
        // filled before this call.
        viewContext.heroSkinID = skinInfoData;
        viewContext.CharInfoSetting = charInfoSetting;

        // 初始化战场数据
        theBattle.helpRoleID = helpHeroServerId;            // 支援英雄

        // The seed goes to SetData and is later sent back as fightInfoData.s in every end-of-fight
        // request.
        int seed = SOLRAZOBattleDataUtilities.GetRandomSeed();
        theBattle.SetData(roleInfo, currentBattleData, seed);

        // 神兽专精技能
        if (pokemonId > 0)
        {
            // Pokemon skills are set only when a pokemon exists and has at least one skill; the
            // lists are copied so the battle does not share them with this proxy.
            if (pokemonEffId != null && pokemonEffId.Count > 0)
            {
                theBattle.pokemonId = pokemonId;
                theBattle.pokemonStar = pokemonStar;
                theBattle.pokemonEffId = new List<int>(pokemonEffId);
                theBattle.pokemonLevel = new List<int>(pokemonEffLevel);
            }
        }

        // Init runs after SetData and the pokemon fields so it sees all of them, and the view is
        // initialized only with the initialized battle.
        theBattle.Init();

        viewContext.Init(theBattle);
    }

    /// <summary>
    /// Needs the battle from InitBattleCommponts, because the plugin is built from its
    /// battleManager and eventManager; a new plugin replaces the previous one on every call.
    /// </summary>
    protected virtual void SetupPlugins()
    {
        // setup battle plugins
        PlayerAutoPlugin = new SOLRAZOAutoBattlePlugin(SOLRAZORoleBattleType.PLAYER, theBattle, theBattle.battleManager, theBattle.eventManager);
        theBattle.AddPlugin(PlayerAutoPlugin);
    }

    /// <summary>
    /// Yields progress in two halves: roles fill 0 to 0.5 and the map's monster resources 0.5 to 1.
    /// Reward models and one effect model are loaded after the last yield, so they run during the
    /// caller's final MoveNext. If the monster loader is null it yields 1 and stops, and that
    /// caching is skipped.
    /// </summary>
    protected virtual IEnumerator<float> PreloadRes(Dictionary<string, SOLRAZORoleAllData> roleInfo)
    {
        if (roleInfo != null && roleInfo.Count > 0)
        {
            // The preloader cache is cleared only when there is at least one role.
            SOLRAZOBattleResPreloader.ClearCash();
            int max = roleInfo.Count;
            float count = 0;
            foreach (KeyValuePair<string, SOLRAZORoleAllData> role in roleInfo)
            {
                count++;
                string suffix = viewContext.GetHeroSkinName(role.Value.serverId);
                // A null runner stops the role loop at once, skipping the remaining roles and
                // going on to monster resources.
                IEnumerator runner = SOLRAZOBattleResPreloader.PreloadRoleRes(role.Value.roleId, role.Value.unlockSkills, suffix, true);
                if (runner == null)
                {
                    break;
                }
                while (runner.MoveNext())
                {
                    // Reports the share of roles started: with 4 roles, every step of the second
                    // role yields 2 / 4 * 0.5 = 0.25.
                    yield return count / max * 0.5f;
                }
            }
        }
        IEnumerator<float> monsterRunner = SOLRAZOBattleResPreloader.PreloadRes(mapDataId);
        if (monsterRunner == null)
        {
            yield return 1f;
            yield break;
        }
        while (monsterRunner.MoveNext())
        {
            // Monster progress is mapped into the upper half, so 0.6 from the loader becomes 0.8.
            yield return 0.5f + monsterRunner.Current * 0.5f;
        }

        // 缓存物品资源
        List<StartFightResponse.Reward> rewards = battleManager.GetAllDropRewards();
        // Each template id is handled once, even when several drops share it.
        HashSet<int> loadedRewardtempId = new HashSet<int>();
        if (rewards != null)
        {
            foreach (StartFightResponse.Reward r in rewards)
            {
                if (loadedRewardtempId.Contains(r.templateId))
                {
                    continue;
                }
                loadedRewardtempId.Add(r.templateId);
                // 检查数据表
                string rewardModelName = string.Empty;
                // 道具被模型
                if (r.itemType == (int)EBattleItemType.EXPCARD)
                {
                    // The drop model name comes from the table that matches the item type; any
                    // type other than exp card, yaofu or hero is looked up in the item table. A
                    // missing row leaves the name empty and nothing is loaded.
                    SCExpCardTR res = (SCExpCardTR)(LocalDataManager.getInstance().GetDataById(r.templateId, typeof(SCExpCardTR)));
                    if (res != null)
                    {
                        rewardModelName = res.drop_model;
                    }
                }
                else if (r.itemType == (int)EBattleItemType.YAOFU)
                {
                    SCYaofuTR res = (SCYaofuTR)(LocalDataManager.getInstance().GetDataById(r.templateId, typeof(SCYaofuTR)));
                    if (res != null)
                    {
                        rewardModelName = res.drop_model;
                    }
                }
                else if (r.itemType == (int)EBattleItemType.HERO)
                {
                    SCHeroTR res = (SCHeroTR)(LocalDataManager.getInstance().GetDataById(r.templateId, typeof(SCHeroTR)));
                    if (res != null)
                    {
                        rewardModelName = res.drop_model;
                    }
                }
                else
                {
                    SCItemTR res = (SCItemTR)(LocalDataManager.getInstance().GetDataById(r.templateId, typeof(SCItemTR)));
                    if (res != null)
                    {
                        rewardModelName = res.drop_model;
                    }
                }
                if (!string.IsNullOrEmpty(rewardModelName))
                {
                    // 加载模型
                    GameObject dropObject = Singleton<AssetResourcesMgr>.Instance.LoadEffectPrefab(rewardModelName);
                    if (dropObject != null)
                    {
                        // An instance of the prefab is created and stored in the preload cache
                        // under the model name.
                        GameObject go = GameObject.Instantiate(dropObject) as GameObject;
                        SOLRAZOBattleCharPreloadCash.Instance.CacheCharGo(rewardModelName, go);
                    }
                }
            }
        }
        //加载金币暴击 模型
        string jbbjModelName = "fx_m_30001_jinbi_baoji_moxing_Ani";
        // Loaded and cached like the drop models, under its own prefab name, whether or not any
        // rewards exist.
        GameObject jbbjModel = Singleton<AssetResourcesMgr>.Instance.LoadEffectPrefab(jbbjModelName);
        if (jbbjModel != null)
        {
            GameObject go = GameObject.Instantiate(jbbjModel) as GameObject;
            SOLRAZOBattleCharPreloadCash.Instance.CacheCharGo(jbbjModelName, go);
        }
    }

    /// <summary>
    /// Order: the manager is told of init, the battle gets the manager's max fight time and starts,
    /// startTime is taken, the manager is told of the start, and only then does running let Update
    /// advance the battle.
    /// </summary>
    protected virtual void GameStart()
    {
        battleManager.OnBattleInit();
        theBattle.SetupMaxTime(battleManager.MaxFightTime);
        theBattle.GameStart(true);
        startTime = DateTime.Now;
        battleManager.OnBattleStart();
        running = true;
    }

    /// <summary>
    /// On each running frame it either advances battle and view or, once the state is OVER,
    /// disables this component so later frames skip it, calls the win or fail handler and clears
    /// roles. The auto plugin is still updated on that last frame.
    /// </summary>
    public virtual void Update()
    {
        if (!running)
        {
            return;
        }

        // Missing battle pieces are treated as a lost fight.
        if (theBattle == null || theBattle.battleManager == null || viewContext == null)
        {
            OnBattleFail();
            return;
        }

        if (theBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
        {
            enabled = false;

            // Any result other than WIN goes to the fail handler.
            if (theBattle.battleManager.battleRes == BattleResult.WIN)
            {
                OnBattleWin();
            }
            else
            {
                OnBattleFail();
            }
            theBattle.battleManager.ClearRoles();
        }
        else
        {
            theBattle.Update(Time.deltaTime, Time.timeScale);
            viewContext.ViewUpdate();
        }
        // update auto fight stage
        if (PlayerAutoPlugin != null)
        {
            // The plugin's flag is written only when it differs from the toggle, and the plugin is
            // updated on every running frame.
            if (PlayerAutoPlugin.enableAuto != isAutoFight)
            {
                PlayerAutoPlugin.enableAuto = isAutoFight;
            }
            PlayerAutoPlugin.Update();
        }

    }

    /// <summary>
    /// Runs the view's late update only while running, so it stops during pause, shutdown and
    /// restart loading.
    /// </summary>
    protected void LateUpdate()
    {
        if (!running)
        {
            return;
        }
        viewContext.ViewLateUpdate();
    }

    /// <summary>
    /// Only clears running; unlike GamePause it leaves the battle and view unpaused.
    /// </summary>
    protected void GameShutDown()
    {
        running = false;
    }

    /// <summary>
    /// Only sets running; unlike GameContinue it does not resume the battle or view.
    /// </summary>
    protected void GameResume()
    {
        running = true;
    }

    /// <summary>
    /// In a continuous battle it ends the map battle and sends the request matching ContinusType; a
    /// type not listed sends nothing. Otherwise the map battle ends and the manager switches to the
    /// celebrate state.
    /// </summary>
    protected virtual void OnBattleWin()
    {
        if (battleManager.IsContinusBattle)
        {
            battleManager.MapData.EndBattle();
            if (battleManager.ContinusType == BattleContinuesType.NORMAL)
            {
                SendBattleRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.THSJ)
            {
                SendTHSJEndFightRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.XINHAI)
            {
                SendXinHaiCopyRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.HYSL)
            {
                SendHYSLRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.FIESTA)
            {
                SendFiestaRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.BOSS_RAID)
            {
                SendBossRaidRequest();
            }
        }
        else
        {
            battleManager.MapData.EndBattle();
            battleManager.SwitchState(BattleStateType.CELEBRATE, false);
        }
    }

    /// <summary>
    /// Same dispatch as OnBattleWin, but a continuous battle does not call MapData.EndBattle here;
    /// a single battle ends and switches to the fail state.
    /// </summary>
    protected virtual void OnBattleFail()
    {
        if (battleManager.IsContinusBattle)
        {
            if (battleManager.ContinusType == BattleContinuesType.NORMAL)
            {
                SendBattleRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.THSJ)
            {
                SendTHSJEndFightRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.XINHAI)
            {
                SendXinHaiCopyRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.HYSL)
            {
                SendHYSLRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.FIESTA)
            {
                SendFiestaRequest();
            }
            else if (battleManager.ContinusType == BattleContinuesType.BOSS_RAID)
            {
                SendBossRaidRequest();
            }
        }
        else
        {
            battleManager.MapData.EndBattle();
            battleManager.SwitchState(BattleStateType.FAILE, false);
        }

    }

    /// <summary>
    /// First teardown stage: stops updates, releases camera, effects, bullets and drops from the
    /// view, then clears the view element caches and the preload cache. The stage is marked before
    /// cache clearing, so an exception there is only logged and a repeat call still returns early.
    /// </summary>
    public void BattleClose()
    {
        if (battleCloseState >= 1)
        {
            return;
        }
        GameShutDown();
        if (viewContext != null)
        {
            viewContext.ReleaseCamera();
            viewContext.ReleaseFx();
            viewContext.ReleaseBullets();
            viewContext.ReleaseDrops();
        }
        battleCloseState = 1;
        try
        {
            CacheBattleViewElement.ClearAll();
        }
        catch (System.Exception e)
        {
            Debuger.LogError(e.ToString());
        }
        SOLRAZOBattleCharPreloadCash cash = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
        if (cash != null)
        {
            cash.Clear();
        }
    }

    /// <summary>
    /// Second stage: closes first if that has not happened, then releases role views.
    /// </summary>
    public void BattleRelease()
    {
        if (battleCloseState >= 2)
        {
            return;
        }
        if (battleCloseState < 1)
        {
            BattleClose();
        }

        if (viewContext != null)
        {
            viewContext.ReleaseRoles();
        }
        battleCloseState = 2;
    }

    /// <summary>
    /// Final stage: runs earlier stages if needed, destroys the battle, releases view assets and
    /// destroys this GameObject, which also leads Unity to call OnDestroy. Unity carries out
    /// Destroy at the end of the frame, so the stage assignment after it still runs.
    /// </summary>
    public void BattleDestory()
    {
        if (battleCloseState >= 3)
        {
            return;
        }
        if (battleCloseState < 2)
        {
            this.BattleRelease();
        }
        if (theBattle != null)
        {
            theBattle.OnDestroy();
        }
        if (viewContext != null)
        {
            viewContext.ReleaseAssets();
        }
        Destroy(gameObject);
        battleCloseState = 3;
    }

    /// <summary>
    /// Handler for battleManager.switchAutoFight; it only records the flag for Update.
    /// </summary>
    private void SwitchAutoState(bool openAutoFight)
    {
        isAutoFight = openAutoFight;
    }

    /// <summary>
    /// Undoes the subscription made in StartBattle.
    /// </summary>
    void OnDestroy()
    {
        battleManager.switchAutoFight -= SwitchAutoState;
    }

    /// <summary>
    /// theBattle and viewContext must both be set, as both are called directly; Update and
    /// LateUpdate stop until GameContinue.
    /// </summary>
    public void GamePause()
    {
        running = false;
        theBattle.GamePause();
        viewContext.GamePause();
    }

    /// <summary>
    /// Reverse of GamePause: resumes the update gate, the battle and the view.
    /// </summary>
    public void GameContinue()
    {
        running = true;
        theBattle.GameContinue();
        viewContext.GameContinue();
    }

    /// <summary>
    /// True once a battle with a battle manager exists and its state has left NONE.
    /// </summary>
    public bool BattleIsReady
    {
        get
        {
            if (theBattle == null || theBattle.battleManager == null)
            {
                return false;
            }
            return theBattle.battleManager.CurrentState != SOLRAZOBattleFiledState.NONE;
        }
    }


    /// <summary>
    /// Static value sent as fightInfoData.bug in every end-of-fight request from any proxy.
    /// </summary>
    public static int debugId = 0;
    #region 连续战斗

    /// <summary>
    /// 重置战斗
    /// </summary>
    public void ResetBattle()
    {
        // Only clears what the view shows; battle data and roleInfo are kept for RestartBattle.
        viewContext.ReleaseAllShow();
    }

    /// <summary>
    /// 重新开始战斗
    /// </summary>
    public void RestartBattle(BattleFieldManager.BossRiadData _data = null)
    {
        // Update disables the component when a battle reaches OVER, so it is turned on again
        // before the next round.
        if (!enabled)
        {
            enabled = true;
        }

        // New boss raid data replaces the manager's, and RaidBossContinueSetBossBlood applies its
        // HP during the restart.
        if (_data != null)
        {
            this.battleManager.bossRaidData = _data;
        }

        // Update and LateUpdate stop until GameStart in the restart coroutine sets running again.
        running = false;
        StartCoroutine(RestartBattleProcess());
    }


    /// <summary>
    /// Rebuilds the battle for the next continuous round without running SetupRolesData or
    /// PreloadRes again. It reuses roleInfo, skins, enemy settings and currentBattleData from the
    /// first start, with only the boss HP possibly changed in between. Progress goes 0, 0.4, then 1
    /// after the preloaded objects are hidden.
    /// </summary>
    protected virtual IEnumerator RestartBattleProcess()
    {
        // The old battle is dropped from this field before a full garbage collection is requested.
        theBattle = null;

        System.GC.Collect();
        yield return null;

        // 开始战斗加载
        battleManager.UpdateLoadingPrograssVal(0f);

        Camera curCam = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera;
        RaidBossContinueSetBossBlood();
        InitBattleCommponts();
        SetupPlugins();

        yield return null;

        battleManager.UpdateLoadingPrograssVal(0.4f);
        yield return null;

        GameStart();

        yield return new WaitForSeconds(0.5f);
        //隐藏已经加载的战斗模型

        SOLRAZOBattleCharPreloadCash cash = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
        if (cash != null)
        {
            cash.HideAll();
        }

        yield return new WaitForSeconds(0.8f);
        battleManager.UpdateLoadingPrograssVal(1f);
        yield return new WaitForSeconds(0.3f);
    }

    // 发送战斗Response
    private void SendBattleRequest()
    {
        // Builds the normal end-of-fight request. costTime and sumCostTime are both the battle
        // timer floored to whole seconds, so a timer of 95.7 gives 95, while fightTime is
        // wall-clock seconds since startTime. The result is 1 when battleRes has the underlying
        // value 0 and 0 otherwise.
        EndFightRequest message = new EndFightRequest();
        message.ClientVersion = Singleton<UpdateVersionMgr>.Instance.localVersionInfo;
        message.UserIP = Network.player.ipAddress;
        message.costTime = Mathf.FloorToInt(theBattle.Timer.Time);
        message.consumeNum = 0;
        message.diedHeroNum = GetDeadHeroNum();
        message.sumCostTime = Mathf.FloorToInt(theBattle.Timer.Time);
        message.result = (((int)theBattle.battleManager.battleRes == 0) ? 1 : 0);

        message.speed = battleManager.GameSpeed;
        message.soulNum = 0;
        message.automatic = battleManager.autoMatic;
        message.fightTime = (int)(DateTime.Now - startTime).TotalSeconds;
        // Award indexes collected by the role view during the fight are sent as they are.
        if (viewContext.roleViewManager.addAwardIndexs.Count > 0)
        {
            message.addAwardIndex.AddRange(viewContext.roleViewManager.addAwardIndexs);
        }
        message.fightId = mapID;
        GameMessage gameMsg = new GameMessage();
        Request resquest = new Request();
        resquest.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        resquest.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMsg.messageType = MessageType.ENDFIGHT_REQUEST;
        resquest.endFightRequest = message;
        gameMsg.request = resquest;

        // fightMsg carries the map ids, fight type, random seed, frame count, all frame records,
        // hero positions and debugId, serialized with LitJson; every end-of-fight request in this
        // class builds the same block.
        FightInfoData fightInfoData = new FightInfoData();
        fightInfoData.d = CurrentSmallMapData.smallMapStaticData.id;
        fightInfoData.t = CurrentSmallMapData.FightType;
        fightInfoData.s = theBattle.randomSeed;
        fightInfoData.m = theBattle.GetFrameCount();
        fightInfoData.f = theBattle.GetAllFrameInfo();
        fightInfoData.a = activeID;
        fightInfoData.i = mapDataId;
        fightInfoData.ph = theBattle.GetAllHeroPosInfo();
        fightInfoData.pe = null;
        fightInfoData.bug = debugId;
        message.fightMsg = JsonMapper.ToJson(fightInfoData);

        // When a log manager exists its counters are copied into the request and then cleared, so
        // they are read once per battle.
        if (battleManager.ScereyLogMgr != null)
        {
            SecreyLogManager.EndFightRequestLogData logmsg = battleManager.ScereyLogMgr.CreateEndFightRequestLogData();
            gameMsg.request.endFightRequest.skillUse = logmsg.skillUse;
            gameMsg.request.endFightRequest.activeSkill = logmsg.activeSkill;
            gameMsg.request.endFightRequest.ordinaryAttack = logmsg.ordinaryAttack;
            gameMsg.request.endFightRequest.ordinarySkill = logmsg.ordinarySkill;
            gameMsg.request.endFightRequest.summoned = logmsg.summoned;
            gameMsg.request.endFightRequest.treatment = logmsg.treatment;
            gameMsg.request.endFightRequest.bossAndEnemy = logmsg.bossAndEnemy;
            gameMsg.request.endFightRequest.pvpInfo = logmsg.pvpInfo;
            battleManager.ClearSecreyLogManager();
        }

        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMsg);

        // The handler for ENDFIGHT_RESPONSE is registered after the message has been sent.
        Singleton<UIMgr>.Instance.AddProtoMask(40004, 0.5f);
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ENDFIGHT_RESPONSE, BattleResponse);
    }

    /// <summary>
    /// Handles ENDFIGHT_RESPONSE. On failure, result 666 shows a localized tip and switches to the
    /// fail state, and any other failure or a missing body returns to the main city. On success it
    /// unregisters itself, merges rewards into the manager's continuous totals and updates hero
    /// levels before showing the result window with battleRes.
    /// </summary>
    private void BattleResponse(GameMessage _meg)
    {
        if (_meg == null || _meg.response.result != 1)
        {
            if (_meg != null && _meg.response.result == 666)
            {
                Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(5012), UIWindowCommonTips.TipsTyep.common);
                Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.FAILE, false);
            }
            else
            {
                Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading, null, null, null, null, false);
            }
            return;
        }

        if (_meg.response.endFightResponse == null)
        {
            Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading, null, null, null, null, false);
            return;
        }
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.ENDFIGHT_RESPONSE);
        EndFightResponse message = _meg.response.endFightResponse;
        SimpleSingleton<PlayerInfoManager>.Instance.SetIsHaveFiestaBoss(message.findBossId, false);

        List<BagUpdateIndication.Item> items = message.awardItems;
        if (items != null)
        {
            // Items merge by template id: the first item object is stored and later ones add their
            // overlap to it, so overlaps 2 and then 3 for one template give 5.
            for (int i = 0; i < items.Count; i++)
            {
                if (battleManager.ContinusBattleAwards.ContainsKey(items[i].templateId))
                {
                    battleManager.ContinusBattleAwards[items[i].templateId].overlap += items[i].overlap;
                }
                else
                {
                    battleManager.ContinusBattleAwards.Add(items[i].templateId, items[i]);
                }
            }
        }
        List<BagUpdateIndication.Mind> minds = message.minds;
        if (minds != null && minds.Count > 0)
        {
            // Minds are not merged; each one is appended to a list kept per template id.
            for (int i = 0; i < minds.Count; i++)
            {
                if (!battleManager.ContinusBattleMinds.ContainsKey(minds[i].templateId))
                {
                    battleManager.ContinusBattleMinds.Add(minds[i].templateId, new List<BagUpdateIndication.Mind>());
                }
                battleManager.ContinusBattleMinds[minds[i].templateId].Add(minds[i]);
            }
        }

        List<EndFightResponse.AwardMessage> awardMessages = message.awardMessage;

        if (awardMessages != null)
        {
            for (int i = 0; i < awardMessages.Count; i++)
            {
                EndFightResponse.AwardMessage awardMessage = awardMessages[i];
                // Only entries with fightUnit 1 update a hero: its level is set and awardXp is
                // added to its current exp; an unknown hero id is skipped.
                if (awardMessage.fightUnit == 1)
                {
                    string serverId = awardMessage.theId;
                    HeroDetailData data = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(awardMessage.theId);
                    if (data != null)
                    {
                        data.UpdateHeroLevelAndExp(awardMessage.level, data.exp + awardMessage.awardXp);
                    }
                }
            }
        }
        FacadeManager.Instance.SendNotification(GameNotification.SHOW_SECCESENDWINDOW, theBattle.battleManager.battleRes);
    }

    /// <summary>
    /// Sends the activity hero copy end request. activityType is first set to 1 and then to
    /// CurrentDungeonID, which is the value sent. fightTime counts from the manager's
    /// StartBattleSystemTime, and no log manager counters are attached. The reply goes to
    /// BattleTHSJResponseCallBack.
    /// </summary>
    private void SendTHSJEndFightRequest()
    {
        GameMessage gameMsg = new GameMessage();
        Request request = new Request();
        ActivityHeroCopyEndFightRequest message = new ActivityHeroCopyEndFightRequest();
        message.type = 1;
        message.activityType = 1;
        message.ClientVersion = Singleton<UpdateVersionMgr>.Instance.localVersionInfo;
        message.UserIP = Network.player.ipAddress;
        message.costTime = Mathf.FloorToInt(theBattle.Timer.Time);
        message.result = (((int)theBattle.battleManager.battleRes == 0) ? 1 : 0);
        message.diedHeroNum = GetDeadHeroNum();
        message.activityType = battleManager.CurrentDungeonID;
        message.speed = battleManager.GameSpeed;
        message.soulNum = 0;
        message.automatic = battleManager.autoMatic;
        message.fightTime = (int)(DateTime.Now - battleManager.StartBattleSystemTime).TotalSeconds;
        message.fightId = battleManager.MapData.CurrentSmallMapData.smallMapStaticData.id;
        message.sumCostTime = Mathf.FloorToInt(theBattle.Timer.Time);

        FightInfoData fightInfoData = new FightInfoData();
        fightInfoData.d = CurrentSmallMapData.smallMapStaticData.id;
        fightInfoData.t = CurrentSmallMapData.FightType;
        fightInfoData.s = theBattle.randomSeed;
        fightInfoData.m = theBattle.GetFrameCount();
        fightInfoData.f = theBattle.GetAllFrameInfo();
        fightInfoData.a = activeID;
        fightInfoData.i = mapDataId;
        fightInfoData.ph = theBattle.GetAllHeroPosInfo();
        fightInfoData.pe = null;
        fightInfoData.bug = debugId;
        message.fightMsg = JsonMapper.ToJson(fightInfoData);

        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMsg.messageType = MessageType.ACTIVITY_HERO_COPY_END_FIGHT_REQUEST;
        request.activityHeroCopyEndFightRequest = message;
        gameMsg.request = request;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMsg);
        Debuger.Log("胜利请求  ACTIVITY_HERO_COPY_END_FIGHT_REQUEST ", string.Empty);
        Singleton<UIMgr>.Instance.AddProtoMask(40016, 0.5f);
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ACTIVITY_HERO_COPY_END_FIGHT_RESPONSE, BattleTHSJResponseCallBack);
    }

    /// <summary>
    /// Shared handler for ACTIVITY_HERO_COPY_END_FIGHT_RESPONSE, registered by both the THSJ and
    /// HYSL senders. Failures are handled as in BattleResponse, and a missing body shows a tip and
    /// returns to the main city. On success it merges items but not minds and updates heroes.
    /// </summary>
    private void BattleTHSJResponseCallBack(GameMessage _meg)
    {
        if (_meg.response.result != 1)
        {
            if (_meg.response.result == 666)
            {
                Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(5012), UIWindowCommonTips.TipsTyep.common);
                Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.FAILE, false);
            }
            else
            {
                Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
            }
            return;
        }
        Debuger.Log("胜利请求回复  ACTIVITY_HERO_COPY_END_FIGHT_REQUEST ", string.Empty);
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.ACTIVITY_HERO_COPY_END_FIGHT_RESPONSE);


        ActivityHeroCopyEndFightResponse message = _meg.response.activityHeroCopyEndFightResponse;
        if (message == null)
        {
            Utils.CommonTip("数据异常", UIWindowCommonTips.TipsTyep.common);
            Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
            return;
        }
        SimpleSingleton<PlayerInfoManager>.Instance.SetIsHaveFiestaBoss(message.findBossId, false);

        List<BagUpdateIndication.Item> items = message.awardItems;
        if (items != null)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (battleManager.ContinusBattleAwards.ContainsKey(items[i].templateId))
                {
                    battleManager.ContinusBattleAwards[items[i].templateId].overlap += items[i].overlap;
                }
                else
                {
                    battleManager.ContinusBattleAwards.Add(items[i].templateId, items[i]);
                }
            }
        }

        List<EndFightResponse.AwardMessage> awardMessages = message.awardMessage;

        if (awardMessages != null)
        {
            for (int i = 0; i < awardMessages.Count; i++)
            {
                EndFightResponse.AwardMessage awardMessage = awardMessages[i];
                // Only fightUnit 1 changes anything; 2 and every other value are ignored.
                switch (awardMessage.fightUnit)
                {
                    case 1:
                        {
                            string serverId = awardMessage.theId;
                            HeroDetailData data = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(awardMessage.theId);
                            if (data != null)
                            {
                                data.UpdateHeroLevelAndExp(awardMessage.level, data.exp + awardMessage.awardXp);
                            }
                        }
                        break;
                    case 2: // pet
                        break;
                    default:
                        break;
                }
            }
        }
        FacadeManager.Instance.SendNotification(GameNotification.SHOW_SECCESENDWINDOW, theBattle.battleManager.battleRes);
    }

    /// <summary>
    /// The result is 1 when battleRes has the underlying value 0 and 2 otherwise, unlike the 1 or 0
    /// of the other requests. automatic comes from the user's stored auto-fight state for the
    /// XINHAI module, not from the battle manager.
    /// </summary>
    private void SendXinHaiCopyRequest()
    {
        GameMessage gameMsg = new GameMessage();
        Request resquest = new Request();
        XinHaiCopyEndFightRequest message = new XinHaiCopyEndFightRequest();
        message.result = (int)theBattle.battleManager.battleRes == 0 ? 1 : 2;
        resquest.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        resquest.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        resquest.xinHaiCopyEndFightRequest = message;
        gameMsg.request = resquest;
        gameMsg.messageType = MessageType.XINHAI_COPY_END_REQUEST;

        FightInfoData fightInfoData = new FightInfoData();
        fightInfoData.d = CurrentSmallMapData.smallMapStaticData.id;
        fightInfoData.t = CurrentSmallMapData.FightType;
        fightInfoData.s = theBattle.randomSeed;
        fightInfoData.m = theBattle.GetFrameCount();
        fightInfoData.f = theBattle.GetAllFrameInfo();
        fightInfoData.a = activeID;
        fightInfoData.i = mapDataId;
        fightInfoData.ph = theBattle.GetAllHeroPosInfo();
        fightInfoData.pe = null;
        fightInfoData.bug = debugId;
        message.fightMsg = JsonMapper.ToJson(fightInfoData);

        if (battleManager.ScereyLogMgr != null)
        {
            SecreyLogManager.EndFightRequestLogData logmsg = battleManager.ScereyLogMgr.CreateEndFightRequestLogData();
            message.skillUse = logmsg.skillUse;
            message.activeSkill = logmsg.activeSkill;
            message.ordinaryAttack = logmsg.ordinaryAttack;
            message.ordinarySkill = logmsg.ordinarySkill;
            message.summoned = logmsg.summoned;
            message.treatment = logmsg.treatment;
            message.bossAndEnemy = logmsg.bossAndEnemy;
            message.pvpInfo = logmsg.pvpInfo;
            battleManager.ClearSecreyLogManager();
        }

        message.automatic = SimpleSingleton<UserInfoManager>.Instance.GetAutoFightState((int)Utils.autoFightModuleType.XINHAI);
        message.ClientVersion = Singleton<UpdateVersionMgr>.Instance.localVersionInfo;
        message.UserIP = Network.player.ipAddress;
        message.speed = battleManager.GameSpeed;
        message.sumCostTime = Mathf.FloorToInt(theBattle.Timer.Time);
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMsg);
        Debuger.Log("心海试炼战斗结果请求  XINHAI_COPY_END_RESPONSE ", string.Empty);
        Singleton<UIMgr>.Instance.AddProtoMask(40073, 0.5f);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.XINHAI_COPY_END_RESPONSE, BattleXinHaiResponseCallBack);
    }

    /// <summary>
    /// Unregisters itself before checking the result, so a failed reply also ends listening; on
    /// success it merges items and minds and updates heroes as BattleResponse does.
    /// </summary>
    private void BattleXinHaiResponseCallBack(GameMessage _meg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.XINHAI_COPY_END_RESPONSE);
        if (_meg.response.result != 1)
        {
            if (_meg.response.result == 666)
            {
                Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(5012), UIWindowCommonTips.TipsTyep.common);
                Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.FAILE, false);
            }
            else
            {
                Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
            }
            return;
        }

        Debuger.Log("胜利请求回复  XINHAI_COPY_END_RESPONSE ", string.Empty);
        XinHaiCopyEndFightResponse message = _meg.response.xinHaiCopyEndFightResponse;
        if (message == null)
        {
            Utils.CommonTip("数据异常", UIWindowCommonTips.TipsTyep.common);
            Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
            return;
        }
        SimpleSingleton<PlayerInfoManager>.Instance.SetIsHaveFiestaBoss(message.findBossId, false);

        List<BagUpdateIndication.Item> items = message.awardItems;
        if (items != null)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (battleManager.ContinusBattleAwards.ContainsKey(items[i].templateId))
                {
                    battleManager.ContinusBattleAwards[items[i].templateId].overlap += items[i].overlap;
                }
                else
                {
                    battleManager.ContinusBattleAwards.Add(items[i].templateId, items[i]);
                }
            }
        }
        List<BagUpdateIndication.Mind> minds = message.minds;
        if (minds != null && minds.Count > 0)
        {
            for (int i = 0; i < minds.Count; i++)
            {
                if (!battleManager.ContinusBattleMinds.ContainsKey(minds[i].templateId))
                {
                    battleManager.ContinusBattleMinds.Add(minds[i].templateId, new List<BagUpdateIndication.Mind>());
                }
                battleManager.ContinusBattleMinds[minds[i].templateId].Add(minds[i]);
            }
        }

        List<EndFightResponse.AwardMessage> awardMessages = message.awardMessage;

        if (awardMessages != null)
        {
            for (int i = 0; i < awardMessages.Count; i++)
            {
                EndFightResponse.AwardMessage awardMessage = awardMessages[i];
                if (awardMessage.fightUnit == 1)
                {
                    string serverId = awardMessage.theId;
                    HeroDetailData data = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(awardMessage.theId);
                    if (data != null)
                    {
                        data.UpdateHeroLevelAndExp(awardMessage.level, data.exp + awardMessage.awardXp);
                    }
                }
            }
        }
        FacadeManager.Instance.SendNotification(GameNotification.SHOW_SECCESENDWINDOW, theBattle.battleManager.battleRes);
    }

    /// <summary>
    /// 发送合作赛联连流程战斗数据
    /// </summary>
    private void SendHYSLRequest()
    {
        List<StartFightRequest.TeamPos> teamsPos = SimpleSingleton<PlayerInfoManager>.Instance.ActivityData.TeamPos;
        List<string> herosId = new List<string>();
        int teamNum = teamsPos.Count;
        for (int i = 0; i < teamsPos.Count; i++)
        {
            if (!string.IsNullOrEmpty(teamsPos[i].heroId))
            {
                // 获取主角
                HeroDetailData heroData = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(teamsPos[i].heroId);
                herosId.Add(teamsPos[i].heroId);
            }
        }
        GameMessage gameMsg = new GameMessage();
        Request request = new Request();
        // Uses the same request type and response handler as the THSJ path, with both type and
        // activityType set to COMBINE_SERVER_COPY_TYPE; fightTime counts from the manager's
        // StartBattleSystemTime.
        ActivityHeroCopyEndFightRequest message = new ActivityHeroCopyEndFightRequest();
        message.result = (((int)theBattle.battleManager.battleRes == 0) ? 1 : 0);
        message.ClientVersion = Singleton<UpdateVersionMgr>.Instance.localVersionInfo;
        message.UserIP = Network.player.ipAddress;
        message.fightTime = (int)(DateTime.Now - battleManager.StartBattleSystemTime).TotalSeconds;
        message.fightId = battleManager.MapData.CurrentSmallMapData.smallMapStaticData.id;
        message.speed = battleManager.GameSpeed;
        message.activityType = (int)QuickUpFightType.COMBINE_SERVER_COPY_TYPE;
        message.type = (int)QuickUpFightType.COMBINE_SERVER_COPY_TYPE;
        message.sumCostTime = Mathf.FloorToInt(theBattle.Timer.Time);
        if (battleManager.ScereyLogMgr != null)
        {
            SecreyLogManager.EndFightRequestLogData logmsg = battleManager.ScereyLogMgr.CreateEndFightRequestLogData();
            message.skillUse = logmsg.skillUse;
            message.activeSkill = logmsg.activeSkill;
            message.ordinaryAttack = logmsg.ordinaryAttack;
            message.ordinarySkill = logmsg.ordinarySkill;
            message.summoned = logmsg.summoned;
            message.treatment = logmsg.treatment;
            message.bossAndEnemy = logmsg.bossAndEnemy;
            message.pvpInfo = logmsg.pvpInfo;
            battleManager.ClearSecreyLogManager();
        }

        FightInfoData fightInfoData = new FightInfoData();
        fightInfoData.d = CurrentSmallMapData.smallMapStaticData.id;
        fightInfoData.t = CurrentSmallMapData.FightType;
        fightInfoData.s = theBattle.randomSeed;
        fightInfoData.m = theBattle.GetFrameCount();
        fightInfoData.f = theBattle.GetAllFrameInfo();
        fightInfoData.a = activeID;
        fightInfoData.i = mapDataId;
        fightInfoData.ph = theBattle.GetAllHeroPosInfo();
        fightInfoData.pe = null;
        fightInfoData.bug = debugId;
        message.fightMsg = JsonMapper.ToJson(fightInfoData);

        message.automatic = battleManager.autoMatic;

        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMsg.messageType = MessageType.ACTIVITY_HERO_COPY_END_FIGHT_REQUEST;
        request.activityHeroCopyEndFightRequest = message;
        gameMsg.request = request;

        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMsg);
        Singleton<UIMgr>.Instance.AddProtoMask(40016, 0.5f);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ACTIVITY_HERO_COPY_END_FIGHT_RESPONSE, BattleTHSJResponseCallBack);

    }

    /// <summary>
    /// Sends the holiday fight end request, with holidayId taken from the player's fiesta activity
    /// id; its reply starts a second request that saves the fiesta event. Log counters are cleared
    /// through the BattleFieldManager singleton, and no proto mask is added here.
    /// </summary>
    private void SendFiestaRequest()
    {
        GameMessage gameMsg = new GameMessage();

        ActivityHolidayFightEndRequest message = new ActivityHolidayFightEndRequest();

        if (battleManager.ScereyLogMgr != null)
        {
            SecreyLogManager.EndFightRequestLogData logmsg = battleManager.ScereyLogMgr.CreateEndFightRequestLogData();
            message.skillUse = logmsg.skillUse;
            message.activeSkill = logmsg.activeSkill;
            message.ordinaryAttack = logmsg.ordinaryAttack;
            message.ordinarySkill = logmsg.ordinarySkill;
            message.summoned = logmsg.summoned;
            message.treatment = logmsg.treatment;
            message.bossAndEnemy = logmsg.bossAndEnemy;
            message.pvpInfo = logmsg.pvpInfo;
            Singleton<BattleFieldManager>.Instance.ClearSecreyLogManager();
        }
        FightInfoData fightInfoData = new FightInfoData();
        fightInfoData.d = CurrentSmallMapData.smallMapStaticData.id;
        fightInfoData.t = CurrentSmallMapData.FightType;
        fightInfoData.s = theBattle.randomSeed;
        fightInfoData.m = theBattle.GetFrameCount();
        fightInfoData.f = theBattle.GetAllFrameInfo();
        fightInfoData.a = activeID;
        fightInfoData.i = mapDataId;
        fightInfoData.ph = theBattle.GetAllHeroPosInfo();
        fightInfoData.pe = null;
        fightInfoData.bug = debugId;
        message.fightMsg = JsonMapper.ToJson(fightInfoData);
        message.ClientVersion = Singleton<UpdateVersionMgr>.Instance.localVersionInfo;
        message.UserIP = Network.player.ipAddress;
        message.result = ((int)theBattle.battleManager.battleRes == 0 ? 1 : 0);
        message.holidayId = SimpleSingleton<PlayerInfoManager>.Instance.FiestaActiveId;
        message.speed = battleManager.GameSpeed;
        message.soulNum = 0;
        message.costTime = Mathf.FloorToInt(theBattle.Timer.Time);
        message.sumCostTime = Mathf.FloorToInt(theBattle.Timer.Time);
        message.automatic = SimpleSingleton<UserInfoManager>.Instance.GetAutoFightState((int)Utils.autoFightModuleType.XINHAI);

        Request request = new Request();
        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        request.activityHolidayFightEndRequest = message;
        gameMsg.request = request;
        gameMsg.messageType = MessageType.ACTIVITY_HOLIDAY_FIGHT_END_REQUEST;

        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMsg);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE, HandleHolidayFightEndResponse);
    }

    /// <summary>
    /// Result 666 shows a tip and switches to the fail state but does not return, so the checks
    /// below still run. Result 0 raises BATTLE_DUNGEONOVER with 1 and stops. Any other result
    /// raises the holiday ticket count by the level's cost, or by 1 when the level row is missing,
    /// and then sends the event save request.
    /// </summary>
    private void HandleHolidayFightEndResponse(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE);

        if (_msg.response.result == 666)
        {
            Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(5012), UIWindowCommonTips.TipsTyep.common);
            Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.FAILE, false);
        }
        if (_msg.response.result == 0)
        {
            FacadeManager.Instance.SendNotification(GameNotification.BATTLE_DUNGEONOVER, 1);
            return;
        }
        fb.SCFiestaLevelTR levelTr = (fb.SCFiestaLevelTR)LocalDataManager.getInstance().GetDataById(SimpleSingleton<PlayerInfoManager>.Instance.HolidayCurrLevelId, typeof(fb.SCFiestaLevelTR));
        if (levelTr == null)
        {
            SimpleSingleton<PlayerInfoManager>.Instance.HolidayTicketUseNum++;
        }
        else
        {
            // The amount added is computed by Utils.GetNumByCostItemStr from the level's
            // rank_cost_by and cost_item fields.
            SimpleSingleton<PlayerInfoManager>.Instance.HolidayTicketUseNum += Utils.GetNumByCostItemStr(levelTr.rank_cost_by, levelTr.cost_item);
        }

        SendSaveEventRequest();
    }

    /// <summary>
    /// Second step of the fiesta flow: sends the saved event id and the level id, and waits for
    /// SaveEventRequestResponse.
    /// </summary>
    private void SendSaveEventRequest()
    {
        GameMessage gameMsg = new GameMessage();
        ActivityHolidaySaveEventRequest _msg = new ActivityHolidaySaveEventRequest();
        Request request = new Request();
        _msg.eventId = SimpleSingleton<PlayerInfoManager>.Instance.FiestaEventSaveId;
        _msg.levelId = SimpleSingleton<PlayerInfoManager>.Instance.FiestaLevelId;
        gameMsg.messageType = MessageType.ACTIVITY_HOLIDAY_SAVE_EVENT_REQUEST;
        request.activityHolidaySaveEventRequest = _msg;
        gameMsg.request = request;
        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        Debuger.Log("eventId:" + _msg.eventId);
        Singleton<UIMgr>.Instance.AddProtoMask(80023, 0.5f);
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMsg);
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ACTIVITY_HOLIDAY_SAVE_EVENT_RESPONSE, SaveEventRequestResponse);

    }

    /// <summary>
    /// Result 0 ends with BATTLE_DUNGEONOVER. Otherwise hero exp is updated from the award
    /// messages, items are merged into the continuous totals as in BattleResponse, and the result
    /// window is shown.
    /// </summary>
    private void SaveEventRequestResponse(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.ACTIVITY_HOLIDAY_SAVE_EVENT_RESPONSE);
        if (_msg.response.result == 0)
        {
            FacadeManager.Instance.SendNotification(GameNotification.BATTLE_DUNGEONOVER, 1);
            return;
        }
        ActivityHolidaySaveEventResponse response = _msg.response.activityHolidaySaveEventResponse;

        int count = response.awardMessages.Count;
        SimpleSingleton<PlayerInfoManager>.Instance.SetIsHaveFiestaBoss(response.findBossId, false);
        for (int i = 0; i < count; i++)
        {
            EndFightResponse.AwardMessage awardMessage = response.awardMessages[i];
            if (awardMessage.fightUnit == 1)
            {
                string serverId = awardMessage.theId;
                HeroDetailData data = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(awardMessage.theId);
                int oldExp = 0;
                if (data != null)
                {
                    oldExp = data.exp;
                    data.UpdateHeroLevelAndExp(awardMessage.level, oldExp + awardMessage.awardXp);
                }
            }
        }
        List<BagUpdateIndication.Item> items = response.items;
        if (items != null)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (battleManager.ContinusBattleAwards.ContainsKey(items[i].templateId))
                {
                    battleManager.ContinusBattleAwards[items[i].templateId].overlap += items[i].overlap;
                }
                else
                {
                    battleManager.ContinusBattleAwards.Add(items[i].templateId, items[i]);
                }
            }
        }
        FacadeManager.Instance.SendNotification(GameNotification.SHOW_SECCESENDWINDOW, theBattle.battleManager.battleRes);
    }

    /// <summary>
    /// Counts dead heroes other than the support hero: with deadHeros holding three ids, one of
    /// them helpHeroServerId, it returns 2. A missing battle, record or list gives 0.
    /// </summary>
    private int GetDeadHeroNum()
    {
        if (theBattle == null || theBattle.battleRecord == null || theBattle.battleRecord.deadHeros == null)
        {
            return 0;
        }
        int pernum = theBattle.battleRecord.deadHeros.Contains(helpHeroServerId) ? theBattle.battleRecord.deadHeros.Count - 1 : theBattle.battleRecord.deadHeros.Count;
        return pernum;
    }

    /// <summary>
    /// Boss raid end request: clientVersion comes from CurrAppVersion, log counters other than
    /// skillUse are copied, result is set to 1 on every call, and hurtValue carries the BossDamage
    /// recorded by the battle.
    /// </summary>
    private void SendBossRaidRequest()
    {
        GameMessage gameMsg = new GameMessage();
        Request resquest = new Request();
        FiestaBossFightEndRequest message = new FiestaBossFightEndRequest();

        message.clientVersion = Singleton<UpdateVersionMgr>.Instance.CurrAppVersion;
        message.speed = battleManager.GameSpeed;
        if (battleManager.ScereyLogMgr != null)
        {
            SecreyLogManager.EndFightRequestLogData logmsg = battleManager.ScereyLogMgr.CreateEndFightRequestLogData();
            message.activeSkill = logmsg.activeSkill;
            message.ordinaryAttack = logmsg.ordinaryAttack;
            message.ordinarySkill = logmsg.ordinarySkill;
            message.summoned = logmsg.summoned;
            message.treatment = logmsg.treatment;
            message.bossAndEnemy = logmsg.bossAndEnemy;
            message.pvpInfo = logmsg.pvpInfo;
            battleManager.ClearSecreyLogManager();
        }
        FightInfoData fightInfoData = new FightInfoData();
        fightInfoData.d = CurrentSmallMapData.smallMapStaticData.id;
        fightInfoData.t = CurrentSmallMapData.FightType;
        fightInfoData.s = theBattle.randomSeed;
        fightInfoData.m = theBattle.GetFrameCount();
        fightInfoData.f = theBattle.GetAllFrameInfo();
        fightInfoData.a = activeID;
        fightInfoData.i = mapDataId;
        fightInfoData.ph = theBattle.GetAllHeroPosInfo();
        fightInfoData.pe = null;
        fightInfoData.bug = debugId;
        message.fightMsg = JsonMapper.ToJson(fightInfoData);

        message.automatic = battleManager.autoMatic;
        message.sumCostTime = Mathf.FloorToInt(theBattle.Timer.Time);

        resquest.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        resquest.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMsg.messageType = MessageType.FIESTA_BOSS_END_FIGHT_REQUEST;
        message.result = 1;//0失败;1成功
        message.hurtValue = theBattle.battleManager.BossDamage;
        resquest.fiestaBossFightEndRequest = message;
        gameMsg.request = resquest;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMsg);

        Singleton<UIMgr>.Instance.AddProtoMask(80064, 0.5f);
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.FIESTA_BOSS_END_FIGHT_RESPONSE, SendBossRaidResponse);
    }

    /// <summary>
    /// Unregisters first; any result other than 1, or a missing body, returns to the main city.
    /// Otherwise items and minds merge into the continuous totals and hero exp is updated as in
    /// BattleResponse.
    /// </summary>
    private void SendBossRaidResponse(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.FIESTA_BOSS_END_FIGHT_RESPONSE);
        if (_msg.response.result != 1)
        {
            Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
            return;
        }

        Debuger.Log("胜利请求回复  XINHAI_COPY_END_RESPONSE ", string.Empty);
        FiestaBossFightEndResponse message = _msg.response.fiestaBossFightEndResponse;
        if (message == null)
        {
            Utils.CommonTip("数据异常", UIWindowCommonTips.TipsTyep.common);
            Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
            return;
        }

        List<BagUpdateIndication.Item> items = message.items;
        if (items != null)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (battleManager.ContinusBattleAwards.ContainsKey(items[i].templateId))
                {
                    battleManager.ContinusBattleAwards[items[i].templateId].overlap += items[i].overlap;
                }
                else
                {
                    battleManager.ContinusBattleAwards.Add(items[i].templateId, items[i]);
                }
            }
        }
        List<BagUpdateIndication.Mind> minds = message.mind;
        if (minds != null && minds.Count > 0)
        {
            for (int i = 0; i < minds.Count; i++)
            {
                if (!battleManager.ContinusBattleMinds.ContainsKey(minds[i].templateId))
                {
                    battleManager.ContinusBattleMinds.Add(minds[i].templateId, new List<BagUpdateIndication.Mind>());
                }
                battleManager.ContinusBattleMinds[minds[i].templateId].Add(minds[i]);
            }
        }

        List<EndFightResponse.AwardMessage> awardMessages = message.awardMessage;

        if (awardMessages != null)
        {
            for (int i = 0; i < awardMessages.Count; i++)
            {
                EndFightResponse.AwardMessage awardMessage = awardMessages[i];
                if (awardMessage.fightUnit == 1)
                {
                    string serverId = awardMessage.theId;
                    HeroDetailData data = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(awardMessage.theId);
                    if (data != null)
                    {
                        data.UpdateHeroLevelAndExp(awardMessage.level, data.exp + awardMessage.awardXp);
                    }
                }
            }
        }
        FacadeManager.Instance.SendNotification(GameNotification.SHOW_SECCESENDWINDOW, theBattle.battleManager.battleRes);
    }

    /// <summary>
    ///  连续战斗时需要加载boss血条
    /// </summary>
    private void RaidBossContinueSetBossBlood()
    {

        // Looks up the boss in roleInfo by monster_id as a string key and overwrites its InitHp
        // with the raid data's hp; because roleInfo is reused, the InitBattleCommponts call that
        // follows passes this HP to SetData. Nothing changes without raid data or when the id is
        // not a role.
        if (battleManager.bossRaidData != null)
        {
            if (roleInfo.ContainsKey(battleManager.bossRaidData.monster_id.ToString()))
            {
                roleInfo[battleManager.bossRaidData.monster_id.ToString()].InitHp = battleManager.bossRaidData.hp;
            }
        }

    }

    #endregion
}
