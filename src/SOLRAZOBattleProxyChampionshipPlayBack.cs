/*
 * Sets up and runs a championship playback battle, reading both teams and the random seed from
 * SArenaData directly and any recorded frames from SArenaData.PlayBackData. StartBattleProcess
 * builds role data, creates the battle and view, preloads resources and starts the battle. It
 * waits for the countdown UI before setting running, which lets Update advance the battle and
 * dispatch the result. SetupRolesData also picks a pokemon per side from the first unit carrying
 * one and builds its effect lists, which InitBattleCommponts copies onto theBattle. Without
 * recorded frames, auto-battle plugins drive both sides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLRAZO.Battle;
using UnityEngine;
using System.Collections;

using BehaviorDesigner.Runtime;
using fb;
using com.drarilia.xianxia.protocols.proto;


public class SOLRAZOBattleProxyChampionshipPlayBack : SOLRAZOBattleProxy
{
    bool uiCountDownFin = false;
    public int FightType = 999;
    /// <summary>
    /// Filled by SetupRolesData from Utils.GetPokemonSkills; the level list gets one entry of 1 per
    /// effect id.
    /// </summary>
    public List<int> pokemonEffectIds;
    public List<int> pokemonEffectLvs;

    /// <summary>
    /// Taken from the first mapped enemy unit whose pokemonId is above 0, and left at 0 when no
    /// such unit exists.
    /// </summary>
    public int enemyPokemonId;
    public int enemyPokemonStar;
    public List<int> enemyPokemonEffectIds;
    public List<int> enemyPokemonEffectLvs;

    /// <summary>
    /// Exists only when SetupPlugins found no recorded frames; Update skips it while null.
    /// </summary>
    private SOLRAZOAutoBattlePlugin EnemyAutoPlugin;
 


    protected override IEnumerator StartBattleProcess()
    {
        this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
        // SetupRolesData must run first: besides roleInfo, skinInfoData and currentBattleData, it
        // fills the pokemon fields that InitBattleCommponts reads.
        SetupRolesData();
        InitBattleCommponts();
        SetupPlugins();
        CacheBattleViewElement.CacheSpawnSkillTimeNote(3);
        CacheBattleViewElement.CacheBattleUI();
        CacheBattleViewElement.CacheBattleObject();
        yield return null;
        CacheBattleViewElement.InitSoulFx();
        CacheBattleViewElement.CacheBuff();
        yield return null;

        BattleNumberFactory.PreloadPrefabs();
        yield return null;


        // Steps the preloader one frame per step and discards its yielded values.
        var runner = PreloadRes(roleInfo);
        while (runner.MoveNext())
            yield return null;

        yield return null;

        InitGameData();

        yield return null;

        // Cleared so that an earlier countdown cannot skip the wait below.
        uiCountDownFin = false;
        ArenaBeginDownCount();

        // The battle continues only after both the fixed 2.9 second delay and the DownCountOver
        // callback; until the callback runs, the loop keeps waiting.
        yield return new WaitForSeconds(2.9f);

        while (uiCountDownFin == false)
        {
            yield return null;
        }

        yield return new WaitForSeconds(0.1f);

        // Update starts driving the battle only from here, because running was false until now.
        startTime = DateTime.Now;
        running = true;
        theBattle.GameContinue();
        FacadeManager.Instance.SendNotification(70011, 1);
    }

    /// <summary>
    /// Unlike the playback record's seed, this seed comes from SArenaData.RandomSeed. Pokemon data
    /// is copied after Init, separately per side, and only when that side's id is above 0 and its
    /// effect list is non-null.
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
        int randSeed = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.RandomSeed;
        theBattle.SetData(roleInfo, currentBattleData, randSeed);
        theBattle.Init();
        viewContext.Init(theBattle);

        if (pokemonId > 0 && pokemonEffectIds != null)
        {
            theBattle.pokemonId = pokemonId;
            theBattle.pokemonStar = pokemonStar;
            theBattle.pokemonEffId = pokemonEffectIds;
            theBattle.pokemonLevel = pokemonEffectLvs;
        }
        if (enemyPokemonId > 0 && enemyPokemonEffectIds != null)
        {
            theBattle.enemyPokemonId = enemyPokemonId;
            theBattle.enemyPokemonStar = enemyPokemonStar;
            theBattle.enemyPokemonEffid = enemyPokemonEffectIds;
            theBattle.enemyPokemonLevel = enemyPokemonEffectLvs;
        }
    }



    /// <summary>
    /// Loads each role's resources in turn, yielding a constant 0.5 while a role's loader runs and
    /// 1 at the end. A null loader stops the loop and leaves later roles unloaded. A null or empty
    /// map goes straight to yielding 1.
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
                // Uses viewContext, so preloading must follow InitBattleCommponts.
                var suffix = viewContext.GetHeroSkinName(item.Value.serverId);
                var runner = SOLRAZOBattleResPreloader.PreloadRoleRes(item.Value.roleId, item.Value.unlockSkills, suffix, true);
                if (runner == null)
                    break;

                while (runner.MoveNext())
                    yield return 0.5f;
            }
        }
        yield return 1;
    }

    /// <summary>
    /// Builds roleInfo, skinInfoData and a one-wave currentBattleData from SArenaData's teams, and
    /// picks each side's pokemon with its effect lists. It returns before writing anything when
    /// PlayerInfoManager is invalid or either team yields no position map.
    /// </summary>
    protected override void SetupRolesData()
    {
        var mgr = this.battleManager.UnitHandle;
        if (!SimpleSingleton<PlayerInfoManager>.ValidInstance)
        {
            Debuger.LogError("can not find PlayerInfoManager!!!!!");
            return;
        }
        var defenceList = new List<BattleUnitData>();
        var enemyList = new List<BattleUnitData>();
        // Teams come from SArenaData's DefencePos and EnemyFightTeam, while the frames used
        // elsewhere come from PlayBackData.
        var defencePos = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.DefencePos;
        var enemyDefencePos = SimpleSingleton<PlayerInfoManager>.Instance.SArenaData.EnemyFightTeam;

        for (int i = 0; i < defencePos.Count; i++)
        {
            // Recorded positions overwrite each unit's pos; null units are still added to the list
            // and skipped when roles are built.
            var unit = mgr.GetUnitData(defencePos[i].heroId);
            if (unit != null)
            {
                unit.pos = defencePos[i].position;
            }
            defenceList.Add(unit);
        }

        for (int i = 0; i < enemyDefencePos.Count; i++)
        {
            var unit = mgr.GetUnitData(enemyDefencePos[i].heroId);
            if (unit != null)
            {
                unit.pos = enemyDefencePos[i].position;
            }
            enemyList.Add(unit);
        }

        // Both maps are keyed by unit id and give the position index stored on each role.
        var roleMap = SOLRAZOBattleDataUtilities.GetRolePos(defenceList);
        var enemyMap = SOLRAZOBattleDataUtilities.GetRolePos(enemyList);

        if (roleMap == null || enemyMap == null || roleMap.Count < 1 || enemyMap.Count < 1)
        {
            return;
        }

        // Defenders become the player side; null or unmapped units are skipped.
        foreach (var item in defenceList)
        {
            if (item == null || !roleMap.ContainsKey(item.id))
                continue;
            var data = new SOLRAZORoleAllData();
            data.serverId = item.id;
            data.roleId = item.unitSId;
            data.posIndex = roleMap[data.serverId];
            data.isEnemy = false;
            // Skill lists are created lazily and filled in pairs, so a unit without skills keeps
            // unlockSkills null.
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
            // Extra effects follow a fixed order: the effect from yaofuId, yaofuStars and
            // yaofuRebirth when above 0, then equipment effects, then soulSeaEffectIds, all at
            // level 1 so the two lists stay parallel.
            var yszIndex = SOLRAZOBattleDataUtilities.GetYSZEffectId(item.yaofuId, item.yaofuStars, item.yaofuRebirth);
            if (yszIndex > 0)
            {
                data.extraEffects.Add(yszIndex);
                data.extraEffLevels.Add(1);
            }

            // Taken only while pokemonId is still 0, so the first mapped defender with a pokemon
            // decides it; for defenders carrying 0, 12 and 30 in that order, pokemonId becomes 12.
            if (pokemonId == 0 && item.pokemonId > 0)
            {
                pokemonId = item.pokemonId;
                pokemonStar = item.pokemonStar;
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

        // A single enemy wave with origin at zero and a camera offset of minus cameraPos.x on x; a
        // cameraPos.x of 5 gives (-5, 0, 0).
        var battleData = new SOLRAZOBattleFieldData();
        battleData.id = 8888;
        battleData.origin = IXMENEX.StableMath.Vector3.zero;
        battleData.camOffset = IXMENEX.StableMath.Vector3.right * SOLRAZOLocalDataManager.GlobalData.cameraPos.x * -1;
        battleData.waves = new SOLRAZORolePosData[1][];
        // Sized to the whole enemy list; slots for skipped units stay null, keeping index i
        // aligned with the recorded team.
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

            // Same first-wins rule as for the defenders, so only enemies that passed the map check
            // can set the enemy pokemon.
            if (enemyPokemonId == 0 && item.pokemonId > 0)
            {
                enemyPokemonId = item.pokemonId;
                enemyPokemonStar = item.pokemonStar;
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
        // Each pokemon effect gets level 1. When GetPokemonSkills returns null, the id list is
        // null and the level list stays empty, so InitBattleCommponts copies nothing for that
        // side.
        if (pokemonId > 0){
            pokemonEffectIds = new List<int>();
            pokemonEffectLvs = new List<int>();

            pokemonEffectIds = Utils.GetPokemonSkills(pokemonId, pokemonStar);
            if (pokemonEffectIds != null){
                for (int i = 0; i < pokemonEffectIds.Count; i++) {
                    pokemonEffectLvs.Add(1);
                }
            }
        }
        if (enemyPokemonId > 0)
        {
            enemyPokemonEffectIds = new List<int>();
            enemyPokemonEffectLvs = new List<int>();

            enemyPokemonEffectIds = Utils.GetPokemonSkills(enemyPokemonId, enemyPokemonStar);
            if (enemyPokemonEffectIds != null)
            {
                for (int i = 0; i < enemyPokemonEffectIds.Count; i++)
                {
                    enemyPokemonEffectLvs.Add(1);
                }
            }
        }

        this.mapID = 8888;
        this.mapDataId = 8888;
        currentBattleData = battleData;
    }

    /// <summary>
    /// With recorded frames no plugin is created. Without them, both sides get auto-battle plugins
    /// and an error is logged before the battle runs on auto play.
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
            Debuger.LogError("操作帧数据为空");
        }

    }




    /// <summary>
    /// Must run after InitBattleCommponts. It takes the time limit from SArenaMgr and loads any
    /// recorded frames into FspSystem before GameStart.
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
    /// Unloads the transition asset through the hotfix layer and positions the fight camera from
    /// config entry 26 with x fixed at 0. It then spawns the countdown prefab, registering
    /// DownCountOver as its completion callback.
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
    /// Idle until running is set. Before OVER it advances the battle by deltaTime and timeScale and
    /// refreshes the view. At OVER it calls the handler for battleRes and disables the component,
    /// while the plugins are still ticked that frame.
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
    /// Counts living heroes per side, ignoring non-hero roles and treating every battleType other
    /// than PLAYER as enemy. A strict majority wins: 3 against 2 wins, and a 2 against 2 tie is a
    /// fail.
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
