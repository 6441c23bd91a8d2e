/*
 * Lazily created singleton holding the battle configuration tables, read from JSON files and
 * indexed first by record type and then by record id. InitAsync is a coroutine. It opens the JSON
 * bundle through JsonParser, parses each file and merges its records into allDatasDic, then runs
 * the callback, marks loading done and releases the bundle a frame later. GetDataById, GetDatas
 * and the typed getters read those tables, and the typed getters keep a cached reference to their
 * inner table. The constructor builds a name-to-value table for a fixed set of enums used by
 * GetEnumValue, and Clean empties the data tables so the next InitAsync loads them again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SOLRAZO.Battle;
using UnityEngine;

/// <summary>
/// 战斗本地数据加载器，加载的是JSON格式的数据文件
/// </summary>
public class SOLRAZOLocalDataManager
{
    private static SOLRAZOLocalDataManager _instance;
    /// <summary>
    /// Maps a record Type to a Hashtable from id to record; several files may feed one type.
    /// </summary>
    private Hashtable allDatasDic;

    /// <summary>
    /// References to inner tables of allDatasDic, taken on the first typed lookup after loading and
    /// reset by Clean.
    /// </summary>
    private Hashtable skillEffectDict;
    private Hashtable fxDataDict;
    private Hashtable bulletDataDict;

    /// <summary>
    /// Set from the first entry of the global data file during InitAsync and cleared by Clean.
    /// </summary>
    public static SOLRAZOBattleGlobalData GlobalData;
    private SOLRAZOLocalDataManager()
    {
        allDatasDic = new Hashtable();
        InitSkillEffectEnum();
    }

    public static SOLRAZOLocalDataManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new SOLRAZOLocalDataManager();

            }
            return _instance;
        }
    }

    // 异步加载表格数据
    private bool hadInitOver = false;
    /// <summary>
    /// Once loading has finished, a later call only runs the callback. Yielding a number only
    /// pauses the coroutine until the next frame, so these values are not wait times in seconds.
    /// </summary>
    public IEnumerator InitAsync(Action callback)
    {
        if (hadInitOver)
        {
            if (callback != null) callback();
            yield break;
        }
        JsonParser.InitAB();
        yield return 0.1f;
        // The global data file must exist and hold at least one entry; only index 0 is kept, and
        // Init runs on it before any table is filled.
        GlobalData = ((SOLRAZOBattleGlobalData[])JsonParser.ParserJson("SOLRAZOBattleGlobalData.json", typeof(SOLRAZOBattleGlobalData[])))[0];
        GlobalData.Init();
        AddToDic((SOLRAZORoleSkillAnimationData[])JsonParser.ParserJson("SOLRAZORoleAnimationData.json", typeof(SOLRAZORoleSkillAnimationData[])), typeof(SOLRAZORoleSkillAnimationData));
        yield return 0.2f;
        AddToDic((SOLRAZOSummonedPropertyData[])JsonParser.ParserJson("SOLRAZOSummonedData.json", typeof(SOLRAZOSummonedPropertyData[])), typeof(SOLRAZOSummonedPropertyData));
        yield return 0.2f;
        // Several files feed the SOLRAZORoleSkillEffectData table, and AddToDic keeps the first
        // record loaded for an id. If id 101 were in this file and in
        // SOLRAZORoleSkillEffectData1.json, this file's record would stay.
        AddToDic((SOLRAZORoleSkillEffectData[])JsonParser.ParserJson("SOLRAZORoleSkillEffectData.json", typeof(SOLRAZORoleSkillEffectData[])), typeof(SOLRAZORoleSkillEffectData));
        yield return 0.3f;
        AddToDic((SOLRAZORoleSkillEffectData[])JsonParser.ParserJson("SOLRAZORoleSkillEffectData1.json", typeof(SOLRAZORoleSkillEffectData[])), typeof(SOLRAZORoleSkillEffectData));
        yield return 0.3f;
        AddToDic((SOLRAZORoleSkillEffectData[])JsonParser.ParserJson("EDCZBEffectDatas.json", typeof(SOLRAZORoleSkillEffectData[])), typeof(SOLRAZORoleSkillEffectData));
        AddToDic((SOLRAZORoleSkillEffectData[])JsonParser.ParserJson("EDCYSZEffectDatas.json", typeof(SOLRAZORoleSkillEffectData[])), typeof(SOLRAZORoleSkillEffectData));
        AddToDic((SOLRAZORoleSkillEffectData[])JsonParser.ParserJson("PokemonSkillsEffect.json", typeof(SOLRAZORoleSkillEffectData[])), typeof(SOLRAZORoleSkillEffectData));
        AddToDic((SOLRAZORoleSkillEffectData[])JsonParser.ParserJson("SOLRAZOMindEffectDatas.json", typeof(SOLRAZORoleSkillEffectData[])), typeof(SOLRAZORoleSkillEffectData));
        yield return 0.3f;
        AddToDic((SOLRAZORoleSkillBulletData[])JsonParser.ParserJson("SOLRAZORoleSkillBulletData.json", typeof(SOLRAZORoleSkillBulletData[])), typeof(SOLRAZORoleSkillBulletData));
        yield return 0.4f;
        AddToDic((SOLRAZORoleSkillData[])JsonParser.ParserJson("SOLRAZORoleSkillData.json", typeof(SOLRAZORoleSkillData[])), typeof(SOLRAZORoleSkillData));
        yield return 0.5f;
        AddToDic((SOLRAZORoleSkillData[])JsonParser.ParserJson("SOLRAZORoleSkillData1.json", typeof(SOLRAZORoleSkillData[])), typeof(SOLRAZORoleSkillData));
        yield return 0.5f;
        AddToDic((SOLRAZORoleData[])JsonParser.ParserJson("SOLRAZORoleData.json", typeof(SOLRAZORoleData[])), typeof(SOLRAZORoleData));
        yield return 0.6f;
        AddToDic((EDCSEffectData[])JsonParser.ParserJson("EDCSEffectData.json", typeof(EDCSEffectData[])), typeof(EDCSEffectData));
        yield return 0.9f;
        AddToDic((SOLRAZOCameraShakeData[])JsonParser.ParserJson("SOLRAZOCameraShake.json", typeof(SOLRAZOCameraShakeData[])), typeof(SOLRAZOCameraShakeData));
        yield return 0.9f;
        // The callback runs before hadInitOver is set and while the bundle is still loaded;
        // ReleaseAB follows one frame later.
        if (callback != null) callback();
        hadInitOver = true;
        yield return 1f;
        JsonParser.ReleaseAB();
    }

    /// <summary>
    /// 将对象数据列表放入Hashtable中，优化查询
    /// </summary>
    private void AddToDic(SOLRAZODataBase[] list, Type dataType)
    {
        // For a type that is already present, the new records are merged, and Init runs only on
        // the records that get added.
        if (allDatasDic.ContainsKey(dataType))
        {
            Hashtable cache = allDatasDic[dataType] as Hashtable;
            if (cache == null)
            {
                cache = new Hashtable();
                allDatasDic[dataType] = cache;
            }
            for (int i = 0; i < list.Length; i++)
            {
                // A later record whose id is already in the table is dropped without Init.
                if (cache.ContainsKey(list[i].id)) continue;
                list[i].Init();
                cache.Add(list[i].id, list[i]);
            }
        }
        else
        {
            allDatasDic.Add(dataType, GetDicByList(list));
        }
    }

    /// <summary>
    /// 列表转化为hashtable，优化查询
    /// </summary>
    private Hashtable GetDicByList(SOLRAZODataBase[] list)
    {
        // Uses Hashtable.Add, so an id repeated within the first file loaded for a type throws
        // ArgumentException, unlike the skip in AddToDic.
        Hashtable dic = new Hashtable();
        for (int i = 0; i < list.Length; i++)
        {
            list[i].Init();
            dic.Add(list[i].id, list[i]);
        }
        return dic;
    }

    /// <summary>
    /// 输入一个表格ID,返回一个通用查询对象
    /// </summary>
    public SOLRAZODataBase GetDataById(int id, Type dataType)
    {
        // Returns null when the type has no table or the id is absent.
        if (allDatasDic.ContainsKey(dataType))
        {
            Hashtable cache = allDatasDic[dataType] as Hashtable;
            if (cache.ContainsKey(id))
            {
                return (SOLRAZODataBase)cache[id];
            }
        }
        else
        {
        }
        return null;
    }

    /// <summary>
    /// 输入一个Type返回某个所有遍历列表
    /// </summary>
    public Hashtable GetDatas(Type dataType)
    {
        if (allDatasDic.ContainsKey(dataType))
        {
            // The returned Hashtable is the stored one, so changes made to it affect every later
            // lookup for that type.
            return allDatasDic[dataType] as Hashtable;
        }
        return null;
    }

    public SOLRAZORoleSkillEffectData GetSkillEffectData(int id)
    {
        // If the type is not loaded yet, the Hashtable indexer yields null, so the reference stays
        // null and is looked up again on the next call.
        if (skillEffectDict == null) skillEffectDict = allDatasDic[typeof(SOLRAZORoleSkillEffectData)] as Hashtable;
        if (skillEffectDict != null && skillEffectDict.ContainsKey(id))
        {
            // The stored record goes through SkillEffectFactory.CloneEffectData before it is
            // returned, while GetFxData and GetBulletData return the stored records themselves.
            return SkillEffectFactory.CloneEffectData(skillEffectDict[id] as SOLRAZORoleSkillEffectData);
        }
        return null;
    }

    public EDCSEffectData GetFxData(int id)
    {
        if (fxDataDict == null) fxDataDict = allDatasDic[typeof(EDCSEffectData)] as Hashtable;
        if (fxDataDict != null && fxDataDict.ContainsKey(id))
        {
            return fxDataDict[id] as EDCSEffectData;
        }
        return null;
    }

    public SOLRAZORoleSkillBulletData GetBulletData(int id)
    {
        if (bulletDataDict == null) bulletDataDict = allDatasDic[typeof(SOLRAZORoleSkillBulletData)] as Hashtable;
        if (bulletDataDict != null && bulletDataDict.ContainsKey(id))
        {
            return bulletDataDict[id] as SOLRAZORoleSkillBulletData;
        }
        return null;
    }

    /// <summary>
    /// Maps enum type to member name to integer value; built once in the constructor and left alone
    /// by Clean.
    /// </summary>
    Dictionary<System.Type, Dictionary<string, int>> effEnumTable;
    private void InitSkillEffectEnum()
    {
        effEnumTable = new Dictionary<Type, Dictionary<string, int>>();
        Type[] effType = new Type[]{ typeof(SOLRAZOFxType),typeof(SOLRAZOFxPlayType),
                                        typeof(SOLRAZOFxFollowType),typeof(SOLRAZORoleType),typeof(SOLRAZORoleCareerType)
                                            ,typeof(SOLRAZOSkillType),typeof(SOLRAZOCheckTargetBasePosType),typeof(SOLRAZOBulletMoveType)
                                                ,typeof(SOLRAZORolePosType),typeof(SOLRAZORoleAtkType),
                                                    typeof(SOLRAZOSkillEffectType),typeof(SOLRAZOTargetCondition),
                                                        typeof(SOLRAZOEffectMarkType),typeof(OutControlType),typeof(IXMENEX.PropertySys.PropType)
                                                };
        foreach (var item in effType)
        {
            var dict = new Dictionary<string, int>();
            foreach (var enumItem in System.Enum.GetValues(item))
            {
                string _key = enumItem.ToString();
                // Enum.GetValues lists every value, and members that share a value print as the
                // same name, so the repeat is skipped and only that one name becomes a key.
                if (!dict.ContainsKey(_key))
                {
                    // Unboxing to int requires each listed enum to have int as its underlying
                    // type.
                    dict.Add(_key, (int)enumItem);
                }
            }
            effEnumTable.Add(item, dict);
        }
    }

    public int GetEnumValue(string _str, Type type)
    {
        // Null or empty input yields 0, as does a name missing from a cached enum; numeric strings
        // such as 5 are not matched for cached enums.
        if (string.IsNullOrEmpty(_str)) return 0;
        if (effEnumTable.ContainsKey(type))
        {
            var dict = effEnumTable[type];
            if (dict != null && dict.ContainsKey(_str))
            {
                return dict[_str];
            }
        }
        else
        {
            // For enums outside the table, Enum.Parse is tried: it is case-sensitive and also
            // accepts numeric text, and any failure falls back to 0.
            Debuger.LogWarning("[!@#$!@#%!@#%] Has Some Enum Not Cashed!!!!!!!!!!!!!!!");
            int intValue = 0;
            try
            {
                intValue = (int)Enum.Parse(type, _str);
            }
            catch (Exception)
            {
            }
            return intValue;
        }
        return 0;
    }

    /// <summary>
    /// Clean empties the shared tables in place and resets hadInitOver, so InitAsync will reload
    /// them.
    /// </summary>
    public void Clean()
    {
        if (allDatasDic != null) allDatasDic.Clear();
        // Clearing these empties the inner tables themselves, so a caller still holding one from
        // GetDatas sees it empty; other inner tables are only detached from allDatasDic.
        if (skillEffectDict != null) skillEffectDict.Clear();
        if (fxDataDict != null) fxDataDict.Clear();
        if (bulletDataDict != null) bulletDataDict.Clear();
        skillEffectDict = null;
        fxDataDict = null;
        bulletDataDict = null;
        if (GlobalData != null) GlobalData = null;
        hadInitOver = false;
    }

    /// <summary>
    /// 载入战场json
    /// </summary>
    /// <param name="id">战场ID</param>
    /// <returns></returns>
    public SOLRAZOBattleFieldData GetBattleFieldData(int id)
    {
        // Reads a separate file per battlefield straight from the resource system, not from the
        // cached tables; for example, id 3 loads bfdata_3.json, and each call parses the file
        // again.
        string filePath = string.Format("bfdata_{0}.json", id);
        TextAsset ta = ResourceSys.ResMgr.Instance.LoadDataText(filePath, true);
        if (ta == null)
        {
            Debuger.LogError("Cann't load:" + filePath);
            return null;
        }
        SOLRAZOBattleFieldData data = JsonParser.DeserializeJsonToObject<SOLRAZOBattleFieldData>(ta.text);
        Resources.UnloadAsset(ta);
        ResourceSys.ResMgr.Instance.UnloadData(true);
        return data;
    }

    /// <summary>
    /// 从已缓存的表格数据中查询战场数据
    /// </summary>
    /// <param name="id">战场ID</param>
    /// <returns></returns>
    public SOLRAZOBattleFieldData GetBattleFieldData2(int id)
    {
        // Reads only allDatasDic; null when no SOLRAZOBattleFieldData table exists or the id is
        // absent.
        SOLRAZOBattleFieldData data = GetDataById(id, typeof(SOLRAZOBattleFieldData)) as SOLRAZOBattleFieldData;
        return data;
    }
}
