/*
 * Builds the login-stage battle units. InitBattleUnitData fills fixed tables: one maps fight ids
 * to prefab and effect pairs, the other maps unit ids to starting power. InitBattleUnit reads the
 * first wave of an enemy and a player battlefield, turns each listed monster-table row into a
 * SOLRAZORoleAllData with a property component, and loads the matching models. Enemy models load
 * first, and the player load starts from the enemy completion callback. Both phases share the
 * curLoadModelCount field, so the caller's action runs once that running count reaches the
 * combined total. Each model comes either from SOLRAZOBeforeLoginCacheUnit or from an async asset
 * load, and each placed effect is kept in effectObjs so ClearBattleUnitData can destroy it.
 */
using IXMENEX.PropertySys;
using IXMENEX.StableMath;
using Vector3 = UnityEngine.Vector3;
using SOLRAZO.Battle;
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOBeforeLoginCreateUnit
{
    /// <summary>
    /// Stat entry pairing a property type with its base value; SetFightUnitData passes each one to
    /// PropertyCompont.Set.
    /// </summary>
    [System.Serializable]
    public class LoginBattleUnitProperty
    {
        public PropType type;
        public float value;
    }

    /// <summary>
    /// Per-unit record built in SetFightUnitData; skillID and skillLevel are index-aligned lists,
    /// and both stay null when the monster row lists no skills.
    /// </summary>
    [System.Serializable]
    public class LoginBattleUnitData
    {
        public string serverID;
        public List<int> skillID;
        public List<int> skillLevel;
        public LoginBattleUnitProperty[] props;
    }

    [System.Serializable]
    public class FightUnitData
    {
        public string prefab_name;
        public string effect_name;
    }

    /// <summary>
    /// Starting power for one unit: normalVal becomes MpNormalBase and skillVal becomes
    /// MpSkillBase, and units with no entry get 0 for both.
    /// </summary>
    [System.Serializable]
    public class PowerData
    {
        public float normalVal;
        public float skillVal;
    }

    /// <summary>
    /// Per-model state handed to LoadModelAsync as its user object and cast back in the callback,
    /// so each completion knows its own slot, effect and prefab.
    /// </summary>
    [System.Serializable]
    public class LoadUnitModelData
    {
        public int posIndex;
        public string effectName;
        public string perfabName;
    }

    /// <summary>
    /// 英雄数据
    /// </summary>
    private Dictionary<string, SOLRAZORoleAllData> roleInfo;
    /// <summary>
    /// 英雄位置数据
    /// </summary>
    private List<SOLRAZORolePosData> heroPos;
    /// <summary>
    /// 信息显示设置
    /// </summary>
    private Dictionary<string, SOLRAZOBattleViewContext.InfoSetting> infoSetting;
    /// <summary>
    /// Battle used to turn slot indices into world positions; set by InitBattleUnit and read later
    /// by the async load callbacks and SetObjPosition, so it must stay valid until loading ends.
    /// </summary>
    private OneBattle oneBattle;
    // 当前加载模型数量
    private int curLoadModelCount;
    /// <summary>
    /// Source of already-loaded models, checked per fight id and prefab name before any async load
    /// is started.
    /// </summary>
    private SOLRAZOBeforeLoginCacheUnit cacheUnit;
    /// <summary>
    /// 战场数据
    /// </summary>
    private Dictionary<int, Dictionary<string, string>> fightUnits = new Dictionary<int, Dictionary<string, string>>();
    /// <summary>
    /// 怪物能量
    /// </summary>
    private Dictionary<string, PowerData> unitPower = new Dictionary<string, PowerData>();
    /// <summary>
    /// Effect objects placed by PlayEffect or SetObjPosition; ClearBattleUnitData destroys them and
    /// empties the list.
    /// </summary>
    private List<GameObject> effectObjs = new List<GameObject>();

    public SOLRAZOBeforeLoginCreateUnit(SOLRAZOBeforeLoginCacheUnit _cahe_unit)
    {
        cacheUnit = _cahe_unit;
    }

    public Dictionary<string, SOLRAZORoleAllData> RoleInfo
    {
        get { return roleInfo; }
    }

    public List<SOLRAZORolePosData> HeroPos
    {
        get { return heroPos; }
    }

    public Dictionary<string, SOLRAZOBattleViewContext.InfoSetting> InfoSetting
    {
        get { return infoSetting; }
    }

    /// <summary>
    /// 初始化战斗单元数据
    /// </summary>
    public void InitBattleUnitData()
    {
        // Keys are fight ids; each inner map goes from prefab name to the effect played where that
        // model lands. Dictionary.Add throws on a repeated key, so calling this twice without
        // ClearBattleUnitData in between fails.
        Dictionary<string, string> dic1 = new Dictionary<string, string>();
        dic1.Add("m_122_mh_p", "fx_summon_3");
        dic1.Add("m_121_clsn_p", "fx_summon_3");
        dic1.Add("m_115_txhh_p", "fx_summon_3");
        fightUnits.Add(10002, dic1);

        Dictionary<string, string> dic2 = new Dictionary<string, string>();
        dic2.Add("h_31_tzls_p", "fx_summon_1");
        dic2.Add("h_37_yl_p", "fx_summon_1");
        fightUnits.Add(10003, dic2);

        Dictionary<string, string> dic3 = new Dictionary<string, string>();
        dic3.Add("m_28_yx_p", "fx_summon_3");
        dic3.Add("m_117_fltq_p", "fx_summon_3");
        fightUnits.Add(10004, dic3);

        Dictionary<string, string> dic4 = new Dictionary<string, string>();
        dic4.Add("h_31_tzls_p", "fx_summon_3");
        dic4.Add("h_37_yl_p", "fx_summon_3");
        fightUnits.Add(10005, dic4);

        // 怪物初始化能量值
        unitPower.Add("10001204101", new PowerData { normalVal = 150, skillVal = 100 });
        unitPower.Add("10003204102", new PowerData { normalVal = 150, skillVal = 100 });
        unitPower.Add("10003203101", new PowerData { normalVal = 200, skillVal = 0 });
        unitPower.Add("10003203701", new PowerData { normalVal = 150, skillVal = 0 });
        unitPower.Add("10005204103", new PowerData { normalVal = 150, skillVal = 100 });
        unitPower.Add("10005203102", new PowerData { normalVal = 200, skillVal = 0 });
        unitPower.Add("10005203702", new PowerData { normalVal = 150, skillVal = 0 });

        // Created here rather than in InitBattleUnit, so this method must run before
        // InitBattleUnit, whose enemy pass adds to it; recreating it also drops entries from an
        // earlier run.
        infoSetting = new Dictionary<string, SOLRAZOBattleViewContext.InfoSetting>();
    }

    /// <summary>
    /// 清理战斗单元数据
    /// </summary>
    public void ClearBattleUnitData()
    {
        // Effect objects are destroyed before the list is emptied; the other collections are only
        // cleared, and infoSetting keeps its entries until InitBattleUnitData recreates it.
        foreach (GameObject item in effectObjs)
        {
            GameObject.Destroy(item);
        }
        heroPos.Clear();
        roleInfo.Clear();
        unitPower.Clear();
        fightUnits.Clear();
        effectObjs.Clear();
    }

    /// <summary>
    /// 初始化战斗单元
    /// </summary>
    public void InitBattleUnit(OneBattle _one_battle, int _enemy_fight_id, int _player_fight_id, System.Action _action)
    {
        oneBattle = _one_battle;

        // Counter restarts for each battle; both load phases add to it.
        curLoadModelCount = 0;

        // Created lazily and kept across calls, so a serverId registered by an earlier call is
        // skipped by SetFightUnitData.
        if (roleInfo == null)
        {
            roleInfo = new Dictionary<string, SOLRAZORoleAllData>();
        }
        if (heroPos == null)
        {
            heroPos = new List<SOLRAZORolePosData>();
        }

        SOLRAZOBattleFieldData fightFiledData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(_enemy_fight_id);
        SOLRAZOBattleFieldData playerFiledData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(_player_fight_id);

        // Only the first wave of each battlefield is used. Enemies are registered first, so a
        // serverId present in both waves stays an enemy and gets no heroPos entry.
        SetFightUnitData(fightFiledData.waves[0], true);
        SetFightUnitData(playerFiledData.waves[0], false);

        // Running target for the shared counter. Example: enemy fight 10002 has 3 prefab entries
        // and player fight 10003 has 2, so the enemy phase completes at count 3 and the player
        // phase is passed 5.
        int totalUnitCount = 0;

        if (fightUnits.ContainsKey(_enemy_fight_id))
        {
            totalUnitCount += fightUnits[_enemy_fight_id].Count;
            // The player load is chained inside the enemy completion callback, so player models
            // are requested only after the enemy count is reached.
            LoadFightUnitModel(fightFiledData.waves[0], fightUnits[_enemy_fight_id], () =>
            {
                if (fightUnits.ContainsKey(_player_fight_id))
                {
                    totalUnitCount += fightUnits[_player_fight_id].Count;
                    LoadFightUnitModel(playerFiledData.waves[0], fightUnits[_player_fight_id], _action, totalUnitCount, false, _player_fight_id);
                }
                else if(_action != null)
                {
                    _action();
                }
            }, totalUnitCount, true, _enemy_fight_id);
        }
        else if (fightUnits.ContainsKey(_player_fight_id))
        {
            totalUnitCount += fightUnits[_player_fight_id].Count;
            LoadFightUnitModel(playerFiledData.waves[0], fightUnits[_player_fight_id], _action, totalUnitCount, false, _player_fight_id);
        }
        else if(_action != null)
        {
            _action();
        }
    }

    /// <summary>
    /// 设置战斗单元数据
    /// </summary>
    private void SetFightUnitData(SOLRAZORolePosData[] _roles, bool _is_enemy)
    {
        foreach (SOLRAZORolePosData posItem in _roles)
        {
            // Known serverIds are skipped, which also keeps the roleInfo.Add below from throwing
            // on a duplicate key.
            if (roleInfo.ContainsKey(posItem.serverId))
            {
                continue;
            }
            SMonsterTR cellinfo = SMonsterMgr.Instance.GetMonsterById(posItem.serverId);
            // A row with id 0 or below counts as missing; the method logs and returns, so the rest
            // of this wave is not registered.
            if (cellinfo.id <= 0)
            {
                Debuger.LogError(string.Format("serverID:{0} 在monster表中不存在！", posItem.serverId));
                return;
            }

            // Skill strings have the form "id#level|id#level". Each entry needs a '#' and two
            // integers, or Split or int.Parse throws. Empty entries are dropped, so an empty
            // string keeps the null lists.
            string[] skils = cellinfo.skill.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
            List<int> skillIds = null;
            List<int> skillLvs = null;
            if (skils.Length > 0)
            {
                skillIds = new List<int>();
                skillLvs = new List<int>();
                foreach (var skil in skils)
                {
                    skillIds.Add(int.Parse(skil.Split('#')[0]));
                    skillLvs.Add(int.Parse(skil.Split('#')[1]));
                }
            }

            // Magic attack is attack plus attack_float_range, and max MP is fixed at 1000. The two
            // power values come from unitPower keyed by serverId, or 0 when there is no entry.
            LoginBattleUnitData data = new LoginBattleUnitData
            {
                serverID = posItem.serverId,
                props = new LoginBattleUnitProperty[]
               {
                        new LoginBattleUnitProperty{ type = PropType.MaxHpBase, value = cellinfo.hp},
                        new LoginBattleUnitProperty{ type = PropType.MaxMpBase, value = 1000},
                        new LoginBattleUnitProperty{ type = PropType.PhysicalAttackBase, value = cellinfo.attack},
                        new LoginBattleUnitProperty{ type = PropType.MagicAttackBase, value = (cellinfo.attack_float_range + cellinfo.attack)},
                        new LoginBattleUnitProperty{ type = PropType.PhysicalDefenseBase, value = cellinfo.armor},
                        new LoginBattleUnitProperty{ type = PropType.MagicDefenseBase, value = cellinfo.magic_defence},
                        new LoginBattleUnitProperty{ type = PropType.MpNormalBase, value = unitPower.ContainsKey(posItem.serverId)? unitPower[posItem.serverId].normalVal:0},
                        new LoginBattleUnitProperty{ type = PropType.MpSkillBase, value = unitPower.ContainsKey(posItem.serverId)? unitPower[posItem.serverId].skillVal:0},
               },
                skillID = skillIds,
                skillLevel = skillLvs,
            };
            // Every stat is set on a fresh component, then Apply is called once after all sets.
            PropertyCompont proper = new PropertyCompont();
            if (data.props != null && data.props.Length > 0)
            {
                foreach (var prop in data.props)
                {
                    proper.Set(prop.type, prop.value);
                }
            }
            proper.Apply();

            SOLRAZORoleAllData all = new SOLRAZORoleAllData();
            all.property = proper;
            all.serverId = posItem.serverId;
            all.roleId = posItem.roleId;
            // Enemies are stored with posIndex -1; their slot is still read from the wave entry
            // when models are placed.
            all.posIndex = _is_enemy ? -1 : posItem.posIndex;
            all.unlockSkills = data.skillID;
            all.skillLevels = data.skillLevel;
            all.isEnemy = _is_enemy;

            roleInfo.Add(posItem.serverId, all);

            // Only enemies get display info, taken from the same monster row and keyed by
            // serverId.
            if (_is_enemy)
            {
                SOLRAZOBattleViewContext.InfoSetting info = new SOLRAZOBattleViewContext.InfoSetting();
                info.icon = cellinfo.monster_icon;
                info.name = cellinfo.name;
                info.blodNum = cellinfo.is_boss_blood;
                infoSetting.Add(posItem.serverId, info);
            }

            // Only player units get a position record, copied from the wave entry.
            if (!_is_enemy)
            {
                heroPos.Add(new SOLRAZORolePosData
                {
                    serverId = posItem.serverId,
                    roleId = posItem.roleId,
                    posIndex = posItem.posIndex
                });
            }
        }
    }

    /// <summary>
    /// 加载战斗单元模型
    /// </summary>
    private void LoadFightUnitModel(SOLRAZORolePosData[] _waves, Dictionary<string, string> _unit_datas, System.Action _call_back,int _totalUnitCount,
        bool _enemy,int _fight_id)
    {
        // Each wave entry is resolved to a prefab through SOLRAZORoleData by roleId. It then
        // either reuses a cached model, is skipped, or starts one async load.
        for (int i = 0; i < _waves.Length; i++)
        {
            SOLRAZORoleData roleData = SOLRAZOLocalDataManager.Instance.GetDataById(_waves[i].roleId, typeof(SOLRAZORoleData)) as SOLRAZORoleData;
            // 先从缓冲中查找角色是否已经加载
            SOLRAZOBeforeLoginCacheUnit.BattleUnitData unitData = cacheUnit.GetCurLoadModelData(_fight_id,roleData.perfabName);
            // A cached model is placed and counted synchronously, so the callback can fire inside
            // this loop before any async load returns.
            if (unitData != null)
            {
                curLoadModelCount++;
                SetObjPosition(unitData);
                if(curLoadModelCount >= _totalUnitCount && _call_back!=null)
                {
                    _call_back();
                }
                continue;
            }

            // Prefabs absent from this fight's table are neither loaded nor counted.
            if (!_unit_datas.ContainsKey(roleData.perfabName))
            {
                continue;
            }
            LoadUnitModelData data = new LoadUnitModelData();
            data.posIndex = _waves[i].posIndex;
            data.effectName = _unit_datas[roleData.perfabName];
            data.perfabName = roleData.perfabName;
            // The callback reads its slot, effect and prefab from the passed LoadUnitModelData
            // rather than from the loop index.
            Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(roleData.perfabName, (game, _obj) =>
            {
                LoadUnitModelData curData = (LoadUnitModelData)_obj;
                game.SetActive(true);
                Vector3 pos = new Vector3(0, 0, 0);
                // Enemy slots are mirrored across the battlefield and moved 1.5 along +x, while
                // player slots move 1.5 along -x. Example: a player slot at x = 4 ends at x = 2.5.
                if (_enemy)
                {
                    pos = SOLRAZO.Battle.SOLRAZOBattleAssistFunction.GetMirrorPosInBattle(oneBattle, SOLRAZO.Battle.SOLRAZOBattleAssistFunction.GetPosByPosIndex(oneBattle, curData.posIndex)).StV3ToV3();
                    pos.x += 1.5f;
                }
                else
                {
                    pos = SOLRAZOBattleAssistFunction.GetPosByPosIndex(oneBattle, curData.posIndex).StV3ToV3();
                    pos.x -= 1.5f;
                }
                game.transform.position = pos;
                // 播放模型特效
                PlayEffect(curData.effectName, pos);
                // Hands the loaded model to the preload cache under its prefab name.
                SOLRAZOBattleCharPreloadCash.Instance.SetCharGo(curData.perfabName, game);
                curLoadModelCount++;
                // Uses >= so reaching or passing the total fires the callback.
                if(curLoadModelCount >= _totalUnitCount && _call_back!=null)
                {
                    _call_back.Invoke();
                }
            }, data);
        }
    }

    /// <summary>
    /// 播放特效
    /// </summary>
    private void PlayEffect(string _effect_name,Vector3 _effect_pos)
    {
        // The effect is placed at the model's position with unit scale, each child particle system
        // is started, and the object is recorded for ClearBattleUnitData.
        GameObject itemObj = Singleton<AssetResourcesMgr>.Instance.LoadEffectObject(_effect_name);
        itemObj.transform.position = _effect_pos;
        itemObj.transform.localScale = Vector3.one;
        ParticleSystem[] parts = itemObj.GetComponentsInChildren<ParticleSystem>();
        effectObjs.Add(itemObj);
        foreach (var particleSystem in parts)
        {
            particleSystem.Play();
        }
    }

    /// <summary>
    /// Places a cached unit with the same offsets as a fresh load, re-activates its unit and effect
    /// objects, and registers the unit object under its GameObject name.
    /// </summary>
    private void SetObjPosition(SOLRAZOBeforeLoginCacheUnit.BattleUnitData _unit_data)
    {
        Vector3 pos = new Vector3(0, 0, 0);
        if (_unit_data.isEnemy)
        {
            pos = SOLRAZO.Battle.SOLRAZOBattleAssistFunction.GetMirrorPosInBattle(oneBattle, SOLRAZO.Battle.SOLRAZOBattleAssistFunction.GetPosByPosIndex(oneBattle, _unit_data.posIndex)).StV3ToV3();
            pos.x += 1.5f;
        }
        else
        {
            pos = SOLRAZOBattleAssistFunction.GetPosByPosIndex(oneBattle, _unit_data.posIndex).StV3ToV3();
            pos.x -= 1.5f;
        }
        _unit_data.unitObj.SetActive(true);
        _unit_data.effectObj.SetActive(true);
        _unit_data.unitObj.transform.position = pos;
        _unit_data.effectObj.transform.position = pos;
        SOLRAZOBattleCharPreloadCash.Instance.SetCharGo(_unit_data.unitObj.name, _unit_data.unitObj);
        // 记录战斗特效对象
        effectObjs.Add(_unit_data.effectObj);
    }
}
