/*
 * Loads the fight manual table once into an id-keyed cache and answers lookups by id or by middle
 * map. Each public method calls LoadData first, so the cache is filled on first use. The
 * middle-map query scans every row and returns a new list sorted by ascending sort_weight. That
 * list is empty when nothing matches.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using fb;

public class SFightManualMgr : DBAbstract
{
    private bool isLoad = false;
    Hashtable cache;
    static SFightManualMgr instance;

    public static SFightManualMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SFightManualMgr();
            }

            return instance;
        }
    }


    public override void LoadData()
    {
        if (isLoad == false)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(SCFightManualTR));
            isLoad = true;
        }
    }

    public SCFightManualTR GetFightManualById(int _id)
    {
        LoadData();
        if (cache.ContainsKey(_id))
        {
            return (SCFightManualTR)cache[_id];
        }

        return null;
    }

    public List<SCFightManualTR> GetSortFightDataByMiddleMapID(int _middleMapID)
    {
        LoadData();
        List<SCFightManualTR> temp = new List<SCFightManualTR>();
        IDictionaryEnumerator enumerator = cache.GetEnumerator();
        while (enumerator.MoveNext())
        {
            // This direct cast throws if a stored value is not an SCFightManualTR.
            SCFightManualTR tr = (SCFightManualTR)enumerator.Value;
            if (tr.middle_map_id == _middleMapID)
            {
                temp.Add(tr);
            }
        }

        if (temp != null && temp.Count > 0)
        {
            // Hashtable enumeration order is unspecified, so this sort is what gives callers a
            // predictable order. List.Sort is not stable, so rows with equal sort_weight may still
            // come out in either order.
            temp.Sort((SCFightManualTR a, SCFightManualTR b) =>
            {
                return a.sort_weight.CompareTo(b.sort_weight);
            });
        }

        return temp;
    }
}
