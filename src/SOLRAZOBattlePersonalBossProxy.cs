/*
 * Turns the loaded heroes and the map's wave data into per-role battle data for a personal boss
 * fight, then drives the fight each frame. SetupRolesData caches the hero models and picks the map
 * id. It fills roleInfo with each hero's skills and extra effects and records the help hero, skins
 * and pokemon. It then adds each wave monster with one shared HP value and its display info.
 * Update advances the battle and view until the state reaches OVER, then settles win or fail once,
 * turns itself off and clears the roles.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SOLRAZO.Battle;

public class SOLRAZOBattlePersonalBossProxy : SOLRAZOBattleProxy
{
#region basic func
    protected override void SetupRolesData()
    {
        // With no unit manager or hero poses, nothing is filled and mapID, roleInfo and the other
        // fields keep their earlier values.
        BattleUnitManager unitMgr = battleManager.UnitHandle;
        if (unitMgr == null || unitMgr.heroPoses == null)
            return;
        List<GameObject> loadedList = null;
        loadedList = unitMgr.heroPoses.GetAllLoadedHeroModel();
        if (loadedList != null && loadedList.Count > 0)
        {
            // Each loaded model is cached under its GameObject name in a component added to this
            // object if absent. A later model with the same name is passed to SetCharGo too.
            SOLRAZOBattleCharPreloadCash charCash = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
            if (charCash != null)
            {
                foreach (var lst in loadedList)
                {
                    charCash.SetCharGo(lst.name, lst);
                }
            }
        }

        // mapID always keeps the small map id, while mapDataId and mapType may switch to the
        // alternate fight map below.
        int targetMapId = battleManager.MapData.CurrentSmallMapData.smallMapStaticData.id;
        mapID = targetMapId;
        //use the fight map data
        if (battleManager.MapData.CurrentSmallMapData.FightMapIndiData.score <= 0)
        {
            // For example, map 205 with score 0 tries 2051 and uses it only if battle field data
            // for 2051 exists. Otherwise it stays on 205.
            int mapId = targetMapId * 10 + 1;
            var fightBattleField = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(mapId);
            if (fightBattleField != null)
                targetMapId = mapId;
        }
        mapDataId = targetMapId;
        mapType = SOLRAZOBattleDataUtilities.GetBattleMapIndex(targetMapId);
        Dictionary<int, string> poses = unitMgr.heroPoses.GetBattlePosition();
        if (poses == null || poses.Count < 0)
        {
            Debuger.LogError("Hero Pos datas has not been set!!!!");
            return;
        }
        CurrentSmallMapData = battleManager.MapData.CurrentSmallMapData;

        int currUpFightType = SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType;
        activeID = -1;
        //活动战斗
        if (currUpFightType == 7)
        {
            activeID = SimpleSingleton<PlayerInfoManager>.Instance.FiestaActiveId;
        }

        var actValueData = SOLRAZOBattleDataUtilities.GetActivityData(activeID);
        // Keys are zero-based slots and values are unit keys for GetUnitData. Slot 0 becomes
        // posIndex 1.
        foreach (var pos in poses)
        {
            SOLRAZORoleAllData theRole = new SOLRAZORoleAllData();
            BattleUnitData unitData = unitMgr.GetUnitData(pos.Value);
            theRole.serverId = unitData.id;
            theRole.roleId = unitData.unitSId;
            theRole.posIndex = pos.Key + 1;
            theRole.isEnemy = false;
            if (unitData.have_skill != null && unitData.have_skill.Count > 0)
            {
                foreach (var skill in unitData.have_skill)
                {
                    if (skill != null)
                    {
                        // Both skill lists are created together on the first non-null skill, so
                        // they stay aligned index for index. A role without skills keeps both
                        // null.
                        if (theRole.unlockSkills == null)
                        {
                            theRole.unlockSkills = new List<int>();
                            theRole.skillLevels = new List<int>();
                        }
                        theRole.unlockSkills.Add(skill.skillId);
                        theRole.skillLevels.Add(skill.skill_level);
                    }
                }
            }
            theRole.property = unitData.GetUnitProp();
            theRole.InitHp = (long)unitData.initHp;

            // extraEffects and extraEffLevels are parallel lists. Every Add below pairs an effect
            // id with its level, which is 1 except for activity effects.
            if (theRole.extraEffects == null)
            {
                theRole.extraEffects = new List<int>();
                theRole.extraEffLevels = new List<int>();
            }
            //活动
            if (actValueData != null && actValueData.ContainsKey(theRole.roleId))
            {
                theRole.extraEffects.Add(actValueData[theRole.roleId].effID);
                theRole.extraEffLevels.Add(actValueData[theRole.roleId].level);
            }
            //处理妖符战技
            int yszEffId = SOLRAZOBattleDataUtilities.GetYSZEffectId(unitData.yaofuId, unitData.yaofuStars, unitData.yaofuRebirth);
            if (yszEffId > 0)
            {
                theRole.extraEffects.Add(yszEffId);
                theRole.extraEffLevels.Add(1);
            }
            //处理神装技能
            int[] equipsEffId = SOLRAZOBattleDataUtilities.GetEquipEffectId(theRole.roleId, unitData.equipNum);
            if (equipsEffId != null && equipsEffId.Length > 0)
            {
                for (int u = 0; u < equipsEffId.Length; ++u)
                {
                    theRole.extraEffects.Add(equipsEffId[u]);
                    theRole.extraEffLevels.Add(1);
                }
            }
            // The first role with a given serverId wins. Later duplicates are dropped here and in
            // skinInfoData.
            if (!roleInfo.ContainsKey(theRole.serverId))
            {
                roleInfo.Add(theRole.serverId, theRole);
            }

            if (unitMgr.heroPoses.IsHelpHero(theRole.serverId))
            {
                // When several heroes count as help heroes, the last one in the loop is kept.
                helpHeroServerId = theRole.serverId;
            }
            //save Skin
            if (!skinInfoData.ContainsKey(theRole.serverId))
            {
                skinInfoData.Add(theRole.serverId, unitData.skinId);
            }

            // Only the first unit with a positive pokemonId sets it, and only if pokemonId is
            // still 0 from before.
            if (pokemonId == 0 && unitData.pokemonId > 0)
            {
                pokemonId = unitData.pokemonId;
            }
            //处理火浆技能
            if (unitData.soulSeaEffectIds != null && unitData.soulSeaEffectIds.Count > 0)
            {
                foreach (int soulEffId in unitData.soulSeaEffectIds)
                {
                    theRole.extraEffects.Add(soulEffId);
                    theRole.extraEffLevels.Add(1);
                }
            }
        }

        if (pokemonId > 0)
        {
            pokemonEffId = new List<int>();
            pokemonEffLevel = new List<int>();
            // Each returned skill id gets a level of 1 at the same index. If the lookup returns
            // null, pokemonEffId is null and the level list is empty.
            pokemonEffId = SimpleSingleton<PokemonDataManager>.Instance.GetPokemonSkillIdById(pokemonId);
            if (pokemonEffId != null)
            {
                for (int i = 0; i < pokemonEffId.Count; ++i)
                {
                    pokemonEffLevel.Add(1);
                }
            }
        }

        var battleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(targetMapId);
        //preload monster data first
        SMonsterMgr.Instance.PreloadMonsterData(targetMapId);
        foreach (SOLRAZORolePosData[] posData in battleData.waves)
        {
            foreach (SOLRAZORolePosData data in posData)
            {
                SOLRAZORoleAllData theRole = new SOLRAZORoleAllData();
                MonsterData monsterData = MonsterData.GetMonsterDataNew(data.serverId, mapType);
                theRole.serverId = data.serverId;
                theRole.roleId = data.roleId;
                theRole.posIndex = data.posIndex;
                theRole.isEnemy = true;
                //怪物的血量
                theRole.InitHp = SimpleSingleton<PlayerInfoManager>.Instance.personalBossInitHp;
                if (monsterData.have_skills != null && monsterData.have_skills.Count > 0)
                {
                    foreach (var skill in monsterData.have_skills)
                    {
                        if (skill != null)
                        {
                            if (theRole.unlockSkills == null)
                            {
                                theRole.unlockSkills = new List<int>();
                                theRole.skillLevels = new List<int>();
                            }
                            theRole.unlockSkills.Add(skill.skillId);
                            theRole.skillLevels.Add(skill.skill_level);
                        }
                    }
                }
                theRole.property = monsterData.GetUnitProp();
                if (!roleInfo.ContainsKey(theRole.serverId))
                {
                    roleInfo.Add(theRole.serverId, theRole);
                }
                if (charInfoSetting == null)
                {
                    charInfoSetting = new Dictionary<string, SOLRAZOBattleViewContext.InfoSetting>();
                }
                // Display info is keyed by serverId. The first monster per id wins and the
                // dictionary is created on first use.
                if (!charInfoSetting.ContainsKey(data.serverId))
                {
                    charInfoSetting.Add(data.serverId, new SOLRAZOBattleViewContext.InfoSetting()
                    {
                        icon = monsterData.icon,
                        name = monsterData.name,
                        blodNum = monsterData.is_boss_blood
                    });
                }
            }
        }
        //release the monster data
        SMonsterMgr.Instance.ReleaseMonsterData();
        // mapDataId equals targetMapId here, so this reloads the same battle field data used for
        // the waves.
        currentBattleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(mapDataId);
    }
#endregion

    #region basic func
    public override void Update()
    {
        if (!running)
            return;
        // A missing battle, manager or view context is treated as a failed battle.
        if (theBattle == null || theBattle.battleManager == null || viewContext == null)
        {
            OnBattleFail();
            return;
        }
        if (theBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.OVER)
        {
            //disable the update every frame
            enabled = false;
            if (theBattle.battleManager.battleRes == BattleResult.WIN)
            {
                OnBattleWin();
            }
            else if (theBattle.battleManager.battleRes == BattleResult.TIMEUP)
            {
                //判断玩家和怪物hp状态
                var monsterRess = theBattle.battleManager.GetLiveNowRolesByType(SOLRAZORoleBattleType.ENEMY);
                if (monsterRess != null && monsterRess.Count > 0 && monsterRess[0].CurrentHp <= 0)
                {
                    OnBattleWin();
                }
                else
                {
                    OnBattleFail();
                }
            }
            else
            {
                OnBattleFail();
            }
            // Roles are cleared only after the win or fail handler has run.
            theBattle.battleManager.ClearRoles();
        }
        else
        {
            // The battle advances with both the frame delta and the current time scale.
            theBattle.Update(Time.deltaTime, Time.timeScale);
            //只有非战斗结束时，view才需要继续刷新UI
            viewContext.ViewUpdate();
        }
        // The auto-play flag is copied only when it differs. The plugin still updates on every
        // call, including the frame that settles the result.
        if (PlayerAutoPlugin != null)
        {
            if (PlayerAutoPlugin.enableAuto != isAutoFight)
            {
                PlayerAutoPlugin.enableAuto = isAutoFight;
            }
            PlayerAutoPlugin.Update();
        }
    }
    #endregion
}
