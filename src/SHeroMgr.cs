/*
 * Builds in-memory indexes over the hero table. For each row with type 1 and a non-empty
 * compose_need_item, it records hero id to item id, item id to count, and ordered lists of hero
 * ids and rows. LoadData runs once and follows the table's stored order; GetAllHeroIds and
 * GetAllHeroStaticDatas call it first. The two chip lookups do not call LoadData, so they return 0
 * or -1 until something else has loaded. The name and rate-type queries scan the full hero table
 * on each call.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using fb;

public class SHeroMgr : DBAbstract
{
    private bool isLoad = false;
    private static SHeroMgr instance;
    /// <summary>
    /// Maps item id to required count, both parsed from compose_need_item.
    /// </summary>
    private Hashtable id_num = new Hashtable();
    /// <summary>
    /// Maps hero id to item id. GetChipNumByHeroId chains it with id_num.
    /// </summary>
    private Hashtable hero_item = new Hashtable();
    List<int> allHeros = new List<int>();
    List<SCHeroTR> allHeroTR = new List<SCHeroTR>();

    public static SHeroMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SHeroMgr();
            }

            return instance;
        }
    }


    public override void LoadData()
    {
        if (isLoad == false)
        {
            id_num.Clear();
            hero_item.Clear();
            LocalData.BasicDataLoader dataLoader = LocalDataManager.getInstance().GetDataLoader(typeof(SCHeroTR));
            if (dataLoader != null)
            {
                // Reads rows by index from the table object, so allHeros and allHeroTR follow
                // table order rather than Hashtable order.
                SCHeroTB tb = (SCHeroTB)dataLoader.GetTB();
                if (tb != null && tb.SCHeroTBSLength > 0)
                {
                    for (int i = 0; i < tb.SCHeroTBSLength; ++i)
                    {
                        SCHeroTR tr = tb.SCHeroTBS(i);
                        if (tr.type == 1 && !string.IsNullOrEmpty(tr.compose_need_item))
                        {
                            // A value such as "2001#30" gives item 2001 with count 30, so this
                            // hero maps to 2001 and 2001 maps to 30. int.Parse throws if either
                            // part is not an integer.
                            string[] temp = tr.compose_need_item.Split('#');
                            // Add throws on a repeated item id, so two qualifying heroes with the
                            // same item stop the load partway, with isLoad still false.
                            id_num.Add(int.Parse(temp[0]), int.Parse(temp[1]));
                            allHeros.Add(tr.id);
                            allHeroTR.Add(tr);
                            hero_item.Add(tr.id, int.Parse(temp[0]));
                        }
                    }
                }
            }

            isLoad = true;
        }
    }

    /// <summary>
    /// A two-step lookup: hero id to item id, then item id to count. Returns 0 if either step
    /// misses.
    /// </summary>
    public int GetChipNumByHeroId(int _id)
    {
        if (hero_item.ContainsKey(_id))
        {
            int _itemId = (int)hero_item[_id];
            if (id_num.ContainsKey(_itemId))
            {
                return (int)id_num[_itemId];
            }
        }

        return 0;
    }

    public int GetChipIdByHeroId(int _id)
    {
        if (hero_item.ContainsKey(_id))
        {
            return (int)hero_item[_id];
        }
        return -1;
    }

    public List<int> GetAllHeroIds()
    {
        LoadData();
        return allHeros;
    }

    /// <summary>
    /// Reads straight from LocalDataManager, so it also finds heroes excluded by the type 1 filter
    /// in LoadData.
    /// </summary>
    public SCHeroTR GetHeroDataById(int id)
    {
        return (SCHeroTR)LocalDataManager.getInstance().GetDataById(id, typeof(SCHeroTR));
    }

    public List<SCHeroTR> GetAllHeroStaticDatas()
    {
        LoadData();
        return allHeroTR;
    }

    /// <summary>
    ///  模糊匹配
    /// </summary>
    /// <param name="name"> 名字 </param>
    public List<SCHeroTR> GetHeroByName(string name)
    {
        List<SCHeroTR> Lists = new List<SCHeroTR>();
        IDictionaryEnumerator enumerator = LocalDataManager.getInstance().GetDatas(typeof(SCHeroTR)).GetEnumerator();
        while (enumerator.MoveNext())
        {
            SCHeroTR tr = (SCHeroTR)enumerator.Value;
            // IndexOf(string) is a culture-sensitive substring search. An empty name matches every
            // hero.
            if (tr.name.IndexOf(name) != -1)
            {
                Lists.Add(tr);
            }
        }
        return Lists;
    }

    public List<SCHeroTR> GetHeroListByRateType(int _ratetype)
    {
        LoadData();
        List<SCHeroTR> ret = new List<SCHeroTR>();
        IDictionaryEnumerator enumerator = LocalDataManager.getInstance().GetDatas(typeof(SCHeroTR)).GetEnumerator();
        while (enumerator.MoveNext())
        {
            SCHeroTR tr = (SCHeroTR)enumerator.Value;
            // Rate type 4 is widened to take in 5. Asking for 4 returns type-1 heroes with
            // rate_type 4 or 5, while asking for 5 returns only rate_type 5.
            if (_ratetype == 4 && tr.type == 1)
            {
                if (tr.rate_type == 4 || tr.rate_type == 5)
                {
                    ret.Add(tr);
                }
            }
            else if (tr.rate_type == _ratetype && tr.type == 1)
            {
                ret.Add(tr);
            }
        }
        return ret;
    }
}
