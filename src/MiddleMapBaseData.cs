/*
 * Holds the parsed state of one middle map: its table row, map type, the ids of its fight maps,
 * its open and pass status, and the indices of rewards already claimed. Callers fill it through
 * AddFightMap, the award methods and the status setters. IsFriest looks up each fight map in
 * MapManager to decide which one sorts first.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 中地图解析数据
/// </summary>
public class MiddleMapBaseData {
   
    protected fb.SCMiddlemapTR tr;
    protected MapStatus status; // 开启状态 no use
    protected int middlePassStatus; //通关状态: 0.未开，1.开启，2.三星通关
    protected MapType type;   //地图类型
    protected List<int> fight_map_list = new List<int>();  // 装着小地图和小地图子界面
    /// <summary>
    /// InitialAwardIndex can set this to null, so readers check for null and AddAwardIndex
    /// recreates the list.
    /// </summary>
    private List<int> awardIndex;//奖励索引

    public MiddleMapBaseData(fb.SCMiddlemapTR _tr, MapType _type) {
        tr = _tr;
        type = _type;
        awardIndex = new List<int>();
    }


    public fb.SCMiddlemapTR MiddleMapData
    {
        get { return tr; }       
    }

    public MapStatus Status
    {
        get { return status; }
      
    }

    public int MiddlePassStatus {
        get { return middlePassStatus; }
    }

    public MapType Type
    {
        get { return type; }
       
    }

    /// <summary>
    /// 地图数据
    /// </summary>
    public List<int> FightMapList
    {
        get { return fight_map_list; }
           
    }

    /// <summary>
    /// 奖励列表
    /// </summary>
    public List<int> AwardIndex
    {
        get {return awardIndex;}
    }

    /// <summary>
    /// 领取的奖励的个数
    /// </summary>
    public int AwardCount
    {
        // Returns 0 when the list is null.
        get
        {
            int temp = 0;
            if (awardIndex != null)
            {
                temp = awardIndex.Count;
            }
            return temp;
        }
    }

    public void AddFightMap(int _id)
    {      
        fight_map_list.Add(_id);        
    }

    /// <summary>
    /// 初始化当前领取的奖励列表
    /// </summary>
    /// <param name="_times"></param>
    public void InitialAwardIndex(List<int> _times)
    {
        // Stores the caller's list itself, so later AddAwardIndex calls also change that list.
        awardIndex = _times;
    }

    /// <summary>
    /// 增加一个奖励
    /// </summary>
    /// <param name="_index"></param>
    public void AddAwardIndex(int _index)
    {

        if (awardIndex == null)
        {
            awardIndex = new List<int>();
        }
        awardIndex.Add(_index);
    }

    public bool CheckAwardIndex(int _index)
    {       
        if (awardIndex != null && awardIndex.Contains(_index))
        {
            return true;
        }
        else {
            return false;
        }
    }

    /// <summary>
    /// 检查奖励是否已经领取
    /// </summary>
    /// <param name="_index"></param>
    /// <returns></returns>
    public bool CheckIsNoReward(int _index) {
        // Gives the same result as CheckAwardIndex: true only when the list exists and contains
        // the index.
        if (awardIndex == null)
        {
            return false;
        }
        if (awardIndex.Contains(_index))
        {
            return true;
        }
        else {
            return false;
        }
    }

    public void SetOpenState()
    {
        status = MapStatus.OPEN;
       
    }

    public void SetMiddlePassStatus(int _status_val) {
        middlePassStatus = _status_val;
    }

    public void UpdateMiddleMapBaseData()
    {
        
    }


    /// <summary>
    /// Returns the status from before the call and promotes 1 to 2. For example, status 1 returns 1
    /// and leaves 2; statuses 0 and 2 are returned unchanged.
    /// </summary>
    public int PrefectCustoms() {
        int temp = middlePassStatus;
        if (middlePassStatus == 1)
        {
            middlePassStatus = 2;
        }
        return temp;
    }

    /// <summary>
    /// Collects the table row for each fight map id and sorts the rows by ascending sort_weight.
    /// Returns true only when the lowest-weight row's id equals _fight_id, and false when the map
    /// has no fight maps. List.Sort is not stable, so the order of rows with equal weights is not
    /// fixed.
    /// </summary>
    public bool IsFriest(int _fight_id , int _diff_type)
    {
        List<fb.SCFightManualTR> diff_fightlist = new List<fb.SCFightManualTR>();
        for (int i = 0; i < fight_map_list.Count; i++)
        {
            SmallMapData temp_map_data = MapManager.Instance.GetNormalSmallMapData(fight_map_list[i]);
            diff_fightlist.Add(temp_map_data.SmallMapOtherData);
        }
        diff_fightlist.Sort(delegate (fb.SCFightManualTR x, fb.SCFightManualTR y) { return x.sort_weight.CompareTo(y.sort_weight); });
        if (diff_fightlist.Count > 0 && diff_fightlist[0].id == _fight_id)
        {
            return true;
        }
        return false;
    }
}
