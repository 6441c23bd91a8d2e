/*
 * Loads hero copy level rows once. It keeps the id-keyed cache and a second index from
 * hero_copy_id to the list of rows sharing it. GetHeroCopyLevelData matches its _type argument
 * against hero_copy_id and returns that stored list. GetHeroCopyLevelById reads the cache
 * directly. Both call LoadData first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using fb;

public class SHeroCopyLevelMgr : DBAbstract
{
    private bool isLoad = false;
    Hashtable cache;
    private Hashtable copyidCache = new Hashtable();
    static SHeroCopyLevelMgr instance;

    public static SHeroCopyLevelMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SHeroCopyLevelMgr();
            }

            return instance;
        }
    }


    public override void LoadData()
    {
        if (isLoad == false)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(SCHeroCopyLevelTR));
            foreach (DictionaryEntry de in cache)
            {
                SCHeroCopyLevelTR tr = de.Value as SCHeroCopyLevelTR;
                // The first row seen for a hero_copy_id creates its list, and later rows with that
                // id are appended to it.
                if (!copyidCache.ContainsKey(tr.hero_copy_id))
                {
                    copyidCache.Add(tr.hero_copy_id, new List<SCHeroCopyLevelTR>());
                }
                List<SCHeroCopyLevelTR> temp = (List<SCHeroCopyLevelTR>)copyidCache[tr.hero_copy_id];
                // Rows join each list in Hashtable enumeration order, which is unspecified. Lists
                // are therefore not ordered by id or level.
                temp.Add(tr);
            }
            isLoad = true;
        }
    }

    public List<SCHeroCopyLevelTR> GetHeroCopyLevelData(int _type)
    {
        LoadData();
        if (copyidCache.ContainsKey(_type))
        {
            // Returns the stored list, not a copy, so a caller that sorts or edits it changes it
            // for every later caller.
            return (List<SCHeroCopyLevelTR>)copyidCache[_type];
        }

        return null;
    }

    public SCHeroCopyLevelTR GetHeroCopyLevelById(int _id)
    {
        LoadData();
        if (cache.ContainsKey(_id))
        {
            return cache[_id] as SCHeroCopyLevelTR;
        }
        return null;
    }
}
