/*
 * Loads the item table once into an id-keyed cache. It serves single rows, the full list, a
 * name-filtered list, and an item's icon name, and every lookup goes through LoadData first.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using fb;

public class SItemMgr : DBAbstract
{
    private bool isLoad = false;
    Hashtable cache;
    static SItemMgr instance;

    public static SItemMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SItemMgr();
            }

            return instance;
        }
    }


    public override void LoadData()
    {
        if (isLoad == false)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(SCItemTR));
            isLoad = true;
        }
    }

    public SCItemTR GetItemDataById(int id)
    {
        LoadData();

        if (cache.ContainsKey(id))
        {
            return (SCItemTR)cache[id];
        }

        return null;
    }

    /// <summary>
    /// With a null or empty _str, every item is returned. Otherwise only rows whose name contains
    /// _str, found by culture-sensitive IndexOf, are returned. The result is always a new list,
    /// empty when nothing matches, in Hashtable enumeration order.
    /// </summary>
    public List<SCItemTR> GetAllItems(string _str = null)
    {
        LoadData();

        List<SCItemTR> temp = new List<SCItemTR>();
        if (cache.Count > 0)
        {
            if (string.IsNullOrEmpty(_str))
            {
                foreach (DictionaryEntry de in cache)
                {
                    temp.Add((SCItemTR)de.Value);
                }
            }
            else
            {
                foreach (DictionaryEntry de in cache)
                {
                    SCItemTR tr = (SCItemTR)de.Value;
                    if (tr.name.IndexOf(_str) != -1)
                    {
                        temp.Add(tr);
                    }
                }
            }
        }

        return temp;
    }

    /// <summary>
    /// The same lookup as GetItemDataById under another name, taking an item id.
    /// </summary>
    public SCItemTR GetLevelItemID(int item_id)
    {
        LoadData();

        if (cache.ContainsKey(item_id))
        {
            return (SCItemTR)cache[item_id];
        }

        return null;
    }

    /// <summary>
    /// 获得道具图标UI资源名字
    /// </summary>
    /// <param name="_id">道具ID</param>
    /// <returns></returns>
    public string GetItemIcon(int _id)
    {
        // Returns null when the item is missing. An existing item returns whatever its icon field
        // holds.
        SCItemTR tr = GetItemDataById(_id);

        if (tr != null)
        {
            return tr.icon;
        }
        else
        {
            return null;
        }
    }
}
