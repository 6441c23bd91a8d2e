/*
 * Lazily loads the SCReturnTR table once, through a singleton, and returns the row for an id, or
 * null when the table has no such key.
 */
using UnityEngine;
using System.Collections;
using fb;
public class SReturnMgr : DBAbstract
{
    private bool isLoad = false;
    Hashtable cache;
    private static SReturnMgr instance = null;
    public SReturnMgr() { }
    public static SReturnMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SReturnMgr();
            }
            return instance;
        }
    }

    public override void LoadData()
    {
        if (!isLoad)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(SCReturnTR));
            isLoad = true;
        }
    }

    public SCReturnTR GetReturnById(int _id)
    {
        LoadData();
        // The int argument is boxed, so it matches only keys that the table stores as int.
        if (cache.ContainsKey(_id))
        {
            return (SCReturnTR)cache[_id];
        }
        return null;
    }
}
