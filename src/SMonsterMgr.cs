/*
 * Caches SMonsterTR records by monster id, filled from the FlatBuffers data asset of one level at
 * a time. PreloadMonsterData adds records, lookups read only that cache, and ReleaseMonsterData
 * empties it. LoadData does nothing, so lookups made before a preload find nothing.
 */
using fb;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SMonsterMgr:DBAbstract
{
    bool isLoad = false;

    private static SMonsterMgr instance;
	
    public static SMonsterMgr Instance
	{
        get
        {
			if(instance == null)
            {
				instance = new SMonsterMgr();
			}
			return instance;
		}
	}

    /// <summary>
    /// Null until the first preload, and null again after a release.
    /// </summary>
    private Dictionary<long, SMonsterTR> dataCache;	
    private SMonsterMgr()
    {

    }

    /// <summary>
    /// Never returns null. A non-numeric id and a missing monster both produce a blank new
    /// SMonsterTR.
    /// </summary>
    public SMonsterTR GetMonsterById(string id, int type = 0)
    {
        long a;
        if (long.TryParse(id, out a))
        {
            return GetMonsterById(a, type);
        }
        return new SMonsterTR();
    }

    /// <summary>
    /// Records already cached are kept, so when two levels share a monster id the first level
    /// loaded wins. UnloadData runs even when the asset was missing.
    /// </summary>
    public void PreloadMonsterData(int levelId)
    {
        if (dataCache == null)
        {
            dataCache = new Dictionary<long, SMonsterTR>();
        }
        string path= string.Format("bfdata_{0}", levelId);
        var textAsset = ResourceSys.ResMgr.Instance.LoadDataText(path,false);
        if (textAsset != null)
        {
            var bfDataTB = SFMonster1TB.GetRootAsSFMonster1TB(new FlatBuffers.ByteBuffer(textAsset.bytes));
            if (bfDataTB != null)
            {
                for (int i = 0, max = bfDataTB.SFMonster1TBSLength; i < max; i++)
                {
                    var bfDataData = bfDataTB.SFMonster1TBS(i);
                    if (bfDataData != null && !dataCache.ContainsKey(bfDataData.monster_id))
                    {
                        SMonsterTR bfData = new SMonsterTR();
                        bfData.SetData(bfDataData);
                        dataCache.Add(bfData.monster_id, bfData);
                    }
                }
            }
        }
        ResourceSys.ResMgr.Instance.UnloadData(false);
    }

    public void ReleaseMonsterData()
    {
        if (dataCache != null)
        {
            dataCache.Clear();
            dataCache = null;
        }
        // Forces a full garbage collection right after the cache is dropped.
        GC.Collect();
    }

    public override void LoadData()
    {

    }

    /// <summary>
    /// The type argument plays no part in this lookup.
    /// </summary>
    private SMonsterTR GetMonsterById(long id, int type)
    {
        if (dataCache != null && dataCache.ContainsKey(id))
        {
            return dataCache[id];
        }
        return new SMonsterTR();
    }
}
