/*
 * Loads the SCReturnSevenDaysTR table once and keeps it in two forms: the raw Hashtable and a list
 * sorted by ascending id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using fb;
public class SReturnSevenDaysMgr : DBAbstract
{
    private bool isLoad = false;
    System.Collections.Hashtable dic;
    private List<SCReturnSevenDaysTR> cache = new List<SCReturnSevenDaysTR>();
    private static SReturnSevenDaysMgr instance = null;
    public SReturnSevenDaysMgr() { }
    public static SReturnSevenDaysMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SReturnSevenDaysMgr();
            }
            return instance;
        }
    }

    public override void LoadData()
    {
        if (!isLoad)
        {
            cache.Clear();
             dic  = LocalDataManager.getInstance().GetDatas(typeof(SCReturnSevenDaysTR));
            foreach (DictionaryEntry item in dic)
            {
                SCReturnSevenDaysTR tr = item.Value as SCReturnSevenDaysTR;
                cache.Add(tr);
            }
            // Sorting gives the list a fixed order, which Hashtable enumeration does not.
            cache.Sort((x, y) => x.id.CompareTo(y.id));
            isLoad = true;
        }
    }
    /// <summary>
    /// Returns the cached list itself, not a copy, so any change a caller makes stays there for
    /// later callers.
    /// </summary>
    public List<SCReturnSevenDaysTR> GetRewardData() {
        LoadData();
        return cache;
    }
    /// <summary>
    /// Also returns the shared Hashtable instance that LoadData stored.
    /// </summary>
    public Hashtable GetRewardDic() {
        LoadData();
        return dic;
    }
}
