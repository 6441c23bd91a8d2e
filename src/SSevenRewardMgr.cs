/*
 * Loads the SCSevenRewardTR table once into a list sorted by ascending id, and every call returns
 * that same list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using fb;
public class SSevenRewardMgr : DBAbstract 
{
    private bool isLoad = false;
    private List<SCSevenRewardTR> cache = new List<SCSevenRewardTR>();
    private static SSevenRewardMgr instance=null;
    public SSevenRewardMgr() { }
    public static SSevenRewardMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance=new SSevenRewardMgr();
            }
            return instance;
        }
    }

    public override void LoadData()
    {
        if (!isLoad)
        {
            cache.Clear();
            System.Collections.Hashtable rewardTab = LocalDataManager.getInstance().GetDatas(typeof(SCSevenRewardTR));
            // A null or empty table leaves the list empty but still marks the load as done, so the
            // load is never retried.
            if (rewardTab!=null&&rewardTab.Count>0)
            {
                foreach (DictionaryEntry item in rewardTab)
                {
                    cache.Add((SCSevenRewardTR)item.Value);
                }
            }
            cache.Sort((x,y)=>x.id.CompareTo(y.id));
            isLoad = true;
        }
    }
    /// <summary>
    /// Returns the shared cached list, not a copy. For example, rows with ids 3, 1 and 2 come back
    /// ordered 1, 2, 3.
    /// </summary>
    public List<SCSevenRewardTR> GetRewardData() {
        LoadData();
        return cache;
    }
}
