/*
 * Sets up and runs an arena playback battle from the record in PlayerInfoManager's
 * SArenaData.PlayBackData. StartBattleProcess is a coroutine that builds both teams' role data,
 * creates the OneBattle and its view context, preloads role resources and starts the battle. It
 * then waits for a countdown UI to report completion before setting running. Only after that does
 * Update advance the battle and view each frame, calling the win, fail or time-up handler once the
 * battle manager reaches OVER. When the record holds no frames, auto-battle plugins drive both
 * sides instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLRAZO.Battle;
using UnityEngine;
using System.Collections;

using BehaviorDesigner.Runtime;


public class SOLRAZOBattleProxyArenaPlayBack : SOLRAZOBattleProxy
{
    /// <summary>
    /// Created only by SetupPlugins when the record has no frames and left null otherwise, which is
    /// why Update checks it before ticking it.
    /// </summary>
    private SOLRAZOAutoBattlePlugin EnemyAutoPlugin;

    /// <summary>
    /// Set to true by DownCountOver when the countdown UI finishes; StartBattleProcess polls it and
    /// clears it before starting the countdown.
    /// </summary>
    bool uiCountDownFin = false;
    public int FightType = 999;

    protected override IEnumerator StartBattleProcess()
    {
        this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
        // Order matters: SetupRolesData fills roleInfo, skinInfoData and currentBattleData, which
        // InitBattleCommponts passes to the battle and view, and SetupPlugins needs theBattle to
        // exist already.
        SetupRolesData();
        InitBattleCommponts();
        SetupPlugins();
        CacheBattleViewElement.CacheSpawnSkillTimeNote(3);
        CacheBattleViewElement.CacheBattleUI();
        CacheBattleViewElement.CacheBattleObject();
        // Each bare yield spreads the caching work over separate frames.
        yield return null;
        CacheBattleViewElement.InitSoulFx();
        CacheBattleViewElement.CacheBuff();
        yield return null;

        BattleNumberFactory.PreloadPrefabs();
        yield return null;


        // Steps the preloader by hand, one frame per step; the progress values it yields are
        // discarded here.
        var runner = PreloadRes(roleInfo);
        while (runner.MoveNext())
            yield return null;

        yield return null;

        // The battle is started here, but Update stays idle because running is still false.
        InitGameData();

        yield return null;

        // Cleared first so that a value left from an earlier countdown cannot skip the wait.
        uiCountDownFin = false;
        ArenaBeginDownCount();

        // The fixed 2.9 second delay comes first, then the flag is polled every frame, so the
        // battle continues only after both have passed; while DownCountOver has not run, the loop
        // keeps waiting.
        yield return new WaitForSeconds(2.9f);

        while (uiCountDownFin == false)
        {
            yield return null;
        }

        yield return new WaitForSeconds(0.1f);

        // Setting running is what lets Update start driving the battle; GameContinue and the
        // notification also wait until after the countdown.
        startTime = DateTime.Now;
        running = true;
        theBattle.GameContinue();
        FacadeManager.Instance.SendNotification(70011, 1);
    }

    /// <summary>
    /// Builds a fresh OneBattle and reuses or adds the view context on this object. The random seed
    /// is the one stored in the playback record. SetData must precede Init, and the view context is
    /// initialised only after theBattle is ready.
    /// </summary>
    protected override void InitBattleCommponts()
    {
        theBattle = new OneBattle();
        viewContext = gameObject.GetComponent<SOLRAZOBattleViewContext>();
        if (viewContext == null)
        {
            viewContext = gameObject.AddComponent<SOLRAZOBattleViewContext>();
        }
        viewContext.heroSkinID = skinInfoData;
        viewContext.CharInfoSetting = charInfoSetting;
        theBattle.helpRoleID = helpHeroServerId;
        var randSeed = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.PlayBackData.randomSeed;
        theBattle.SetData(roleInfo, currentBattleData, randSeed);
        theBattle.Init();
        viewContext.Init(theBattle);
    }



    /// <summary>
    /// Preloads each role's resources in turn, yielding while that role's loader runs. The yielded
    /// value is count / max * 0.5: with four roles it yields 0.25 during the second role and 0.5
    /// during the fourth. A null loader ends the loop and leaves later roles unloaded; the method
    /// ends by yielding 1, also for a null or empty map.
    /// </summary>
    protected override IEnumerator<float> PreloadRes(Dictionary<string, SOLRAZORoleAllData> roleInfo)
    {
        if (roleInfo != null && roleInfo.Count > 0)
        {
            SOLRAZOBattleResPreloader.ClearCash();
            var max = roleInfo.Count;
            float count = 0;
            foreach (var item in roleInfo)
            {
                count += 1;
                // Uses viewContext, so preloading must come after InitBattleCommponts.
                var suffix = viewContext.GetHeroSkinName(item.Value.serverId);
                var runner = SOLRAZOBattleResPreloader.PreloadRoleRes(item.Value.roleId, item.Value.unlockSkills, suffix, true);
                if (runner == null)
                    break;

                while (runner.MoveNext())
                    yield return (count / max) * 0.5f;
            }
        }
        yield return 1;
    }

    /// <summary>
    /// Turns the playback record into roleInfo entries for both teams, skin ids in skinInfoData and
    /// a one-wave field description in currentBattleData. Returns early, before writing any of
    /// them, when PlayerInfoManager is not valid or either team yields no position map.
    /// </summary>
    protected override void SetupRolesData()
    {
       
        var mgr = this.battleManager.UnitHandle;
        if (!SimpleSingleton<PlayerInfoManager>.ValidInstance)
        {
            Debuger.LogError("can not find PlayerInfoManager!!!!!");
            return;
        }
        var playBackData = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.PlayBackData;
        var defenceList = new List<BattleUnitData>();
        var enemyList = new List<BattleUnitData>();

        // Each recorded hero is looked up and its pos overwritten with the recorded position, so
        // the position maps below follow the record.
        for (int i = 0; i < playBackData.defencePos.Count; i++)
        {
            var unit = mgr.GetUnitData(playBackData.defencePos[i].heroId);
            if (unit != null)
            {
                unit.pos = playBackData.defencePos[i].position;
            }
            // Null units are still added to the list. They are skipped later, when the roles are
            // built.
            defenceList.Add(unit);
        }

        for (int i = 0; i < playBackData.enemyFightTeam.Count; i++)
        {
            var unit = mgr.GetUnitData(playBackData.enemyFightTeam[i].heroId);
            if (unit != null)
            {
                unit.pos = playBackData.enemyFightTeam[i].position;
            }
            enemyList.Add(unit);
        }

        var roleMap = SOLRAZOBattleDataUtilities.GetRolePos(defenceList);
        var enemyMap = SOLRAZOBattleDataUtilities.GetRolePos(enemyList);

        if (roleMap == null || enemyMap == null || roleMap.Count < 1 || enemyMap.Count < 1)
        {
            return;
        }

        // Defenders become the player side; null units and units missing from the map are skipped.
        foreach (var item in defenceList)
        {
            if (item == null || !roleMap.ContainsKey(item.id))
                continue;
            var data = new SOLRAZORoleAllData();
            data.serverId = item.id;
            data.roleId = item.unitSId;
            data.posIndex = roleMap[data.serverId];
            data.isEnemy = false;
            // Skill lists are created only at the first non-null skill, so a unit without skills
            // keeps unlockSkills null; ids and levels are added in pairs to keep both lists the
            // same length.
            if (item.have_skill != null && item.have_skill.Count > 0)
            {
                foreach (var s in item.have_skill)
                {
                    if (s == null) continue;
                    if (data.unlockSkills == null)
                    {
                        data.unlockSkills = new List<int>();
                        data.skillLevels = new List<int>();
                    }
                    data.unlockSkills.Add(s.skillId);
                    data.skillLevels.Add(s.skill_level);
                }
            }
            data.property = item.GetUnitProp();
            if (data.extraEffects == null)
            {
                data.extraEffects = new List<int>();
                data.extraEffLevels = new List<int>();
            }
            // Extra effects go in a fixed order: the effect from yaofuId, yaofuStars and
            // yaofuRebirth when that id is above 0, then equipment effects, then soulSeaEffectIds,
            // each at level 1 so extraEffects and extraEffLevels stay parallel.
            var yszIndex = SOLRAZOBattleDataUtilities.GetYSZEffectId(item.yaofuId, item.yaofuStars, item.yaofuRebirth);
            if (yszIndex > 0)
            {
                data.extraEffects.Add(yszIndex);
                data.extraEffLevels.Add(1);
            }

            var equiseffects = SOLRAZOBattleDataUtilities.GetEquipEffectId(data.roleId, item.equipNum);
            if (equiseffects != null && equiseffects.Length > 0)
            {
                for (int i = 0; i < equiseffects.Length; i++)
                {
                    data.extraEffects.Add(equiseffects[i]);
                    data.extraEffLevels.Add(1);
                }
            }
            //添加符灵大厅的技能
            if (item.soulSeaEffectIds != null && item.soulSeaEffectIds.Count > 0)
            {
                foreach (var v in item.soulSeaEffectIds)
                {
                    data.extraEffects.Add(v);
                    data.extraEffLevels.Add(1);
                }
            }
            // Dictionary.Add throws when two units share a serverId.
            roleInfo.Add(data.serverId, data);
            skinInfoData.Add(data.serverId, item.skinId);
        }

        // The enemy side forms a single wave. The camera offset is minus cameraPos.x along the x
        // axis, so a cameraPos.x of 5 gives (-5, 0, 0).
        var battleData = new SOLRAZOBattleFieldData();
        battleData.id = 999999;
        battleData.origin = IXMENEX.StableMath.Vector3.zero;
        battleData.camOffset = IXMENEX.StableMath.Vector3.right * SOLRAZOLocalDataManager.GlobalData.cameraPos.x * -1;
        battleData.waves = new SOLRAZORolePosData[1][];
        // Sized to the whole enemy list; slots for skipped units stay null, so index i matches the
        // unit's place in the recorded team.
        battleData.waves[0] = new SOLRAZORolePosData[enemyList.Count];
        for (int i = 0; i < enemyList.Count; i++)
        {
            var item = enemyList[i];
            if (item == null || enemyMap == null || !enemyMap.ContainsKey(item.id))
                continue;
            var data = new SOLRAZORoleAllData();
            data.serverId = item.id;
            data.roleId = item.unitSId;
            data.posIndex = enemyMap[data.serverId];
            data.isEnemy = true;
            if (item.have_skill != null && item.have_skill.Count > 0)
            {
                foreach (var s in item.have_skill)
                {
                    if (s == null) continue;
                    if (data.unlockSkills == null)
                    {
                        data.unlockSkills = new List<int>();
                        data.skillLevels = new List<int>();
                    }
                    data.unlockSkills.Add(s.skillId);
                    data.skillLevels.Add(s.skill_level);
                }
            }
            data.property = item.GetUnitProp();
            if (data.extraEffects == null)
            {
                data.extraEffects = new List<int>();
                data.extraEffLevels = new List<int>();
            }
            var yszIndex = SOLRAZOBattleDataUtilities.GetYSZEffectId(item.yaofuId, item.yaofuStars, item.yaofuRebirth);
            if (yszIndex > 0)
            {
                data.extraEffects.Add(yszIndex);
                data.extraEffLevels.Add(1);
            }
            var equiseffects = SOLRAZOBattleDataUtilities.GetEquipEffectId(data.roleId, item.equipNum);
            if (equiseffects != null && equiseffects.Length > 0)
            {
                for (int i2 = 0; i2 < equiseffects.Length; i2++)
                {
                    data.extraEffects.Add(equiseffects[i2]);
                    data.extraEffLevels.Add(1);
                }
            }


            //添加符灵大厅的技能
            if (item.soulSeaEffectIds != null && item.soulSeaEffectIds.Count > 0)
            {
                foreach (var v in item.soulSeaEffectIds)
                {
                    data.extraEffects.Add(v);
                    data.extraEffLevels.Add(1);
                }
            }

            roleInfo.Add(data.serverId, data);
            battleData.waves[0][i] = new SOLRAZORolePosData
            {
                serverId = data.serverId,
                roleId = data.roleId,
                posIndex = data.posIndex
            };
            skinInfoData.Add(data.serverId, item.skinId);
        }
        this.mapID = 999999;
        this.mapDataId = 999999;
        currentBattleData = battleData;
    }
    /// <summary>
    /// With recorded frames no plugin is created and InitGameData loads the frames into FspSystem;
    /// without them, both sides get auto-battle plugins with auto enabled.
    /// </summary>
    protected override void SetupPlugins()
    {
        if (SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.PlayBackData.allFrame == null ||
            SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.PlayBackData.allFrame.Length <= 0)
        {
            this.PlayerAutoPlugin = new SOLRAZOAutoBattlePlugin(SOLRAZORoleBattleType.PLAYER, theBattle, theBattle.battleManager, theBattle.eventManager);
            theBattle.AddPlugin(PlayerAutoPlugin);
            this.PlayerAutoPlugin.enableAuto = true;

            EnemyAutoPlugin = new SOLRAZOAutoBattlePlugin(SOLRAZORoleBattleType.ENEMY, theBattle, theBattle.battleManager, theBattle.eventManager);
            theBattle.AddPlugin(EnemyAutoPlugin);
            EnemyAutoPlugin.enableAuto = true;
        }

    }




    /// <summary>
    /// Must run after InitBattleCommponts. The time limit comes from SArenaMgr, and any recorded
    /// frames are loaded before GameStart.
    /// </summary>
    protected void InitGameData()
    {
        battleManager.OnBattleInit();

        theBattle.SetupBattleFieldOffset(0, 1);

        theBattle.SetupMaxTime(SArenaMgr.Instance.GetHarmReviseDataByIntervalTime());

        if (SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.PlayBackData.allFrame != null)
        {
            theBattle.FspSystem.SetAllFrame(SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.PlayBackData.allFrame);
        }

        theBattle.GameStart(false);
        battleManager.OnBattleStart();
    }


    /// <summary>
    /// Unloads the transition asset through the hotfix layer and places the fight camera from
    /// config entry 26, with x fixed at 0. It then spawns the countdown prefab, which calls
    /// DownCountOver when it finishes.
    /// </summary>
    private void ArenaBeginDownCount()
    {
        SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "UnLoadArenaTransitionAsset");

        var data = (fb.SFOtherPointTR)LocalDataManager.getInstance().GetDataById(26, typeof(fb.SFOtherPointTR));
        Vector3 pos = new Vector3(0, data.y, data.z);
        Vector3 rot = new Vector3(data.rx, data.ry, data.rz);
        BattleFieldManager.Instance.FightCamControl.SetCameraPosAndElur(pos, rot);
        BattleFieldManager.Instance.FightCamControl.UpdateCameraField(Utils.GetBattleAdapterViewDivide(13));



        var uiGo = GameObject.Instantiate(AssetResourcesMgr.Instance.LoadUIPrefab("Prefabs/UI/Arena/ArenaDownTimeEffect", true));
        FacadeManager.Instance.SendNotification(179, uiGo);

        uiGo.GetComponent<ArenaDownTimeEffect>().Initial(DownCountOver);
        Debuger.Log("ArenaBeginDownCount  开启倒计时");

    }


    private void DownCountOver()
    {
        Debuger.Log("倒计时完毕回调");
        uiCountDownFin = true;
    }


    /// <summary>
    /// Does nothing until StartBattleProcess sets running. Before OVER it advances the battle by
    /// this frame's deltaTime and timeScale and refreshes the view. At OVER it calls the handler
    /// matching battleRes and disables the component. The auto plugins are still ticked on that
    /// frame.
    /// </summary>
    public override void Update()
    {
        if (!running)
        {
            return;
        }

        if (theBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
        {
            switch (theBattle.battleManager.battleRes)
            {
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
        }
        else
        {
            theBattle.Update(Time.deltaTime, Time.timeScale);
            viewContext.ViewUpdate();
        }

        if (PlayerAutoPlugin != null)
        {
            PlayerAutoPlugin.Update();
        }

        if (EnemyAutoPlugin != null)
        {
            EnemyAutoPlugin.Update();
        }
    }

    /// <summary>
    /// Decides a timed-out battle by counting living heroes per side. Non-hero roles are ignored,
    /// and any battleType other than PLAYER counts as enemy. Only a strict majority wins: 3 player
    /// heroes against 2 is a win, while 2 against 2 is a fail.
    /// </summary>
    void OnBattleTimeUp()
    {
        var roles = theBattle.battleManager.LiveInBattleNowRoles;

        var playerCount = 0;
        var enemyCount = 0;

        foreach (var item in roles)
        {
            if (item.CurrentHp <= 0)
            {
                continue;
            }
            if (item.roleType == SOLRAZORoleType.HERO)
            {
                if (item.battleType == SOLRAZORoleBattleType.PLAYER)
                {
                    playerCount += 1;
                }
                else
                {
                    enemyCount += 1;
                }
            }
        }

        if (playerCount > enemyCount)
        {
            OnBattleWin();
        }
        else
        {
            OnBattleFail();
        }
    }
}
