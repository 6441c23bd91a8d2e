/*
 * Groups hero wake-up rows by hero_id on first load. The id-keyed table is kept as cacheDic and
 * the per-hero lists as cache. A hero's rows come back either as the stored list or as a copy
 * ordered by a comparer over pre_tree and next_tree. GetPropertyVal separately sums the first few
 * entries of a per-level value array.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using fb;

public class SHeroWakeUpMgr : DBAbstract
{
    private bool isLoad = false;
    /// <summary>
    /// The id-keyed table as returned by LocalDataManager. GetSingleDataById reads it directly.
    /// </summary>
    Hashtable cacheDic;
    /// <summary>
    /// Maps hero_id to a list of its rows, in Hashtable enumeration order.
    /// </summary>
    Hashtable cache = new Hashtable();

    static SHeroWakeUpMgr instance;

    public static SHeroWakeUpMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SHeroWakeUpMgr();
            }

            return instance;
        }
    }


    public override void LoadData()
    {
        if (isLoad == false)
        {
            cacheDic = LocalDataManager.getInstance().GetDatas(typeof(SCHeroWakeUpTR));
            foreach (DictionaryEntry de in cacheDic)
            {
                SCHeroWakeUpTR tr = de.Value as SCHeroWakeUpTR;

                int heroId = tr.hero_id;
                if (!cache.ContainsKey(heroId))
                {
                    cache.Add(heroId, new List<SCHeroWakeUpTR>());
                }
                List<SCHeroWakeUpTR> l = (List<SCHeroWakeUpTR>)cache[heroId];
                l.Add(tr);
            }
            isLoad = true;
        }
    }

    /// <summary>
    /// A row with empty pre_tree goes first. Among rows with pre_tree set, a row with empty
    /// next_tree goes first. Otherwise the first '#'-separated number of each next_tree, read
    /// through Utils starting from -1, is compared by subtraction. For example, targets 5 and 3
    /// give 2, which places x after y.
    /// </summary>
    private int SortedSheroWakeUpByHeroStaticId(SCHeroWakeUpTR x, SCHeroWakeUpTR y)
    {
        string pre_tree_x = x.pre_tree;
        string pre_tree_y = y.pre_tree;
        if (string.IsNullOrEmpty(pre_tree_x) || string.IsNullOrEmpty(pre_tree_y))
        {
            if (string.IsNullOrEmpty(pre_tree_y))
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        string next_tree_x = x.next_tree;
        string next_tree_y = y.next_tree;
        if (string.IsNullOrEmpty(next_tree_x) || string.IsNullOrEmpty(next_tree_y))
        {
            if (string.IsNullOrEmpty(next_tree_x))
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }

        List<int> arrX = Utils.ConventString2IntBySplitSign(next_tree_x, '#');
        List<int> arrY = Utils.ConventString2IntBySplitSign(next_tree_y, '#');
        int targetX = -1;
        int targetY = -1;
        Utils.TryGetListIntParamIntByIndex(arrX, 0, ref targetX);
        Utils.TryGetListIntParamIntByIndex(arrY, 0, ref targetY);

        return targetX - targetY;
    }

    /// <summary>
    /// 仅能首次使用取用，因为List返回，多次使用会错误
    /// </summary>
    /// <param name="_id"></param>
    /// <returns></returns>
    public List<SCHeroWakeUpTR> GetDataByHeroId(int _id)
    {
        LoadData();
        if (cache.ContainsKey(_id))
        {
            // Returns the stored list itself. GetDataByHeroIdAndSorted copies before sorting, so
            // this list keeps its load order.
            return (List<SCHeroWakeUpTR>)cache[_id];
        }

        return null;
    }

    /// <summary>
    /// 获取单英雄神树数据
    /// </summary>
    /// <param name="_id"></param>
    /// <returns></returns>
    public List<SCHeroWakeUpTR> GetDataByHeroIdAndSorted(int _id)
    {
        LoadData();
        if (cache.ContainsKey(_id))
        {
            // Copy first, so sorting leaves the shared list in cache untouched.
            List<SCHeroWakeUpTR> sorted = new List<SCHeroWakeUpTR>((List<SCHeroWakeUpTR>)cache[_id]);
            sorted.Sort(SortedSheroWakeUpByHeroStaticId);
            return sorted;
        }

        return null;
    }

    public SCHeroWakeUpTR GetSingleDataById(int _id)
    {
        LoadData();
        // Hashtable.Contains performs the same key test as ContainsKey.
        if (cacheDic.Contains(_id))
        {
            return cacheDic[_id] as SCHeroWakeUpTR;
        }

        return null;
    }

    /// <summary>
    /// Sums proStr[0] through proStr[_lv-1], skipping any index past the end. For values "1",
    /// "2.5", "4", level 2 gives 3.5, level 5 gives 7.5, and level 0 or below gives 0. float.Parse
    /// throws on a non-numeric entry.
    /// </summary>
    public float GetPropertyVal(string[] proStr, int _lv)
    {
        float temp = 0;
        if (_lv > 0)
        {
            int len = proStr.Length;
            for (int i = 0; i < _lv; i++)
            {
                if (i >= len)
                    continue;

                temp += float.Parse(proStr[i]);
            }
        }
        return temp;
    }
}
