/*
 * Holds one small map's static table rows, its dynamic progress record and the monster groups
 * built from its configuration. InitSmallMapData must run first. It stores the SFightTR row and
 * fight type, looks up the manual and camera rows, and installs a default progress record that
 * server data can later replace through SetSmallMapData. LoadMonsterGroupData reads that row and
 * fight type, and the score and count updates act on the progress record.
 */
using System;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

public class SmallMapData
{
    private MapStatus status;
    private AllMapInfoResponse.FightMap fight_map_indication_data;
    private int fightType;

    public SmallMapData()
    {
    }
    private SFightTR small_map_static_data;

    private fb.SCFightManualTR _sFightManualTR;

    private fb.SFFightCameraTR _sFightCameraTR;

    private fb.SFOtherPointTR _sOtherPointTR;

    private List<MonsterGroupData> _monsterGroupDataList = new List<MonsterGroupData>();

    protected bool isLoadBattleData = false;

    // 当前战斗的类型
    private MapType curSmallMapType;

    public MapStatus Status
    {
        get { return status; }
    }

    //战斗模板ID
    public int FightTempleID { get; set; }

    public int FightType
    {
        get { return fightType; }
    }

    /// <summary>
    /// Returns 0 when no progress record exists, whereas a record made by InitSmallMapData holds -1
    /// until a score is stored.
    /// </summary>
    public int GetFightMapIndiDataScore()
    {
        if (this.fight_map_indication_data == null)
            return 0;
        return this.fight_map_indication_data.score;
    }

    public AllMapInfoResponse.FightMap FightMapIndiData
    {
        get { return this.fight_map_indication_data; }
    }

    public SFightTR smallMapStaticData
    {
        get { return small_map_static_data; }
    }

    public fb.SCFightManualTR SmallMapOtherData
    {
        get { return this._sFightManualTR; }
    }

    public fb.SFFightCameraTR SFFightCameraTR
    {
        get { return this._sFightCameraTR; }
    }

    public fb.SFOtherPointTR SFOtherPointTR
    {
        get { return _sOtherPointTR; }
    }

    //小地图配置的怪物组数据，每个怪物组可能有多个怪物
    public List<MonsterGroupData> MonsterGroupDataList
    {
        get { return _monsterGroupDataList; }
    }

    public MapType CurSmallMapType
    {
        get { return curSmallMapType; }
        set { curSmallMapType = value;}
    }

    public virtual void LoadMonsterGroupData()
    {
        if (!isLoadBattleData)
        {
            // npc_group_id separates groups with '|' and members with '#'. For example,
            // "101#102|201" yields groups 101, 102 and 201 with indexes 0, 1 and 2. An empty
            // segment, such as one left by a trailing '|', makes int.Parse throw a
            // FormatException.
            string[] groupIdArr = small_map_static_data.npc_group_id.Split('|');

            int occurUnitTravelerId = 0;
            int groupIndex = 0;
            for (int i = 0; i < groupIdArr.Length; ++i)
            {
                string[] groups = groupIdArr[i].Split('#');
                for (int j = 0; j < groups.Length; ++j)
                {
                    // occurUnitTravelerId is passed by ref, so a single counter is carried through
                    // every group this loop builds.
                    MonsterGroupData item = new MonsterGroupData(int.Parse(groups[j]), groupIndex, ref occurUnitTravelerId, fightType);
                    if (item != null)
                    {
                        _monsterGroupDataList.Add(item);
                        groupIndex++;
                    }
                }
            }

            // The flag is set only after the whole loop finishes. If parsing throws partway, the
            // flag stays false and the list keeps the groups already added.
            isLoadBattleData = true;
        }
    }

    /// <summary>
    /// 预加载当前战斗的资源
    /// </summary>
    public void PreLoadMonsterMondel()
    {
        // Empties the set of finished event ids so a new battle starts with none recorded.
        finishEventIds.Clear();
    }

    protected HashSet<int> finishEventIds = new HashSet<int>();

    /// <summary>
    /// 初始化小地图的静态数据和动态数据
    /// </summary>
    /// <param name="tr"></param>
    /// <param name="type"></param>
    public void InitSmallMapData(SFightTR tr, int type)
    {
        this.small_map_static_data = tr;
        this.FightTempleID = tr.id;
        this.fightType = type;

        // Stays 0 when the manual row is missing, so the default record then shows no challenges
        // left.
        int win_times_limit = 0;
        //读表
        _sFightManualTR = (fb.SCFightManualTR)LocalDataManager.getInstance().GetDataById(tr.id, typeof(fb.SCFightManualTR));
        if (_sFightManualTR != null)
        {
            _sFightCameraTR = SFightCameraMgr.Instance.GetFightCameraDataById(_sFightManualTR.fight_camera_id);
            win_times_limit = _sFightManualTR.fight_win_times_per_day;
        }
        else
        {
            Debuger.LogError(string.Format("s_fight_manual表 没有id = {0}的关卡", tr.id));
        }

        AllMapInfoResponse.FightMap _ind = new AllMapInfoResponse.FightMap();
        _ind.id = tr.id;
        // -1 means no score yet, so the first score of 0 or more passes the check in
        // UpdateFightScore.
        _ind.score = -1;
        _ind.leftCount = win_times_limit;
        _ind.hardFightResetTimes = 0;
        SetSmallMapData(_ind);
    }

    /// <summary>
    /// 初始化小地图的动态数据
    /// </summary>
    /// <param name="_ind">动态数据</param>
    public void SetSmallMapData(AllMapInfoResponse.FightMap _ind)
    {
        this.fight_map_indication_data = _ind;
    }

    /// <summary>
    /// 设置小地图状态为开放状态
    /// </summary>
    public void SetMapOpen()
    {
        status = MapStatus.OPEN;
    }

    /// <summary>
    /// 更新剩余挑战次数
    /// </summary>
    /// <param name="_time"></param>
    public void UpdateLeftCount(int _time)
    {
        // Does nothing while no progress record exists.
        if (null != fight_map_indication_data)
        {
            fight_map_indication_data.leftCount = _time;
        }
    }

    /// <summary>
    /// 更新小关卡通关系数，仅更新高分数，不更新低分数
    /// </summary>
    /// <param name="_score">通关结果</param>
    public void UpdateFightScore(int _score)
    {
        if (null != fight_map_indication_data)
        {
            // Only raises the score: with 2 stored, an incoming 1 keeps 2 and an incoming 3 stores
            // 3.
            if (_score > fight_map_indication_data.score)
            {
                fight_map_indication_data.score = _score;
            }
        }
    }

    public void ForceCreateUpdateFightScore(int _score)
    {
        // Unlike UpdateFightScore, this creates a blank record when none exists. It then
        // overwrites the score even when the new value is lower.
        if (null == fight_map_indication_data)
        {
            fight_map_indication_data = new AllMapInfoResponse.FightMap();
        }
        fight_map_indication_data.score = _score;
    }

    /// <summary>
    /// 根据类型触发小关卡的战斗事件
    /// </summary>
    public void TriggerFightEventByType(int _type, object _condition)
    {

    }
}
