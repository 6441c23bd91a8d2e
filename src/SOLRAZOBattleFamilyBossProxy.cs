/*
 * Prepares role data for a battle on the current small map before it starts. SetupRolesData caches
 * the loaded hero models and records the map ids and type. It then builds one role entry per
 * placed hero with skills, properties, starting HP and extra effects from activity, yaofu,
 * equipment and soul sea data. It keeps the first pokemon id it meets and expands that pokemon's
 * effects, then adds enemies from the map's waves, using the HP stored in CurrFightMonsters and
 * skipping monsters without a usable entry. roleInfo, skinInfoData and charInfoSetting are keyed
 * by server id and keep the first entry per id.
 */
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOBattleFamilyBossProxy : SOLRAZOBattleProxy
{
    public SOLRAZOBattleFamilyBossProxy()
        : base()
    {

    }

    /// <summary>
    /// Returns before touching any shared dictionaries when the unit manager or its hero positions
    /// are missing.
    /// </summary>
    protected override void SetupRolesData()
    {
        BattleUnitManager unitHandle = battleManager.UnitHandle;
        if (unitHandle == null || unitHandle.heroPoses == null)
        {
            return;
        }


        List<GameObject> _list = null;
        _list = unitHandle.heroPoses.GetAllLoadedHeroModel();
        if (_list != null && _list.Count > 0)
        {
            // Loaded models are registered in the preload cache under their GameObject names.
            SOLRAZOBattleCharPreloadCash cash = this.GetOrAddComponent<SOLRAZOBattleCharPreloadCash>();
            if (cash != null)
            {
                foreach (GameObject go in _list)
                {
                    cash.SetCharGo(go.name, go);
                }
            }
        }

        int _mapId = battleManager.MapData.CurrentSmallMapData.smallMapStaticData.id;
        mapID = _mapId;
        mapDataId = _mapId;
        // mapID and mapDataId both get the small map's static id; currentBattleData at the end is
        // read with that same id.
        mapType = SOLRAZOBattleDataUtilities.GetBattleMapIndex(_mapId);

        Dictionary<int, string> heroPositions = unitHandle.heroPoses.GetBattlePosition();
        if (heroPositions == null || heroPositions.Count < 0)
        {
            Debuger.LogError("Hero Pos datas has not been set!!!!");
            return;
        }

        CurrentSmallMapData = battleManager.MapData.CurrentSmallMapData;

        int upFightType = PlayerInfoManager.Instance.CurrUpFightType;
        activeID = -1;
        // activeID stays -1 unless the fight type is 7, in which case the fiesta activity id is
        // used; the activity lookup below uses whichever value results.
        if (upFightType == 7)
        {
            activeID = PlayerInfoManager.Instance.FiestaActiveId;
        }

        Dictionary<int, SOLRAZOBattleDataUtilities.ActivityDataInfo> currAcitivityData = SOLRAZOBattleDataUtilities.GetActivityData(activeID);
        foreach (KeyValuePair<int, string> pair in heroPositions)
        {
            SOLRAZORoleAllData roleData = new SOLRAZORoleAllData();
            BattleUnitData unitData = unitHandle.GetUnitData(pair.Value);
            roleData.serverId = unitData.id;
            roleData.roleId = unitData.unitSId;
            // Position keys are shifted by one, so key 0 becomes posIndex 1.
            roleData.posIndex = pair.Key + 1;
            roleData.isEnemy = false;
            if (unitData.have_skill != null && unitData.have_skill.Count > 0)
            {
                foreach (SkillData sd in unitData.have_skill)
                {
                    if (sd != null)
                    {
                        // Skill lists are created on the first non-null skill, so a unit with no
                        // skills keeps null unlockSkills and skillLevels.
                        if (roleData.unlockSkills == null)
                        {
                            roleData.unlockSkills = new List<int>();
                            roleData.skillLevels = new List<int>();
                        }
                        roleData.unlockSkills.Add(sd.skillId);
                        roleData.skillLevels.Add(sd.skill_level);
                    }
                }
            }
            roleData.property = unitData.GetUnitProp();
            roleData.InitHp = (long)unitData.initHp;
            // extraEffects and extraEffLevels are filled in step: each effect id added below is
            // paired with one level entry, so their counts stay equal.
            if (roleData.extraEffects == null)
            {
                roleData.extraEffects = new List<int>();
                roleData.extraEffLevels = new List<int>();
            }
            // The activity effect applies only when the hero's roleId is a key in the activity
            // data, using that entry's effect id and level.
            if (currAcitivityData != null && currAcitivityData.ContainsKey(roleData.roleId))
            {
                roleData.extraEffects.Add(currAcitivityData[roleData.roleId].effID);
                roleData.extraEffLevels.Add(currAcitivityData[roleData.roleId].level);
            }
            // A yaofu effect id of 0 or less adds nothing; positive ids get level 1, as do
            // equipment and soul sea effects.
            int yaofuEffID = SOLRAZOBattleDataUtilities.GetYSZEffectId(unitData.yaofuId, unitData.yaofuStars, unitData.yaofuRebirth);
            if (yaofuEffID > 0)
            {
                roleData.extraEffects.Add(yaofuEffID);
                roleData.extraEffLevels.Add(1);
            }
            int[] equipEffectId = SOLRAZOBattleDataUtilities.GetEquipEffectId(roleData.roleId, unitData.equipNum);
            if (equipEffectId != null && equipEffectId.Length > 0)
            {
                for (int index = 0; index < equipEffectId.Length; index++)
                {
                    roleData.extraEffects.Add(equipEffectId[index]);
                    roleData.extraEffLevels.Add(1);
                }
            }
            // Duplicate server ids keep the first role entry, and likewise the first skin id.
            if (!roleInfo.ContainsKey(roleData.serverId))
            {
                roleInfo.Add(roleData.serverId, roleData);
            }

            // If several heroes count as help heroes, the last one in the loop sets
            // helpHeroServerId.
            if (unitHandle.heroPoses.IsHelpHero(roleData.serverId))
            {
                helpHeroServerId = roleData.serverId;
            }
            if (!skinInfoData.ContainsKey(roleData.serverId))
            {
                skinInfoData.Add(roleData.serverId, unitData.skinId);
            }
            // Only the first unit with a positive pokemonId sets it, while pokemonId is still 0.
            if (pokemonId == 0 && unitData.pokemonId > 0)
            {
                pokemonId = unitData.pokemonId;
                int star = unitData.pokemonStar;
            }

            #region 图腾
            if (unitData.soulSeaEffectIds != null && unitData.soulSeaEffectIds.Count > 0)
            {
                foreach (int soul in unitData.soulSeaEffectIds)
                {
                    roleData.extraEffects.Add(soul);
                    roleData.extraEffLevels.Add(1);
                }
            }
            #endregion
        }

        if (pokemonId > 0)
        {
            pokemonEffId = new List<int>();
            pokemonEffLevel = new List<int>();
            // The lists created above are replaced by the id list from PokemonDataManager; a level
            // of 1 is then added per id, so for three ids pokemonEffLevel gets three entries.
            pokemonEffId = PokemonDataManager.Instance.GetPokemonSkillIdById(pokemonId);
            if (pokemonEffId != null)
            {
                for (int jndex = 0; jndex < pokemonEffId.Count; jndex++)
                {
                    pokemonEffLevel.Add(1);
                }
            }
        }

        // Enemy HP comes from CurrFightMonsters keyed by server id, while the layout comes from
        // the map's wave data.
        Dictionary<string, long> heroHps = PlayerInfoManager.Instance.CurrFightMonsters;
        SOLRAZO.Battle.SOLRAZOBattleFieldData battleFieldData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(_mapId);

        // Monster data is looked up between PreloadMonsterData and ReleaseMonsterData for the same
        // map.
        SMonsterMgr.Instance.PreloadMonsterData(_mapId);

        foreach (var _waveArray in battleFieldData.waves)
        {

            foreach (var _rdsdArray in _waveArray)
            {
                SOLRAZORoleAllData md = new SOLRAZORoleAllData();
                MonsterData _monsterData = MonsterData.GetMonsterDataNew(_rdsdArray.serverId, mapType);
                string _serverId = _rdsdArray.serverId;
                md.serverId = _serverId;
                md.roleId = _rdsdArray.roleId;
                md.posIndex = _rdsdArray.posIndex;
                md.isEnemy = true;
                // Monsters with no HP entry, or with HP -1, are skipped before being added
                // anywhere; with HP 5000 the monster starts with InitHp 5000.
                if (!heroHps.ContainsKey(_serverId))
                {
                    continue;
                }
                else
                {
                    long hp = heroHps[_serverId];
                    if (hp == -1)
                    {
                        continue;
                    }
                    md.InitHp = hp;
                }


                if (_monsterData.have_skills != null && _monsterData.have_skills.Count > 0)
                {
                    foreach (SkillData sd in _monsterData.have_skills)
                    {
                        if (sd != null)
                        {
                            if (md.unlockSkills == null)
                            {
                                md.unlockSkills = new List<int>();
                                md.skillLevels = new List<int>();
                            }
                            md.unlockSkills.Add(sd.skillId);
                            md.skillLevels.Add(sd.skill_level);
                        }
                    }

                }
                md.property = _monsterData.GetUnitProp();

                if (!roleInfo.ContainsKey(md.serverId))
                {
                    roleInfo.Add(md.serverId, md);
                }

                // charInfoSetting is created on first use and keeps the first icon, name and blood
                // setting per server id.
                if (charInfoSetting == null)
                {
                    charInfoSetting = new Dictionary<string, SOLRAZO.Battle.SOLRAZOBattleViewContext.InfoSetting>();
                }
                if (!charInfoSetting.ContainsKey(_rdsdArray.serverId))
                {
                    charInfoSetting.Add(_rdsdArray.serverId, new SOLRAZO.Battle.SOLRAZOBattleViewContext.InfoSetting
                    {
                        icon = _monsterData.icon,
                        name = _monsterData.name,
                        blodNum = _monsterData.is_boss_blood
                    });
                }
                Debuger.LogError(string.Format("monster名称：{0} monster血量：{1}", md.serverId, md.InitHp));
            }
        }
        SMonsterMgr.Instance.ReleaseMonsterData();
        // Re-read with mapDataId, which equals _mapId here.
        currentBattleData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(mapDataId);
    }
}
