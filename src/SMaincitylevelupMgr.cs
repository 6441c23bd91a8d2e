/*
 * Indexes SCMaincityLevelUpTR rows by level and returns the row for a given level, capping
 * requests at the highest level found. LoadData runs once, recording each level's row id and the
 * maximum level. Lookups then fetch the full row from LocalDataManager by that id.
 */
using System.Collections;

using fb;

public class SMaincitylevelupMgr : DBAbstract
{
    private bool isLoad = false;

    private static SMaincitylevelupMgr instance;

    private int maxLevel = 0;
    public int MaxLevel
    {
        get
        {
            LoadData();
            return maxLevel;
        }
    }

    /// <summary>
    /// Maps level to row id. Hashtable.Add throws ArgumentException if two rows share a level.
    /// </summary>
    private Hashtable cache = new Hashtable();

    public static SMaincitylevelupMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SMaincitylevelupMgr();
            }
            return instance;
        }
    }

    public override void LoadData()
    {
        if (!isLoad)
        {
            cache.Clear();            
            Hashtable tempHastable = LocalDataManager.getInstance().GetDatas(typeof(SCMaincityLevelUpTR));
            maxLevel = 0;
            if (tempHastable != null)
            {
                foreach (object value in tempHastable.Values)
                {
                    SCMaincityLevelUpTR tr = value as SCMaincityLevelUpTR;
                    if (tr == null)
                    {
                        continue;
                    }
                    cache.Add(tr.level,tr.id);
                    if (tr.level > maxLevel)
                    {
                        maxLevel = tr.level;
                    }
                }
            }
            isLoad = true;
        }
    }

    /// <summary>
    /// Example: with levels 1 to 30 loaded, a request for 35 is capped to 30 and returns that row.
    /// A level with no row, such as 0 or a gap, returns null.
    /// </summary>
    public SCMaincityLevelUpTR GetMaincitylevelupDataBylevel(int level)
    {
        LoadData();
        if (level > maxLevel)
        {
            level = maxLevel;
        }
        if (cache.ContainsKey(level))
        {
            return (SCMaincityLevelUpTR)LocalDataManager.getInstance().GetDataById((int)cache[level], typeof(SCMaincityLevelUpTR));
        }
        return null;
    }
}
