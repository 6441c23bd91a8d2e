/*
 * Sets up the login-stage battle units with fixed model placement. InitBattleUnitData fills a
 * table of prefab names with world positions and rotations per fight id. InitBattleUnit registers
 * the first wave of the enemy battlefield, then the player battlefield, as SOLRAZORoleAllData
 * built from monster-table rows. Starting power is chosen by a switch on the monster id. Models
 * are then loaded only for the enemy fight id, at the table's positions rather than battlefield
 * slots, and the caller's action runs when the last of those async loads completes.
 */
using IXMENEX.PropertySys;
using SOLRAZO.Battle;
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOBeforeLoginUnit
{
    /// <summary>
    /// Stat entry pairing a property type with its base value; SetBattleUnitData sets each one on a
    /// PropertyCompont.
    /// </summary>
    [System.Serializable]
    public class LoginBattleUnitProperty
    {
        public PropType type;
        public float value;
    }

    /// <summary>
    /// Per-unit record; skillID and skillLevel are index-aligned, and both are null when the
    /// monster lists no skills.
    /// </summary>
    [System.Serializable]
    public class LoginBattleUnitData
    {
        public string serverID;
        public List<int> skillID;
        public List<int> skillLevel;
        public LoginBattleUnitProperty[] props;
    }

    /// <summary>
    /// One model to load: its prefab name, plus the world position and local Euler angles applied
    /// as soon as it arrives.
    /// </summary>
    [System.Serializable]
    public class FightUnitData
    {
        public string prefab_name;
        public Vector3 init_pos;
        public Vector3 init_euler_angles;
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
    /// 战场数据
    /// </summary>
    private Dictionary<int, List<FightUnitData>> fightUnits = new Dictionary<int, List<FightUnitData>>();
    private OneBattle oneBattle;

    public Dictionary<string, SOLRAZORoleAllData> RoleInfo
    {
        get { return roleInfo; }
    }

    public List<SOLRAZORolePosData> HeroPos
    {
        get { return heroPos; }
    }

    /// <summary>
    /// 初始化战斗单元数据
    /// </summary>
    public void InitBattleUnitData()
    {
        // Keys are fight ids, and each entry lists that fight's models with absolute positions.
        // Dictionary.Add throws on a repeated key, so a second call needs ClearBattleUnitData
        // first.
        fightUnits.Add(10002, new List<FightUnitData>()
        {
            new FightUnitData()
            {
                 prefab_name = "m_122_mh_p",
                 init_pos = new Vector3(7.75f,0,1.54f),
                 init_euler_angles = new Vector3(0,-90,0)
            },
            new FightUnitData()
            {
                 prefab_name = "m_121_clsn_p",
                 init_pos = new Vector3(8.02f,0,-1.48f),
                 init_euler_angles = new Vector3(0,-90,0)
            },
            new FightUnitData()
            {
                 prefab_name = "m_115_txhh_p",
                 init_pos = new Vector3(12.75f,0,0f),
                 init_euler_angles = new Vector3(0,-90,0)
            }
        });

        fightUnits.Add(10004, new List<FightUnitData>()
        {
            new FightUnitData()
            {
                 prefab_name = "h_31_tzls_p",
                 init_pos = new Vector3(-3,0,1.5f),
                 init_euler_angles = new Vector3(0,0,0)
            },
            new FightUnitData()
            {
                 prefab_name = "h_37_yl_p",
                 init_pos = new Vector3(-5.5f,0,1.5f),
                 init_euler_angles = new Vector3(0,0,0)
            },
            new FightUnitData()
            {
                 prefab_name = "m_28_yx_p",
                 init_pos = new Vector3(9f,0,0),
                 init_euler_angles = new Vector3(0,-90,0)
            },
            new FightUnitData()
            {
                 prefab_name = "m_117_fltq_p",
                 init_pos = new Vector3(13.5f,0,0),
                 init_euler_angles = new Vector3(0,-90,0)
            }
        });

        fightUnits.Add(100006, new List<FightUnitData>()
        {
            new FightUnitData()
            {
                 prefab_name = "h_31_tzls_p",
                 init_pos = new Vector3(-3,0,1.5f),
                 init_euler_angles = new Vector3(0,0,0)
            },
            new FightUnitData()
            {
                 prefab_name = "h_37_yl_p",
                 init_pos = new Vector3(-5.5f,0,1.5f),
                 init_euler_angles = new Vector3(0,0,0)
            }
        });
    }

    /// <summary>
    /// 初始化战斗单元
    /// </summary>
    public void InitBattleUnit(OneBattle _one_battle,int _enemy_fight_id,int _player_fight_id,System.Action _action)
    {
        oneBattle = _one_battle;

        // Created lazily and kept across calls; a serverId seen before is skipped on later calls.
        if (roleInfo == null)
        {
            roleInfo = new Dictionary<string, SOLRAZORoleAllData>();
        }
        if (heroPos == null)
        {
            heroPos = new List<SOLRAZORolePosData>();
        }

        // Enemy registration runs before the player one, so a serverId in both waves stays an
        // enemy and gets no heroPos entry.
        SetEnemyFightUnit(_enemy_fight_id);
        SetPlayerFightUnit(_player_fight_id);
        // Only the enemy fight id is passed, so models come from that fight's table entry alone.
        StartLoadFightUnitModel(_enemy_fight_id,_action);
    }

    /// <summary>
    /// 设置敌人战斗单元
    /// </summary>
    private void SetEnemyFightUnit(int _enemy_fight_id)
    {
        SOLRAZOBattleFieldData fightFiledData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(_enemy_fight_id);
        // A battlefield with no waves registers nothing; otherwise only waves[0] is used.
        if(fightFiledData.waves == null || fightFiledData.waves.Length <1)
        {
            return;
        }
        foreach (SOLRAZORolePosData roleItem in fightFiledData.waves[0])
        {
            if (roleInfo.ContainsKey(roleItem.serverId))
            {
                continue;
            }

            SetBattleUnitData(roleItem, true);
        }
    }

    /// <summary>
    /// 设置玩家战斗单元
    /// </summary>
    private void SetPlayerFightUnit(int _player_fight_id)
    {
        SOLRAZOBattleFieldData playerFiledData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(_player_fight_id);
        if (playerFiledData.waves == null || playerFiledData.waves.Length < 1)
        {
            return;
        }
        foreach (SOLRAZORolePosData roleItem in playerFiledData.waves[0])
        {
            if (roleInfo.ContainsKey(roleItem.serverId))
            {
                continue;
            }

            SetBattleUnitData(roleItem, false);

            // Position record copied from the wave entry, kept for player units only.
            heroPos.Add(new SOLRAZORolePosData
            {
                serverId = roleItem.serverId,
                roleId = roleItem.roleId,
                posIndex = roleItem.posIndex
            });
        }
    }

    /// <summary>
    /// 开始加载战斗单元模型
    /// </summary>
    private void StartLoadFightUnitModel(int _fight_id, System.Action _call_back)
    {
        // Local counter captured by every load callback; each call to this method starts its own
        // count.
        int curLoadModelCount = 0;

        if (fightUnits.ContainsKey(_fight_id))
        {
            List<FightUnitData> units = fightUnits[_fight_id];
            // Example: fight 10004 has 4 entries, so the callback runs when the fourth model
            // arrives, in whatever order the loads complete.
            for (int i = 0; i < units.Count; i++)
            {
                // The FightUnitData is passed as the user object and cast back, so each callback
                // applies its own entry.
                Singleton<AssetResourcesMgr>.Instance.LoadModelAsync(units[i].prefab_name, (game, _obj) =>
                {
                    FightUnitData data = (FightUnitData)_obj;
                    game.SetActive(true);
                    game.transform.position = data.init_pos;
                    game.transform.localEulerAngles = data.init_euler_angles;
                    SOLRAZOBattleCharPreloadCash.Instance.SetCharGo(data.prefab_name, game);
                    curLoadModelCount++;
                    if (curLoadModelCount >= units.Count && _call_back != null)
                    {
                        _call_back();
                    }
                }, units[i]);
            }
        }
        else if (_call_back != null)
        {
            _call_back();
        }
    }

    /// <summary>
    /// 设置战斗单元数据
    /// </summary>
    private void SetBattleUnitData(SOLRAZORolePosData _pos_data, bool _is_enemy)
    {
        SMonsterTR cellinfo = SMonsterMgr.Instance.GetMonsterById(_pos_data.serverId);
        // A row with id 0 or below is logged, and the unit is not registered.
        if (cellinfo.id <=0)
        {
            Debuger.LogError(string.Format("serverID:{0} 在monster表中不存在！", _pos_data.serverId));
            return;
        }

        // Skill text is split on '|' with empty entries dropped, then each entry on '#' into id
        // and level. An entry without '#' makes the [1] index throw, and non-numeric parts make
        // int.Parse throw.
        string [] skils = cellinfo.skill.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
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

        float normalVal = 0;
        float skillVal = 0;

        long monsterId = cellinfo.monster_id;

        // Power comes from the monster id: the listed ids get a normal value of 120, 140 or 160
        // and a skill value of 0, and any other id keeps 0 for both.
        switch (monsterId)
        {
            case 10001204101:
                normalVal = 120;
                skillVal = 0;
                break;
            case 10003204102:
                normalVal = 120;
                skillVal = 0;
                break;
            case 10003203101:
                normalVal = 140;
                skillVal = 0;
                break;
            case 10003203701:
                normalVal = 160;
                skillVal = 0;
                break;
            case 10005204103:
                normalVal = 120;
                skillVal = 0;
                break;
            case 10005203102:
                normalVal = 140;
                skillVal = 0;
                break;
            case 10005203702:
                normalVal = 160;
                skillVal = 0;
                break;
            default:
                break;
        }

        // Magic attack is attack plus attack_float_range, and max MP is fixed at 1000.
        LoginBattleUnitData data = new LoginBattleUnitData
        {
            serverID = _pos_data.serverId,
            props = new LoginBattleUnitProperty[]
            {
                        new LoginBattleUnitProperty{ type = PropType.MaxHpBase, value = cellinfo.hp},
                        new LoginBattleUnitProperty{ type = PropType.MaxMpBase, value = 1000},
                        new LoginBattleUnitProperty{ type = PropType.PhysicalAttackBase, value = cellinfo.attack},
                        new LoginBattleUnitProperty{ type = PropType.MagicAttackBase, value = (cellinfo.attack_float_range + cellinfo.attack)},
                        new LoginBattleUnitProperty{ type = PropType.PhysicalDefenseBase, value = cellinfo.armor},
                        new LoginBattleUnitProperty{ type = PropType.MagicDefenseBase, value = cellinfo.magic_defence},
                        new LoginBattleUnitProperty{ type = PropType.MpNormalBase, value = normalVal},
                        new LoginBattleUnitProperty{ type = PropType.MpSkillBase, value = skillVal},
            },
            skillID = skillIds,
            skillLevel = skillLvs,
        };
        // All stats are set first, and Apply is called once afterwards.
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
        all.serverId = _pos_data.serverId;
        all.roleId = _pos_data.roleId;
        // Enemies are stored with posIndex -1.
        all.posIndex = _is_enemy ? -1 : _pos_data.posIndex;
        all.unlockSkills = data.skillID;
        all.skillLevels = data.skillLevel;
        all.isEnemy = _is_enemy;

        roleInfo.Add(_pos_data.serverId, all);
    }

    /// <summary>
    /// 清理战斗单元数据
    /// </summary>
    public void ClearBattleUnitData()
    {
        // Empties the collections but keeps the collection objects; loaded models are not touched
        // here.
        heroPos.Clear();
        roleInfo.Clear();
        fightUnits.Clear();
    }
}
