/*
 * Lazily loads the SCPlatformRewardTR table into a Hashtable once, through a singleton, and
 * returns a row by id, or null when the table has no such key.
 */
using UnityEngine;
using System.Collections;
using fb;
public class SPlatformRewardMgr : DBAbstract 
{
    private bool isLoad = false;
    Hashtable cache;
    private static SPlatformRewardMgr instance=null;
    public SPlatformRewardMgr() { }
    public static SPlatformRewardMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance=new SPlatformRewardMgr();
            }
            return instance;
        }
    }
    public override void LoadData()
    {
        if (!isLoad)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(SCPlatformRewardTR));
            isLoad = true;
        }
    }
    public SCPlatformRewardTR GetPlatFormRewardDataById(int id)
    {
        LoadData();
        SCPlatformRewardTR st=null;
        // The int id is boxed, so it matches only keys that the table stores as int.
        if (cache.ContainsKey(id))
        {
            st = (SCPlatformRewardTR)cache[id];
        }
        return st;
    }
}
