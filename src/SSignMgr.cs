/*
 * Loads sign-in rows once, sorts them by id and groups them into twelve monthly lists for lookup
 * by month number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 签到配置数据
/// </summary>
public class SSignMgr : DBAbstract
{
    private bool isLoad = false;
    private Hashtable dicCache = new Hashtable();
    private static SSignMgr instance;

    public SSignMgr()
    {

    }

    public static SSignMgr Instance
    {
        get
        {
            if (instance == null)
                instance = new SSignMgr();
            return instance;
        }
    }

    /// <summary>
    /// 加载配置数据
    /// </summary>
    public override void LoadData()
    {
        if (!isLoad)
        {
            // Rows are copied into a list so they can be sorted by id; each month's list then
            // keeps that order.
            List<fb.SCSignTR> cache = new List<fb.SCSignTR>();

            Hashtable dics = LocalDataManager.getInstance().GetDatas(typeof(fb.SCSignTR));
            foreach (DictionaryEntry entry in dics)
            {
                fb.SCSignTR value = entry.Value as fb.SCSignTR;
                cache.Add(value);
            }
            cache.Sort((x, y) => { return x.id.CompareTo(y.id); });
            AddDic(cache);

            isLoad = true;
        }
    }
    /// <summary>
    /// 按月保存签到配置数据
    /// </summary>
    private void AddDic(List<fb.SCSignTR> cache)
    {
        // Each month from 1 to 12 gets a list, even an empty one. Rows whose month is outside 1 to
        // 12 are left out.
        for (int i = 1; i < 13; i++)
        {
            List<fb.SCSignTR> lsValue = new List<fb.SCSignTR>();
            for (int j = 0; j < cache.Count; j++)
            {
                if (cache[j].month == i)
                {
                    lsValue.Add(cache[j]);
                }
            }
            // Add would throw on a second load, which the isLoad flag prevents.
            dicCache.Add(i, lsValue);
        }
    }

    /// <summary>
    /// 按月取得签到配置数据
    /// </summary>
    public List<fb.SCSignTR> GetSignByMonth(int month)
    {
        LoadData();
        // Months outside 1 to 12 return null; a valid month with no rows returns an empty list.
        if (dicCache.Contains(month))
        {
            return (List<fb.SCSignTR>)dicCache[month];
        }
        else
        {
            return null;
        }
    }
}
