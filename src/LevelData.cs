/*
 * Stores level reward entries both as a list and as an int-keyed dictionary, and sorts them with
 * LevelRewardSort. The two collections are independent. Each setter replaces one reference
 * outright, so callers must keep the list and dictionary in step themselves.
 */
using fb;
using System.Collections.Generic;

public class LevelData
{
    private List<LevelBaseData> level_data = new List<LevelBaseData>();
    private Dictionary<int,LevelBaseData> leve_dic = new Dictionary<int, LevelBaseData>();

    public List<LevelBaseData> Level_data
    {
        get
        {
            return level_data;
        }
    }

    public Dictionary<int, LevelBaseData> Leve_dic
    {
        get
        {
            return leve_dic;
        }
    }
    public void SetLevelData(List<LevelBaseData> _data)
    {
        level_data = _data;
    }

    public void SetLevelDic(Dictionary<int, LevelBaseData> _dic)
    {
        leve_dic = _dic;
    }
    

}

public class LevelBaseData
{
    public int levelInfo;
    public string prizeInfo;
    public int state;
    public string prizeCount;
    public int count;
    public int id;
    public string icon;
    public string name;
    public string quality;
    public string des;
   
}
/// <summary>
/// 更长的排序
/// </summary>
public class LevelRewardSort : IComparer<LevelBaseData>
{
    /// <summary>
    /// Sorts ascending by state, then by levelInfo. For example, (state 0, level 20) comes before
    /// (state 1, level 5), and within state 0 level 5 comes before level 20. Equal state and level
    /// compare as 0.
    /// </summary>
    public int Compare(LevelBaseData a, LevelBaseData b)
    {
        if(a.state > b.state)
        {
            return 1;
        }
        else if (a.state == b.state)
        {
            if (a.levelInfo > b.levelInfo)
            {
                return 1;
            }
            else if (a.levelInfo == b.levelInfo)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }
        else
        {
            return -1;
        }
    }
    
}
