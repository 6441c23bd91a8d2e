/*
 * Lazily loads the SCRechargeTR table once. It then serves a row by id, every row filtered by a
 * name substring, or the rows with a given tab_type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using fb;
public class SRechargeMgr : DBAbstract
{
    private bool isLoad = false;
    Hashtable cache;
    private static SRechargeMgr instance=null;
    public SRechargeMgr() { }
    public static SRechargeMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance=new SRechargeMgr();
            }
            return instance;
        }
    }
   
    public override void LoadData()
    {
        if (!isLoad)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(SCRechargeTR));
            isLoad = true;
        }
    }
    public SCRechargeTR GetRechargeDataById(int id)
    {
        // Each getter calls LoadData first, so callers need no separate load step.
        LoadData();
        if (cache.ContainsKey(id))
        {
            return (SCRechargeTR)cache[id];
        }
        return null;
    }
    /// <summary>
    /// 获取所有商品
    /// </summary>
    /// <returns></returns>
    public List<SCRechargeTR> GetAllGoods(string _str)
    {
        LoadData();
        List<SCRechargeTR> list = new List<SCRechargeTR>();
        if (cache.Count > 0)
        {
            if (string.IsNullOrEmpty(_str))
            {
                foreach (DictionaryEntry item in cache)
                {
                    list.Add((SCRechargeTR)item.Value);
                }
            }
            else {
                foreach (DictionaryEntry item in cache)
                {
                    SCRechargeTR sctrt = (SCRechargeTR)item.Value;
                    if (sctrt.name.IndexOf(_str) != -1){
                        list.Add(sctrt);
                    }
                }
            }
        }
        return list;
    }
    /// <summary>
    /// 获取所有充值商品
    /// </summary>
    /// <returns></returns>
    public List<SCRechargeTR> GetRechargeByType(int _type)
    {
        LoadData();
        List<SCRechargeTR> _rechargeList = new List<SCRechargeTR>();
        if (cache.Count > 0)
        {
            foreach (DictionaryEntry item in cache)
            {
                SCRechargeTR tr = (SCRechargeTR)item.Value;
                if (tr.tab_type == _type)
                {
                    _rechargeList.Add(tr);
                }
            }
        }
        return _rechargeList;
    }
}
