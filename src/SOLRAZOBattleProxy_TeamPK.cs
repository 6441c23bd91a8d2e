/*
 * Runs a team PK battle in which both sides are driven by auto-battle plugins. It builds role data
 * for the player's defence lineup and for the enemy team from arena data, preloads their
 * resources, plays a countdown, and then ticks the battle each frame until it ends.
 * StartBattleProcess is the coroutine that sets this order: SetupRolesData fills roleInfo and the
 * single enemy wave before the plugins and the preload run. running is set only after the
 * countdown callback has flipped uiCountDownFin. Update handles the result once the battle manager
 * reports OVER, and a time-up is settled by comparing the living heroes on each side.
 */
using System;
using System.Collections.Generic;
using IXMENEX;
using SOLRAZO.Battle;
using fb;
using UnityEngine;

public class SOLRAZOBattleProxy_TeamPK : SOLRAZOBattleProxy
{
    /// <summary>
    /// Second auto-battle plugin, for the enemy side. SetupPlugins creates it and Update ticks it
    /// after the player's plugin.
    /// </summary>
    SOLRAZO.Battle.SOLRAZOAutoBattlePlugin EnemyAutoPlugin = null;
    /// <summary>
    /// Set by DownCountOver when the countdown effect finishes. StartBattleProcess resets it to
    /// false before starting the countdown, so a value left from an earlier run cannot cut the wait
    /// short.
    /// </summary>
    bool uiCountDownFin = false;

    public int FightType = 999;

    /// <summary>
    /// Each bare yield return null moves the next group of caching or setup work onto a later
    /// frame, so the load is spread over several frames instead of landing in one.
    /// </summary>
    protected override System.Collections.IEnumerator StartBattleProcess()
    {
        this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
        this.SetupRolesData();
        this.InitBattleCommponts();
        this.SetupPlugins();
        CacheBattleViewElement.CacheSpawnSkillTimeNote(3);
        CacheBattleViewElement.CacheBattleUI();
        CacheBattleViewElement.CacheBattleObject();
        yield return null;
        CacheBattleViewElement.InitSoulFx();
        CacheBattleViewElement.CacheBuff();
        yield return null;
        BattleNumberFactory.PreloadPrefabs();
        yield return null;
        // The preloader is drained by hand with MoveNext, one frame per step. The progress floats
        // it yields are thrown away here.
        var runner = this.PreloadRes(roleInfo);
        while (runner.MoveNext()) { yield return null; }
        yield return null;
        InitGameData();
        yield return null;
        uiCountDownFin = false;
        ArenaBeginDownCount();
        // Waits a fixed 2.9 seconds and then polls every frame until the callback sets the flag.
        // Even if the countdown finishes sooner, the battle resumes no earlier than about 3
        // seconds after the countdown starts.
        yield return new WaitForSeconds(2.9f);
        while (!uiCountDownFin)
        {
            yield return null;
        }
        yield return new WaitForSeconds(0.1f);
        // startTime and running are set just before GameContinue. Update does nothing while
        // running is false.
        startTime = DateTime.Now;
        running = true;
        theBattle.GameContinue();

        //开始释放释放技能
        FacadeManager.Instance.SendNotification(70011, 1);
    }

    /// <summary>
    /// Yields progress in the range 0 to 0.5 while roles load and then a final 1. count goes up
    /// before each role's runner, so with 4 roles the first role's steps report 0.125 and the last
    /// role's report 0.5. An empty or null roleInfo yields only the final 1. ClearCash empties the
    /// preloader's dedupe sets first, so ids seen in an earlier battle are loaded again.
    /// </summary>
    protected override System.Collections.Generic.IEnumerator<float> PreloadRes(System.Collections.Generic.Dictionary<string, SOLRAZORoleAllData> roleInfo)
    {
        if (roleInfo != null && roleInfo.Count > 0)
        {
            SOLRAZOBattleResPreloader.ClearCash();
            // max is an int but count is a float, so count / max is a floating-point division, not
            // an integer one.
            int max = roleInfo.Count;
            float count = 0;
            foreach (var item in roleInfo)
            {
                count++;
                string suffix = viewContext.GetHeroSkinName(item.Value.serverId);
                var runner = SOLRAZOBattleResPreloader.PreloadRoleRes(item.Value.roleId, item.Value.unlockSkills, suffix);
                // A null runner ends preloading for every remaining role, not just this one, and
                // the method goes straight to the final 1.
                if (runner == null) { break; }
                while (runner.MoveNext())
                {
                    yield return (count / max) * 0.5f;
                }
            }
        }
        yield return 1f;
    }

    /// <summary>
    /// The player side comes from DefencePos and the enemy side from EnemyFightTeam. Each hero's
    /// unit data gets its arena position, and GetRolePos then gives each id its position index.
    /// Each role with a position becomes a SOLRAZORoleAllData in roleInfo and skinInfoData, keyed
    /// by server id. Dictionary.Add throws on a repeated id, including the same id appearing on
    /// both sides. Enemies also fill the single wave of the field data that becomes
    /// currentBattleData.
    /// </summary>
    protected override void SetupRolesData()
    {
        BattleUnitManager BUnitManager = battleManager.UnitHandle;
        // Without a valid PlayerInfoManager singleton nothing is set up: roleInfo, the map ids and
        // currentBattleData are left as they were.
        if (SimpleSingleton<PlayerInfoManager>.ValidInstance == false)
        {
            Debuger.LogError("can not find PlayerInfoManager!!!!!");
            return;
        }
        ArenaData arenaData = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData;
        List<BattleUnitData> _roles = new List<BattleUnitData>();
        for (int i = 0; i < arenaData.DefencePos.Count; i++)
        {
            BattleUnitData bud = BUnitManager.GetUnitData(arenaData.DefencePos[i].heroId);
            if (bud != null)
            {
                bud.pos = arenaData.DefencePos[i].position;
            }
            // A null unit data is still added. The loops below skip it.
            _roles.Add(bud);
        }
        List<BattleUnitData> _enemy = new List<BattleUnitData>();
        for (int i = 0; i < arenaData.EnemyFightTeam.Count; i++)
        {
            BattleUnitData bud = BUnitManager.GetUnitData(arenaData.EnemyFightTeam[i].heroId);
            if (bud != null)
            {
                bud.pos = arenaData.EnemyFightTeam[i].position;
            }
            _enemy.Add(bud);
        }
        Dictionary<string, int> roleWithPos = SOLRAZOBattleDataUtilities.GetRolePos(_roles);
        Dictionary<string, int> enemeyWithPos = SOLRAZOBattleDataUtilities.GetRolePos(_enemy);
        // If either side has no positioned role, the method returns before any role data is built.
        if (roleWithPos == null || enemeyWithPos == null || roleWithPos.Count < 1 || enemeyWithPos.Count < 1)
        {
            return;
        }
        foreach (var item in _roles)
        {
            if (item == null || !roleWithPos.ContainsKey(item.id))
            {
                continue;
            }
            SOLRAZORoleAllData data = new SOLRAZORoleAllData();
            data.serverId = item.id;
            data.roleId = item.unitSId;
            data.posIndex = roleWithPos[data.serverId];
            data.isEnemy = false;

            // The skill lists are created only when a non-null skill turns up. A role with no
            // skills keeps unlockSkills null, and PreloadRoleRes treats a null list as a request
            // to preload every skill of the role.
            if (item.have_skill != null && item.have_skill.Count > 0)
            {
                foreach (var s in item.have_skill)
                {
                    if (s != null)
                    {
                        if (data.unlockSkills == null)
                        {
                            data.unlockSkills = new List<int>();
                            data.skillLevels = new List<int>();
                        }
                        data.unlockSkills.Add(s.skillId);
                        data.skillLevels.Add(s.skill_level);
                    }
                }
            }
            data.property = item.GetUnitProp();
            // extraEffects and extraEffLevels are created together and kept in step, one level per
            // effect id. Every extra effect added below gets level 1.
            if (data.extraEffects == null)
            {
                data.extraEffects = new List<int>();
                data.extraEffLevels = new List<int>();
            }
            //添加神器效果
            int yaoId = SOLRAZOBattleDataUtilities.GetYSZEffectId(item.yaofuId, item.yaofuStars, item.yaofuRebirth);
            // Only a positive id from GetYSZEffectId is added as an effect.
            if (yaoId > 0)
            {
                data.extraEffects.Add(yaoId);
                data.extraEffLevels.Add(1);
            }
            // Each equipment effect id from the lookup is appended with level 1. A null or empty
            // array adds nothing.
            int[] equipIds = SOLRAZOBattleDataUtilities.GetEquipEffectId(data.roleId, item.equipNum);
            if (equipIds != null && equipIds.Length > 0)
            {
                for (int i = 0; i < equipIds.Length; i++)
                {
                    data.extraEffects.Add(equipIds[i]);
                    data.extraEffLevels.Add(1);
                }
            }
            if (item.soulSeaEffectIds != null && item.soulSeaEffectIds.Count > 0)
            {
                foreach (var soulS in item.soulSeaEffectIds)
                {
                    data.extraEffects.Add(soulS);
                    data.extraEffLevels.Add(1);
                }
            }
            roleInfo.Add(data.serverId, data);

            skinInfoData.Add(data.serverId, item.skinId);
        }

        SOLRAZOBattleFieldData d = new SOLRAZOBattleFieldData();
        d.id = 777777;
        d.origin = IXMENEX.StableMath.Vector3.zero;
        // The offset is the global camera x position, negated, along the right axis. For example,
        // a camera x of 5 gives an offset of (-5, 0, 0).
        d.camOffset = IXMENEX.StableMath.Vector3.right * SOLRAZOLocalDataManager.GlobalData.cameraPos.x * -1f;
        d.waves = new SOLRAZORolePosData[1][];
        // The wave is sized to the full enemy list. Slots for enemies skipped below, because they
        // are null or have no position, stay null.
        d.waves[0] = new SOLRAZORolePosData[_enemy.Count];
        for (int i = 0; i < _enemy.Count; i++)
        {
            BattleUnitData item = _enemy[i];
            if (item == null || enemeyWithPos == null || !enemeyWithPos.ContainsKey(item.id))
            {
                continue;
            }
            SOLRAZORoleAllData data = new SOLRAZORoleAllData();
            data.serverId = item.id;
            data.roleId = item.unitSId;
            data.posIndex = enemeyWithPos[data.serverId];
            // Only enemies take their starting HP from the unit data. initHp is cast to long.
            data.InitHp = (long)item.initHp;
            data.isEnemy = true;

            if (item.have_skill != null && item.have_skill.Count > 0)
            {
                foreach (var s in item.have_skill)
                {
                    if (s != null)
                    {
                        if (data.unlockSkills == null)
                        {
                            data.unlockSkills = new List<int>();
                            data.skillLevels = new List<int>();
                        }
                        data.unlockSkills.Add(s.skillId);
                        data.skillLevels.Add(s.skill_level);
                    }
                }
            }
            data.property = item.GetUnitProp();
            if (data.extraEffects == null)
            {
                data.extraEffects = new List<int>();
                data.extraEffLevels = new List<int>();
            }
            //添加神器效果
            int yaoId = SOLRAZOBattleDataUtilities.GetYSZEffectId(item.yaofuId, item.yaofuStars, item.yaofuRebirth);
            if (yaoId > 0)
            {
                data.extraEffects.Add(yaoId);
                data.extraEffLevels.Add(1);
            }
            int[] equipIds = SOLRAZOBattleDataUtilities.GetEquipEffectId(data.roleId, item.equipNum);
            if (equipIds != null && equipIds.Length > 0)
            {
                for (int j = 0; j < equipIds.Length; j++)
                {
                    data.extraEffects.Add(equipIds[j]);
                    data.extraEffLevels.Add(1);
                }
            }
            if (item.soulSeaEffectIds != null && item.soulSeaEffectIds.Count > 0)
            {
                foreach (var soulS in item.soulSeaEffectIds)
                {
                    data.extraEffects.Add(soulS);
                    data.extraEffLevels.Add(1);
                }
            }
            roleInfo.Add(data.serverId, data);

            // Each enemy is written at its own index i, so the wave keeps the order of
            // EnemyFightTeam.
            d.waves[0][i] = new SOLRAZORolePosData() { serverId = data.serverId, roleId = data.roleId, posIndex = data.posIndex };
            skinInfoData.Add(data.serverId, item.skinId);
        }

        // Both map ids use the same fixed value as the field data id set above.
        mapID = 777777;
        mapDataId = 777777;
        currentBattleData = d;
    }

    /// <summary>
    /// Both sides get an auto plugin with enableAuto on, so the roles of both teams act without
    /// input. Update ticks both plugins.
    /// </summary>
    protected override void SetupPlugins()
    {
        PlayerAutoPlugin = new SOLRAZO.Battle.SOLRAZOAutoBattlePlugin(SOLRAZORoleBattleType.PLAYER, theBattle, theBattle.battleManager, theBattle.eventManager);
        theBattle.AddPlugin(PlayerAutoPlugin);
        PlayerAutoPlugin.enableAuto = true;
        EnemyAutoPlugin = new SOLRAZO.Battle.SOLRAZOAutoBattlePlugin(SOLRAZORoleBattleType.ENEMY, theBattle, theBattle.battleManager, theBattle.eventManager);
        theBattle.AddPlugin(EnemyAutoPlugin);
        EnemyAutoPlugin.enableAuto = true;
    }

    /// <summary>
    /// The battle time limit defaults to 120. If the SCTeamAttackControllerTR row with id 1 exists,
    /// its battle_limit replaces the default before SetupMaxTime.
    /// </summary>
    protected void InitGameData()
    {
        battleManager.OnBattleInit();
        theBattle.SetupBattleFieldOffset(0, 1F);
        int battleTime = 120;
        var teamData = (SCTeamAttackControllerTR)LocalDataManager.getInstance().GetDataById(1, typeof(SCTeamAttackControllerTR));
        if (teamData != null)
        {
            battleTime = teamData.battle_limit;
        }
        theBattle.SetupMaxTime(battleTime);
        theBattle.GameStart(false);
        battleManager.OnBattleStart();
    }

    /// <summary>
    /// Positions the fight camera from the SFOtherPointTR row with id 26 and sets its field of
    /// view. It then creates the countdown effect prefab, sends it with notification 179, and
    /// registers DownCountOver as the effect's completion callback.
    /// </summary>
    private void ArenaBeginDownCount()
    {
        SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "UnLoadArenaTransitionAsset", null, 0, null);
        SFOtherPointTR pointData = (SFOtherPointTR)LocalDataManager.getInstance().GetDataById(26, typeof(SFOtherPointTR));
        // The camera x is fixed at 0; only y and z come from the config row.
        Vector3 campos = new Vector3(0, pointData.y, pointData.z);
        Vector3 camRotatin = new Vector3(pointData.rx, pointData.ry, pointData.rz);
        BattleFieldManager.Instance.FightCamControl.SetCameraPosAndElur(campos, camRotatin);
        BattleFieldManager.Instance.FightCamControl.UpdateCameraField(Utils.GetBattleAdapterViewDivide(13F));
        GameObject downTimeEffectGO = MonoBehaviourInstance.Instantiate(AssetResourcesMgr.Instance.LoadUIPrefab("Prefabs/UI/Arena/ArenaDownTimeEffect")) as GameObject;
        FacadeManager.Instance.SendNotification(179, downTimeEffectGO);
        downTimeEffectGO.GetComponent<ArenaDownTimeEffect>().Initial(DownCountOver);
        Debuger.Log("ArenaBeginDownCount  开启倒计时");
    }

    void DownCountOver()
    {
        Debuger.Log("倒计时完毕回调");
        uiCountDownFin = true;
    }

    /// <summary>
    /// Does nothing until StartBattleProcess sets running. Once the battle manager reports OVER,
    /// the matching result handler runs and enabled is cleared, so the component stops receiving
    /// Update and the handlers are not called again. Until then, each frame advances the battle by
    /// the scaled delta time and refreshes the view.
    /// </summary>
    public override void Update()
    {
        if (!running)
        {
            return;
        }
        if (theBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
        {
            // A result other than WIN, LOSE or TIMEUP calls no handler, but the component is still
            // disabled.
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
        // The plugins are ticked on every frame while running, including the frame on which the
        // battle is found over.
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
    /// Counts the heroes with HP above 0 on each side. Any battle type other than PLAYER counts as
    /// enemy. The player wins only with strictly more survivors, so 2 against 1 is a win, while 3
    /// against 3 and 1 against 2 both go to OnBattleFail.
    /// </summary>
    void OnBattleTimeUp()
    {
        // 判断剩余角色存活数量
        List<SOLRAZOBattleRole> liveRoles = theBattle.battleManager.LiveInBattleNowRoles;
        int playerCounter = 0;
        int enemyCounter = 0;
        foreach (SOLRAZOBattleRole role in liveRoles)
        {
            if (role.CurrentHp > 0 && role.roleType == SOLRAZORoleType.HERO)
            {
                if (role.battleType == SOLRAZORoleBattleType.PLAYER)
                {
                    playerCounter++;
                }
                else
                {
                    enemyCounter++;
                }
            }
        }
        if (playerCounter > enemyCounter)
        {
            OnBattleWin();
        }
        else
        {
            OnBattleFail();
        }
    }
}
