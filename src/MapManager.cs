/*
 * Keeps the player's campaign map state in one lazily created shared instance. InitMapManager
 * builds easy and hard chapters from a server snapshot. For each chapter, CreateMiddleMap reads
 * the static tables and registers every middle map and battle, keyed by id, in two shared
 * dictionaries. Server state such as open flags, pass status, award boxes and battle data is then
 * applied on top of those entries. UpdataMapInfo and UpdataMapInfoByAction later add chapters on
 * demand and update single entries. The query methods read those dictionaries, and ClearData
 * resets everything until the next InitMapManager call.
 */
using UnityEngine;
using fb;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using DG.Tweening;
using System;
public class MapManager
{
    private static readonly object syslock = new object();

    private static MapManager _instance;
    /// <summary>
    /// Double-checked locking: the unlocked null test skips the lock once the instance exists, and
    /// the second test inside the lock stops two threads from both constructing one.
    /// </summary>
    public static MapManager Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MapManager();
                    }
                }
            }
            return _instance;
        }
    }
    /// <summary>
    /// Chapter id paired with an int difficulty; callers here store 1 for easy and 2 for hard.
    /// </summary>
    public class CurOpenChapterData
    {
        public int _mapType;
        public int _chapterId;
    }

    /// <summary>
    /// Holds chapters of both difficulties; the easy and hard lists hold the same objects split by
    /// type. All three stay null until InitMapManager runs.
    /// </summary>
    private List<ChapterBaseData> chapterDataList = null;
    private List<ChapterBaseData> easyChapterDataList = null;
    private List<ChapterBaseData> hardChapterDataList = null;
    public List<ChapterBaseData> ChapterDataList { get { return chapterDataList; } }
    public List<ChapterBaseData> EasyChapterDataList { get { return easyChapterDataList; } }
    public List<ChapterBaseData> HardChapterDataList { get { return hardChapterDataList; } }
    /// <summary>
    /// Keyed by middle map id across both difficulties, so an id can be registered only once;
    /// Dictionary.Add throws on a repeat.
    /// </summary>
    Dictionary<int, MiddleMapBaseData> middleMapDataDict = null;
    /// <summary>
    /// Keyed by battle id. Entries are created by CreateMiddleMap from static data and later filled
    /// with server state.
    /// </summary>
    Dictionary<int, SmallMapData> smallMapDataDict = null;
    /// <summary>
    /// Loaded battle models keyed by the battle's static id; SetFightModelVisable toggles them.
    /// </summary>
    public Dictionary<int, GameObject> haveLoadFightModel = new Dictionary<int, GameObject>();

    bool isLockBattleArray = false;
    public bool IsLockBattleArray { get { return isLockBattleArray; } set { isLockBattleArray = value; } }
    private int curMiddleMapID;

    public int CurMiddleMapID
    {
        get { return curMiddleMapID; }
        set
        {
            curMiddleMapID = value;
        }
    }
    /// <summary>
    /// Walks the current middle map's battles in list order and returns the first that is open and
    /// has no positive score. It returns null when every open battle is scored. For example, with
    /// battles scored 3, 0, 0, the second one is returned.
    /// </summary>
    public SmallMapData CurrSmallMapData
    {
        get
        {
            MiddleMapBaseData _curMapData = GetMiddleMapData(Instance.CurMiddleMapID);
            for (int i = 0; i < _curMapData.FightMapList.Count; i++)
            {
                SmallMapData _smallMapData = GetSmallMapData(_curMapData.FightMapList[i], _curMapData.MiddleMapData.difficulty_type_id);
                if (_smallMapData != null
                    && _smallMapData.Status == MapStatus.OPEN
                    && _smallMapData.GetFightMapIndiDataScore() <= 0)
                    return _smallMapData;
            }
            return null;
        }
    }
    /// <summary>
    /// Falls back to EASY only when GetMiddleMapData yields null, which with its fallback happens
    /// when no middle map is stored.
    /// </summary>
    public MapType GetCurFightMapType
    {
        get
        {
            MiddleMapBaseData _curMapData = GetMiddleMapData(Instance.CurMiddleMapID);
            if(_curMapData!=null)
                return _curMapData.Type;
            return MapType.EASY;
        }
    }

    public CurOpenChapterData curOpenChpaterData;
    /// <summary>
    /// Middle map ids set by InitChapterMapData and UpdataMapInfo; 0 after ClearData.
    /// </summary>
    public int CurEasyOpenAndFightMiddleMap { get; set; }
    public int CurHardOpenAndFightMiddleMap { get; set; }
    int funType = 0;
    CurOpenChapterData curOpenAndFightChapterMapData;

    StoryFuncNpcModelData storyFuncData;
    public StoryFuncNpcModelData StoryFuncData { get { return storyFuncData; } set { storyFuncData = value; } }

    int lastEnterFightType = 1;
    public int LastEnterFightType { get { return lastEnterFightType; } set { lastEnterFightType = value; } }

    /// <summary>
    /// Sets the last-entered fight type to 6 and clears the selected LiLian id in LiLianManager.
    /// </summary>
    public void CleanLiLianData()
    {
        lastEnterFightType = 6;
        SimpleSingleton<LiLianManager>.Instance.LastSelectLiLianId = 0;
    }

    /// <summary>
    /// Restores every field to its start value. Of the lookups, only GetSmallMapData checks for a
    /// null dictionary, so InitMapManager must run again before the others are used.
    /// </summary>
    public void ClearData()
    {
        storyFuncData = null;
        chapterDataList = null;
        easyChapterDataList = null;
        hardChapterDataList = null;
        middleMapDataDict = null;
        smallMapDataDict = null;
        haveLoadFightModel.Clear();
        isLockBattleArray = false;
        CurMiddleMapID = 0;
        curOpenChpaterData = null;
        CurEasyOpenAndFightMiddleMap = 0;
        CurHardOpenAndFightMiddleMap = 0;
        funType = 0;
        curOpenAndFightChapterMapData = null;
        lastEnterFightType = 1;
    }
    /// <summary>
    /// Rebuilds all map state from the server snapshot. It registers opened functions first, then
    /// creates fresh collections, then loads easy maps before hard ones, and finally re-checks
    /// function buttons.
    /// </summary>
    public void InitMapManager(com.drarilia.xianxia.protocols.proto.AllMapInfoResponse _msg)
    {
        SimpleSingleton<FunctionButtonManager>.Instance.InitMainCityFuncBaseData();
        for (int i = 0; i < _msg.openedFunctions.Count; i++)
        {
            SimpleSingleton<FunctionButtonManager>.Instance.AddOpenFuncToCache(_msg.openedFunctions[i]);
        }

        chapterDataList = new List<ChapterBaseData>();
        easyChapterDataList = new List<ChapterBaseData>();
        hardChapterDataList = new List<ChapterBaseData>();

        middleMapDataDict = new Dictionary<int, MiddleMapBaseData>();
        smallMapDataDict = new Dictionary<int, SmallMapData>();
        InitChapterMapData(_msg.mapsInfo, MapType.EASY);
        InitChapterMapData(_msg.hardMapsInfo, MapType.HARD);
        // Sorts by ChapterID so that the last element becomes the current open chapter. Its
        // difficulty is stored as 1 for easy and 2 for hard.
        if (chapterDataList.Count >= 1)
        {
            chapterDataList.Sort((ChapterBaseData a, ChapterBaseData b) =>
            {
                return a.ChapterID.CompareTo(b.ChapterID);
            });
            ChapterBaseData _chapterData = chapterDataList[chapterDataList.Count - 1];
            int type = 1;
            if (_chapterData.Type == MapType.HARD)
                type = 2;
            SetCurOpenChapterDate(_chapterData.ChapterID, type);
        }
        else
        {
            Debuger.LogError("章节地图未初始化  章节数量为0");
        }
        SimpleSingleton<FunctionButtonManager>.Instance.CheckHaveOpenFunctionBtn();
    }
    /// <summary>
    /// For each opened middle map, builds its chapter from static data when it is first seen, then
    /// applies server state to the middle map and to each listed battle. Entries for one difficulty
    /// are matched only against chapters created in this call.
    /// </summary>
    public void InitChapterMapData(List<AllMapInfoResponse.MiddleMapInfo> _openMiddleMapIndicList, MapType _type)
    {
        // Local to this call, so the easy and hard passes each create their own chapter objects
        // even when they share a big map id.
        Dictionary<int, ChapterBaseData> _haveInitChapterMapDict = new Dictionary<int, ChapterBaseData>();
        int _openMapListCount = _openMiddleMapIndicList.Count;
        for (int i = 0; i < _openMapListCount; i++)
        {
            SCMiddlemapTR _tr = (SCMiddlemapTR)LocalDataManager.getInstance().GetDataById(_openMiddleMapIndicList[i].middleMapId, typeof(SCMiddlemapTR));
            SFChapterTR _chapterTr = (SFChapterTR)LocalDataManager.getInstance().GetDataById(_tr.big_map_id, typeof(SFChapterTR));
            // CreateMiddleMap registers every middle map and battle of the chapter. The dictionary
            // reads further down depend on this having run for the entry's big map.
            if (!_haveInitChapterMapDict.ContainsKey(_tr.big_map_id))
            {                
                _haveInitChapterMapDict.Add(_tr.big_map_id, CreateMiddleMap(_tr, _type));
            }
            // Later qualifying entries overwrite the markers, so the last one in server order
            // wins. Easy entries count only when the chapter row has if_show set; hard entries
            // count whenever the chapter row exists.
            if (_type == MapType.EASY)
            {
                if (_chapterTr != null && _chapterTr.if_show != 0)
                {
                    int type = 1;
                    SetCurOpenAndFightChapterData(_tr.big_map_id, type);
                    if (_type == MapType.EASY)
                        CurEasyOpenAndFightMiddleMap = _openMiddleMapIndicList[i].middleMapId;
                }
            }
            else if (_type == MapType.HARD)
            {
                if (_chapterTr != null)
                {
                    CurHardOpenAndFightMiddleMap = _openMiddleMapIndicList[i].middleMapId;
                }
            }

            // Throws KeyNotFoundException if the server lists a middle map or battle that the
            // static tables did not put under this chapter and difficulty.
            MiddleMapBaseData _middleMapData = middleMapDataDict[_openMiddleMapIndicList[i].middleMapId];
            _middleMapData.SetOpenState();
            _middleMapData.InitialAwardIndex(_openMiddleMapIndicList[i].boxIndexs);
            _middleMapData.SetMiddlePassStatus(_openMiddleMapIndicList[i].status);

            for (int j = 0, k = _openMiddleMapIndicList[i].fightMap.Count; j < k; j++)
            {
                SmallMapData _smallMapData = smallMapDataDict[_openMiddleMapIndicList[i].fightMap[j].id];
                _smallMapData.SetSmallMapData(_openMiddleMapIndicList[i].fightMap[j]);
                _smallMapData.SetMapOpen();
                // Difficulty is taken from the middle map row (1 means EASY, anything else HARD),
                // not from _type.
                _smallMapData.CurSmallMapType = _tr.difficulty_type_id == 1 ? MapType.EASY : MapType.HARD;
            }
        }
    }
    /// <summary>
    /// True only when every registered battle of the middle map has a positive score. It is false
    /// for an unknown middle map, one with no battles, or any battle scored 0 or less. For example,
    /// scores 3, 2 and 1 give true, while 3, 0 and 1 give false.
    /// </summary>
    public bool CheckIsCrossFight(int _middleId)
    {
        if (!middleMapDataDict.ContainsKey(_middleId))
            return false;
        MiddleMapBaseData _middleMapData = middleMapDataDict[_middleId];
        if (_middleMapData != null)
        {
            if (_middleMapData.FightMapList != null
                && _middleMapData.FightMapList.Count > 0)
            {
                for (int i = 0, k = _middleMapData.FightMapList.Count; i < k; i++)
                {
                    // Battle ids missing from smallMapDataDict are skipped, so they do not block a
                    // true result.
                    if (smallMapDataDict.ContainsKey(_middleMapData.FightMapList[i]))
                    {
                        if (smallMapDataDict[_middleMapData.FightMapList[i]].GetFightMapIndiDataScore() <= 0)
                            return false;
                    }
                }
                return true;
            }
            else
            {
                Debuger.LogError(string.Format("没有id = {0} 中地图的小地图数据", _middleId));
                return false;
            }
        }
        else
        {
            Debuger.LogError(string.Format("没有id = {0} 中地图数据", _middleId));
        }

        return false;
    }
    /// <summary>
    /// Scans the whole middle map table for rows matching the chapter and difficulty, sorted by
    /// ascending sort_weight. It returns null only when the table itself is missing.
    /// </summary>
    List<SCMiddlemapTR> GetMiddleMapListFromBigMapID(int _bigMapID, int _diff)
    {
        List<SCMiddlemapTR> _rtnDataList = new List<SCMiddlemapTR>();
        System.Collections.Hashtable _hashTable = LocalDataManager.getInstance().GetDatas(typeof(SCMiddlemapTR));
        if (_hashTable == null)
            return null;
        foreach (System.Collections.DictionaryEntry _obj in _hashTable)
        {
            SCMiddlemapTR _middleMapData = (SCMiddlemapTR)_obj.Value;
            if (_middleMapData.big_map_id == _bigMapID && _middleMapData.difficulty_type_id == _diff)
                _rtnDataList.Add(_middleMapData);
        }
        _rtnDataList.Sort((SCMiddlemapTR a, SCMiddlemapTR b) => { return a.sort_weight.CompareTo(b.sort_weight); });

        return _rtnDataList;
    }
    /// <summary>
    /// Builds one chapter of the given difficulty with status OPEN. It registers each middle map
    /// (in sort_weight order) and each of its battles in the shared dictionaries, then appends the
    /// chapter to the difficulty list and the combined list.
    /// </summary>
    private ChapterBaseData CreateMiddleMap(fb.SCMiddlemapTR tr, MapType _type)
    {
        ChapterBaseData _curChapterData = null;
        int type = 1;
        if (_type == MapType.HARD)
        {
            type = 2;
            _curChapterData = new HardChapterData(tr.big_map_id, MapStatus.OPEN, _type);
        }
        else
        {
            _curChapterData = new EasyChapterData(tr.big_map_id, MapStatus.OPEN, _type);
        }
        List<SCMiddlemapTR> _middleMapLiast = GetMiddleMapListFromBigMapID(tr.big_map_id, type);
        // With no middle map table, nothing is registered or listed and callers get null.
        if (_middleMapLiast == null)
            return null;
        for (int i = 0, j = _middleMapLiast.Count; i < j; i++)
        {
            MiddleMapBaseData _middleMapBaseData = null;
            if (_type == MapType.HARD)
                _middleMapBaseData = new HardMiddleMapData(_middleMapLiast[i], _type);
            else
                _middleMapBaseData = new EasyMiddleMapData(_middleMapLiast[i], _type);
            // Must not run twice for the same chapter and difficulty; the duplicate Add would
            // throw. Callers guard this with GetChapterData or the local chapter dictionary.
            middleMapDataDict.Add(_middleMapBaseData.MiddleMapData.id, _middleMapBaseData);
            _curChapterData.AddMiddleId(_middleMapBaseData.MiddleMapData.id);

            List<SCFightManualTR> _fightDataList = GetSortFightDataByMiddleMapID(_middleMapLiast[i].id);
            if (_fightDataList == null)
                continue;
            for (int kk = 0, mm = _fightDataList.Count; kk < mm; kk++)
            {
                SmallMapData _smallMapData = new SmallMapData();
                int index2 = type;
                // Battle ids above 40000 are fetched with the LiLian fight data type instead of
                // the difficulty index.
                if (_fightDataList[kk].id > 40000)
                {
                    index2 = FightDataType.LiLian;
                }
                SFightTR _fight_data = SFightMgr.Instance.GetFightDataById(_fightDataList[kk].id, index2);
                if (_fight_data != null)
                {
                    _smallMapData.InitSmallMapData(_fight_data, type);
                    _smallMapData.CurSmallMapType = _type;
                }
                // The entry is registered even when no fight data was found; it then stays
                // uninitialised.
                smallMapDataDict.Add(_fightDataList[kk].id, _smallMapData);
                MiddleMapBaseData _parent_middleMapData = middleMapDataDict[_fightDataList[kk].middle_map_id];
                _parent_middleMapData.AddFightMap(_fightDataList[kk].id);
            }
        }
        // The chapter lands in exactly one difficulty list and always in chapterDataList.
        if (_type == MapType.EASY)
            easyChapterDataList.Add(_curChapterData);
        else
            hardChapterDataList.Add(_curChapterData);
        chapterDataList.Add(_curChapterData);
        return _curChapterData;
    }
    /// <summary>
    /// Applies one server update. A positive middle map id creates the chapter if it is missing and
    /// sets pass status and open state. A positive fight id opens the battle and updates its
    /// remaining count. Function buttons are re-checked at the end.
    /// </summary>
    public void UpdataMapInfo(com.drarilia.xianxia.protocols.proto.MapUpdateIndication _info)
    {
        if (_info.middleMapId > 0)
        {

            SCMiddlemapTR _middleMap = (SCMiddlemapTR)LocalDataManager.getInstance().GetDataById(_info.middleMapId, typeof(SCMiddlemapTR));
            SFChapterTR _chapterTr = (SFChapterTR)LocalDataManager.getInstance().GetDataById(_middleMap.big_map_id, typeof(SFChapterTR));
            // Easy updates always move the easy marker. The open-and-fight chapter changes only
            // when the chapter is new and shown.
            if (_middleMap.difficulty_type_id == 1)
            {
                CurEasyOpenAndFightMiddleMap = _info.middleMapId;
                if (GetChapterData(_middleMap.big_map_id, MapType.EASY) == null)
                {
                    CreateMiddleMap(_middleMap, MapType.EASY);
                    if (_chapterTr != null && _chapterTr.if_show != 0)
                    {
                        SetCurOpenAndFightChapterData(_middleMap.big_map_id, 1);
                    }
                }
            }
            else
            {
                // Hard updates move the hard marker only for a shown chapter, whatever the
                // chapter's creation state.
                if (_chapterTr != null && _chapterTr.if_show != 0)
                {
                    CurHardOpenAndFightMiddleMap = _info.middleMapId;
                }
                if (GetChapterData(_middleMap.big_map_id, MapType.HARD) == null)
                {
                    CreateMiddleMap(_middleMap, MapType.HARD);
                }
            }
            // Valid only because the chapter creation above registered every middle map of that
            // chapter and difficulty.
            MiddleMapBaseData _middle = middleMapDataDict[_info.middleMapId];
            _middle.SetMiddlePassStatus(_info.middleMapStatus);
            _middle.SetOpenState();
        }
        if(_info.fightId > 0)
        {
            SCFightManualTR _fightData = (SCFightManualTR)LocalDataManager.getInstance().GetDataById(_info.fightId, typeof(SCFightManualTR));
            if (_fightData != null)
            {
                // Difficulty comes from _info.middleMapId's row, so a battle change is applied
                // only when that row is found.
                SCMiddlemapTR _middleMap = (SCMiddlemapTR)LocalDataManager.getInstance().GetDataById(_info.middleMapId, typeof(SCMiddlemapTR));
                if (_middleMap != null)
                {
                    int _diffValue = _middleMap.difficulty_type_id == 1 ? 1 : 2;
                    // If the battle is not registered, GetSmallMapData returns a new, uncached
                    // object, and the changes made on it are not kept.
                    SmallMapData _smallMap = GetSmallMapData(_info.fightId, _diffValue);
                    if (_smallMap != null)
                    {
                        _smallMap.SetMapOpen();
                        _smallMap.UpdateLeftCount(_info.times);
                    }
                }
            }
        }
        SimpleSingleton<FunctionButtonManager>.Instance.CheckHaveOpenFunctionBtn();
    }
    /// <summary>
    /// This action-driven version builds a new chapter with the middle map's own difficulty. It also
    /// forces the star score onto the battle.
    /// </summary>
    public void UpdataMapInfoByAction(int _middle_map_id, int _fight_map_id, int _residue_time, int _customs_state, int star)
    {
        // Unlike UpdataMapInfo, this path leaves the easy and hard markers alone and does not
        // re-check function buttons.
        if (_middle_map_id > 0)
        {
            SCMiddlemapTR _middleMap = (SCMiddlemapTR)LocalDataManager.getInstance().GetDataById(_middle_map_id, typeof(SCMiddlemapTR));
            SFChapterTR _chapterTr = (SFChapterTR)LocalDataManager.getInstance().GetDataById(_middleMap.big_map_id, typeof(SFChapterTR));
            MapType _newMapType = _middleMap.difficulty_type_id == 1 ? MapType.EASY : MapType.HARD;
            if (GetChapterData(_middleMap.big_map_id, _newMapType) == null)
            {
                CreateMiddleMap(_middleMap, _newMapType);
                if (_newMapType == MapType.EASY && _chapterTr != null && _chapterTr.if_show != 0) {
                    SetCurOpenAndFightChapterData(_middleMap.big_map_id, 1);
                }
            }
            MiddleMapBaseData _middle = middleMapDataDict[_middle_map_id];
            _middle.SetMiddlePassStatus(_customs_state);
            _middle.SetOpenState();
        }
        if(_fight_map_id > 0)
        {
            SCFightManualTR _fightData = (SCFightManualTR)LocalDataManager.getInstance().GetDataById(_fight_map_id, typeof(SCFightManualTR));
            if (_fightData != null)
            {
                // Difficulty is again looked up through _middle_map_id, so the battle changes are
                // applied only when that row is found.
                SCMiddlemapTR _middleMap = (SCMiddlemapTR)LocalDataManager.getInstance().GetDataById(_middle_map_id, typeof(SCMiddlemapTR));
                if (_middleMap != null)
                {
                    int _diffValue = _middleMap.difficulty_type_id == 1 ? 1 : 2;
                    SmallMapData _smallMap = GetSmallMapData(_fight_map_id, _diffValue);
                    if (_smallMap != null)
                    {
                        _smallMap.SetMapOpen();
                        _smallMap.UpdateLeftCount(_residue_time);
                        _smallMap.ForceCreateUpdateFightScore(star);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Scans the whole battle table for one middle map's battles, sorted by ascending sort_weight.
    /// The result is an empty list when nothing matches, and null only when the table is missing.
    /// </summary>
    private List<SCFightManualTR> GetSortFightDataByMiddleMapID(int _middleMapID)
    {
        System.Collections.Hashtable _hashTable = LocalDataManager.getInstance().GetDatas(typeof(SCFightManualTR));
        if (_hashTable == null)
            return null;
        List<SCFightManualTR> _list = new List<SCFightManualTR>();
        foreach (System.Collections.DictionaryEntry _obj in _hashTable)
        {
            SCFightManualTR _fightData = (SCFightManualTR)_obj.Value;
            if (_fightData.middle_map_id == _middleMapID)
                _list.Add(_fightData);
        }
        if (_list != null && _list.Count > 0)
        {
            _list.Sort((SCFightManualTR a, SCFightManualTR b) => { return a.sort_weight.CompareTo(b.sort_weight); });
        }
        return _list;
    }
    /// <summary>
    /// True when the player's level is at least the middle map's level_Section. For example, a
    /// section of 20 needs level 20 or higher.
    /// </summary>
    public bool CheckMiddleMapDataLevelSection(int _middle_map_key)
    {
        int _curSection = GetMiddleMapDataLevelSection(_middle_map_key);
        if (SimpleSingleton<PlayerInfoManager>.Instance.Level < _curSection)
            return false;
        else
            return true;
    }
    /// <summary>
    /// Returns 1 when no data or row exists. Because GetMiddleMapData falls back to the first
    /// stored map, an unknown id usually gets that map's section instead.
    /// </summary>
    public int GetMiddleMapDataLevelSection(int _middle_map_key)
    {
        MiddleMapBaseData _middleMapData = Instance.GetMiddleMapData(_middle_map_key);
        if (_middleMapData == null)
            return 1;
        SCMiddlemapTR _data = _middleMapData.MiddleMapData;
        if (_data == null)
            return 1;
        return _data.level_Section;
    }
    /// <summary>
    /// On a miss, logs an error and returns the first non-null stored middle map. It returns null
    /// only when none is stored.
    /// </summary>
    public MiddleMapBaseData GetMiddleMapData(int _middle_map_key)
    {
        MiddleMapBaseData _middle_map_value = null;
        if (!middleMapDataDict.TryGetValue(_middle_map_key, out _middle_map_value))
        {
            Debuger.LogError(string.Format("[GetMiddleMapData] Cannot find Middle Map Data by ID:{0} ,return default", _middle_map_key));
            foreach (var _temp_middle_map_value in middleMapDataDict)
            {
                if (_temp_middle_map_value.Value != null)
                {
                    _middle_map_value = _temp_middle_map_value.Value;
                    break;
                }
            }
        }
        return _middle_map_value;
    }
    /// <summary>
    /// Plain lookup: returns null on a miss, with no log and no fallback.
    /// </summary>
    public MiddleMapBaseData GetMiddleMapOpenState(int _middle_map_key)
    {
        MiddleMapBaseData _middle_map_value = null;
        middleMapDataDict.TryGetValue(_middle_map_key, out _middle_map_value);
        return _middle_map_value;
    }
    /// <summary>
    /// Linear search on both id and difficulty; returns null when nothing matches. The update paths
    /// depend on that null to decide whether to build the chapter.
    /// </summary>
    public ChapterBaseData GetChapterData(int _chapter_id, MapType _type)
    {
        ChapterBaseData _chapterBaseData = null;
        for(int i = 0; i < chapterDataList.Count; i ++)
        {
            _chapterBaseData = chapterDataList[i];
            if(_chapterBaseData.ChapterID == _chapter_id && _chapterBaseData.Type == _type)
            {
                return _chapterBaseData;
            }
        }
        if (_chapterBaseData == null)
        {
            _chapterBaseData = chapterDataList[0];
            Debuger.LogError(string.Format("[GetMiddleMapData] Cannot find Middle Map Data by ID:{0}; type:{1} ,return default", _chapter_id, _type));
        }
        return null;
    }
    /// <summary>
    /// For easy, returns the given id if that easy chapter exists. For hard, the given id is
    /// ignored and the result comes from the scan below. It returns 0 otherwise.
    /// </summary>
    public int GetDifficultChapterID(int _chapter_id, int _diff_type)
    {
        MapType _curMapType = _diff_type == 1 ? MapType.EASY : MapType.HARD;
        if (_curMapType == MapType.EASY)
        {
            if (GetChapterData(_chapter_id, _curMapType) != null)
                return _chapter_id;
        }
        else
        {
            // Function button 13 must be displayed for any hard chapter to be returned.
            if (!SimpleSingleton<FunctionButtonManager>.Instance.GetFuncBtnDisplay(13))
                return 0;
            // Scans backwards, so the open hard chapter nearest the end of chapterDataList wins.
            for (int i = chapterDataList.Count  - 1; i >= 0; i--)
            {
                if (chapterDataList[i].status == MapStatus.OPEN
                    && chapterDataList[i].Type == MapType.HARD)
                    return chapterDataList[i].ChapterID;
            }
        }
        return 0;
    }
    /// <summary>
    /// Returns the registered entry when present. Otherwise it builds a new object from the static
    /// tables on each call, without caching it, and returns null if the battle or its middle map
    /// row is missing.
    /// </summary>
    public SmallMapData GetSmallMapData(int _small_map_id, int fightType)
    {
        if (smallMapDataDict == null)
            return null;
        if (smallMapDataDict.ContainsKey(_small_map_id))
            return smallMapDataDict[_small_map_id];
        SCFightManualTR _fightData = (SCFightManualTR)LocalDataManager.getInstance().GetDataById(_small_map_id, typeof(SCFightManualTR));
        if (_fightData != null)
        {
            SCMiddlemapTR _middleMap = (SCMiddlemapTR)LocalDataManager.getInstance().GetDataById(_fightData.middle_map_id, typeof(SCMiddlemapTR));
            if (_middleMap != null)
            {
                SmallMapData _smallMapData = new SmallMapData();
                _smallMapData.CurSmallMapType = (_middleMap.difficulty_type_id == 1 ? MapType.EASY : MapType.HARD);
                _smallMapData.InitSmallMapData(SFightMgr.Instance.GetFightDataById(_small_map_id, fightType), fightType);
                return _smallMapData;
            }
        }
        return null;
    }
    public string GetNormalSmallMapDataName(int _small_map_id)
    {
        SCFightManualTR _fightData = (SCFightManualTR)LocalDataManager.getInstance().GetDataById(_small_map_id, typeof(SCFightManualTR));
        if (_fightData == null)
            return string.Empty;
        return SLanguageMulityMgr.Instance.GetLanguageChValBykey(_fightData.fight_name);
    }
    /// <summary>
    /// Picks fight type 2 when the battle's middle map has difficulty 2, and 1 in every other case,
    /// including missing rows.
    /// </summary>
    public SmallMapData GetNormalSmallMapData(int _small_map_id)
    {
        int index = 1;
        SCFightManualTR _fightData = (SCFightManualTR)LocalDataManager.getInstance().GetDataById(_small_map_id, typeof(SCFightManualTR));
        if (_fightData != null)
        {
            SCMiddlemapTR _middleMap = (SCMiddlemapTR)LocalDataManager.getInstance().GetDataById(_fightData.middle_map_id, typeof(SCMiddlemapTR));
            if (_middleMap != null && _middleMap.difficulty_type_id == 2)
                index = 2;
        }
        return GetSmallMapData(_small_map_id, index);
    }

    public bool CheckCurrSmallMapFightIsOpen()
    {
        // CurrSmallMapData is null once every battle is scored, and the answer is then false.
        SmallMapData _currSmallMap = Instance.CurrSmallMapData;
        return _currSmallMap != null && _currSmallMap.Status == MapStatus.OPEN;
    }
    public bool CheckNormalSmallMapDataIsOpen(int _small_map_id)
    {
        SmallMapData _smallMapData = GetNormalSmallMapData(_small_map_id);
        if (_smallMapData == null)
            return false;
        return _smallMapData.Status == MapStatus.OPEN;
    }
    /// <summary>
    /// A positive score counts as completed.
    /// </summary>
    public bool CheckNormalSmallMapDataCompleteLevel(int _small_map_id)
    {
        SmallMapData _smallMapData = GetNormalSmallMapData(_small_map_id);
        if (_smallMapData == null)
            return false;
        return _smallMapData.GetFightMapIndiDataScore() > 0;
    }
    /// <summary>
    /// The cast throws InvalidCastException when the found middle map is not hard data. The loop
    /// overwrites FightBtnDataObj on every pass, so the result reflects the last battle. With no
    /// battles, the previously stored value is returned.
    /// </summary>
    public HardMiddleMapData.FightBtnData GetFightBtnData(int _middle_map_id)
    {
        HardMiddleMapData _curMiddleMap = (HardMiddleMapData)GetMiddleMapData(_middle_map_id);
        for (int i = 0, k = _curMiddleMap.FightMapList.Count; i < k; i++)
        {
            _curMiddleMap.FightBtnDataObj = new HardMiddleMapData.FightBtnData(GetSmallMapData(_curMiddleMap.FightMapList[i], 2));
        }
        return _curMiddleMap.FightBtnDataObj;
    }
    public enum CustomsState { 
        OPEN = 0,
        NOT_PASS = 1,
        NOT_OPEN = 2,
        NOT_DISPLAY = 3
    }
    /// <summary>
    /// Open and unscored gives NOT_PASS, NOT_OPEN gives NOT_OPEN, and every other status (including
    /// open and scored) gives OPEN. An unknown battle gives NOT_OPEN.
    /// </summary>
    public CommonMaterialSourceCommand.CustomsState CheckMapFightOver(int _fight_id, int _fightType)
    {
        if (GetSmallMapData(_fight_id, _fightType) != null)
        {
            SmallMapData _fightMap = GetSmallMapData(_fight_id, _fightType);
            if (_fightMap.Status == MapStatus.OPEN
                && _fightMap.GetFightMapIndiDataScore() <= 0)
            {
                return CommonMaterialSourceCommand.CustomsState.NOT_PASS;
            }
            else if (_fightMap.Status == MapStatus.NOT_OPEN)
                return CommonMaterialSourceCommand.CustomsState.NOT_OPEN;
            else
                return CommonMaterialSourceCommand.CustomsState.OPEN;
        }
        return CommonMaterialSourceCommand.CustomsState.NOT_OPEN;
    }
    public CurOpenChapterData GetCurOpenChapterData()
    {
        return curOpenChpaterData;
    }
    /// <summary>
    /// Creates the holder lazily and then overwrites both fields.
    /// </summary>
    public void SetCurOpenChapterDate(int _chapterID, int _type)
    {
        if (curOpenChpaterData == null)
            curOpenChpaterData = new CurOpenChapterData();
        curOpenChpaterData._chapterId = _chapterID;
        curOpenChpaterData._mapType = _type;
    }

    public CurOpenChapterData GetCurOpenAndFightChapterData()
    {
        return curOpenAndFightChapterMapData;
    }
    public void SetCurOpenAndFightChapterData(int _chapter_id, int _type)
    {
        if (curOpenAndFightChapterMapData == null)
            curOpenAndFightChapterMapData = new CurOpenChapterData();
        curOpenAndFightChapterMapData._chapterId = _chapter_id;
        curOpenAndFightChapterMapData._mapType = _type;
    }
    /// <summary>
    /// Shows each loaded model of the current middle map's battles only when the story plot tied to
    /// its open_real_time has finished. Battles without a loaded model are skipped.
    /// </summary>
    public void SetFightModelVisable()
    {
        MiddleMapBaseData _middleMapData = GetMiddleMapData(CurMiddleMapID);
        if (_middleMapData != null)
        {
            List<int> _fight_map_list = _middleMapData.FightMapList;
            for (int i = 0, k = _fight_map_list.Count; i < k; i++)
            {
                SmallMapData _smallMapData = GetNormalSmallMapData(_fight_map_list[i]);
                if (!haveLoadFightModel.ContainsKey(_smallMapData.smallMapStaticData.id))
                    continue;
                haveLoadFightModel[_smallMapData.smallMapStaticData.id].SetActive(SimpleSingleton<StoryPlotManager>.Instance.CurStoryPlotFinish(_smallMapData.SmallMapOtherData.open_real_time));
            }
        }
    }

    /// <summary>
    /// Returns x - 2 unless some PlayerMoveAi under the player_ai point lies strictly right of x,
    /// which gives x + 1 instead. For example, x = 10 with one at 12 gives 11, and with all at or
    /// below 10 it gives 8.
    /// </summary>
    public float GetFightMapRoleXPos(float x_val)
    {
        Transform _player_parent = Singleton<AssetResourcesMgr>.Instance.GetEmtryHandingPoint("player_ai");
        float _rtn_val = x_val - 2.0f;
        if (_player_parent)
        {
            int _size = _player_parent.childCount;
            for (int h = 0; h < _size; h++)
            {
                PlayerMoveAi player_move_ai = _player_parent.GetChild(h).GetComponent<PlayerMoveAi>();
                if (player_move_ai != null)
                {
                    if (player_move_ai.mTrans.position.x - x_val > 0)
                    {
                        _rtn_val = x_val + 1.0f;
                        break;
                    }
                }
            }
        }
        return _rtn_val;
    }

    /// <summary>
    /// Walks the chapter's middle maps from last to first and returns the last open one. It returns
    /// 0 when the chapter is missing or none is open.
    /// </summary>
    public int GetCurChapterFightEndMiddleID(int _chapter_id, MapType _map_type)
    {
        ChapterBaseData _chapterData = GetChapterData(_chapter_id, _map_type);
        if(_chapterData != null)
        {
            List<int> middle_id_list = _chapterData.Middle_map_id;
            int count = middle_id_list.Count;
            for (int i = count - 1; i >= 0; i --)
            {
                if (GetMiddleMapData(middle_id_list[i]).Status == MapStatus.OPEN)
                {
                    return middle_id_list[i];
                }
            }
        }
        return 0;
    }
    /// <summary>
    /// The chapter must exist, because a null from GetChapterData is dereferenced here. Entries
    /// follow the chapter's middle map order.
    /// </summary>
    public List<MiddleMapBaseData> GetCurChapterAllMiddleData(int _chapter_id, MapType _maptype)
    {
        List<int> middle_id_list = Instance.GetChapterData(_chapter_id, _maptype).Middle_map_id;
        int count = middle_id_list.Count;
        List<MiddleMapBaseData> _middleMapListData = new List<MiddleMapBaseData>();
        for (int i = 0; i < count; i++)
        {
            _middleMapListData.Add(Instance.GetMiddleMapData(middle_id_list[i]));
        }
        return _middleMapListData;
    }
    /// <summary>
    /// For each open middle map, sums the positive battle scores and compares the total with the
    /// tiers in all_star_reward. Each tier is separated by '|', and its first '#'-separated field
    /// is the star threshold. The method returns true at the first reached tier whose
    /// CheckIsNoReward index check is false.
    /// </summary>
    public bool CheckCurrChapterIsNoGetReward(int _chapterId, MapType _mapType)
    {
        List<int> middle_id_list = Instance.GetChapterData(_chapterId, _mapType).Middle_map_id;
        for (int i = 0; i < middle_id_list.Count; i++)
        {
            int middle_map_id = middle_id_list[i];
            MiddleMapBaseData _middleMapData = Instance.GetMiddleMapData(middle_map_id);
            if (_middleMapData.Status == MapStatus.OPEN)
            {
                int _curTotalStar = 0;
                List<int> fightDataList = _middleMapData.FightMapList;
                for (int j = 0; j < fightDataList.Count; j++)
                {
                    int fightId = fightDataList[j];
                    SmallMapData smallMapdata = Instance.GetSmallMapData(fightId, (int)_mapType);
                    if (smallMapdata != null)
                    {
                        if (smallMapdata.FightMapIndiData.score > 0)
                        {
                            _curTotalStar += smallMapdata.FightMapIndiData.score;
                        }
                   }
                }
                string _curMiddleAllStarReward = _middleMapData.MiddleMapData.all_star_reward;
                if (string.IsNullOrEmpty(_curMiddleAllStarReward))
                    continue;
                    // Tiers with fewer than two '#' fields are skipped. int.Parse throws on a
                    // non-numeric threshold.
                    string[] _starDistr = _curMiddleAllStarReward.Split('|');
                    if (_starDistr == null)
                        continue;
                    for (int j = 0; j < _starDistr.Length; j++)
                    {

                        string[] _diltStarLv = _starDistr[j].Split('#');
                        if (_diltStarLv != null && _diltStarLv.Length > 1)
                        {
                            // For example, with all_star_reward "3#x|6#y" and a total of 5, only
                            // tier 0 is reached, so only CheckIsNoReward(0) is consulted.
                            if (_curTotalStar >= int.Parse(_diltStarLv[0]))
                            {
                                bool _isReward = _middleMapData.CheckIsNoReward(j);
                                if (!_isReward)
                                    return true;
                            }
                            else
                                continue;
                        }
                    }
                }
            }
            return false;
    }

    public int OpenTeamCount()
    {
        return 0;

    }

    public int GetMiddleMapPrefectPass(int _middle_map_id)
    {
        return GetMiddleMapData(_middle_map_id).PrefectCustoms();
    }

    /// <summary>
    /// Finds the battle's middle map through its static data. GetSmallMapData must not return null
    /// here, or this throws.
    /// </summary>
    public bool IsFriest(int _fight_id, int _diff_type)
    {
        int _middle_map_id = GetSmallMapData(_fight_id, _diff_type).SmallMapOtherData.middle_map_id;
        if (GetMiddleMapData(_middle_map_id) != null)
            return GetMiddleMapData(_middle_map_id).IsFriest(_fight_id, _diff_type);
        return false;
    }
    /// <summary>
    /// True adds a fresh BaseAIUnit to the stored model and initialises it with the saved
    /// parameters. False shuts down and destroys the one GetComponent finds. Two true calls in a
    /// row leave two components.
    /// </summary>
    public void ResetStoryPlotNpcModel(bool _reset)
    {
        if (storyFuncData == null)
            return;
        if (_reset)
        {
            storyFuncData.modelObj.AddComponent<BaseAIUnit>().InitialData(storyFuncData.aiID, storyFuncData.modelHeight, storyFuncData.iconParam, null);
        }
        else
        {
            BaseAIUnit baseIconAI = storyFuncData.modelObj.GetComponent<BaseAIUnit>();
            if(baseIconAI != null)
            {
                baseIconAI.CloseAI();
                UnityEngine.Object.Destroy(baseIconAI);
            }
        }
    }
}
public class UpdateDemonData
{
    public int _type;
    public GameMessage _msg;
}
public class MiddleMapDropData
{
    public string frame;
    public string icon;
    public int id;
    public int type;
}
public class HumanStateData
{
    public int state;

    public int fightId;

    public Transform soldierTrans;
}
/// <summary>
/// haveMiddleMapData starts as an empty list, never null.
/// </summary>
public class MapSceneData
{
    public int middleId;
    public int chapterId;
    public int diffType;
    public int changeType;
    public List<MiddleMapBaseData> haveMiddleMapData = new List<MiddleMapBaseData>();
}
/// <summary>
/// Parameters kept for ResetStoryPlotNpcModel to rebuild the model's AI.
/// </summary>
public class StoryFuncNpcModelData
{
    public MoveIconStroyActionParam iconParam;
    public float modelHeight;
    public int aiID;
    public GameObject modelObj;
}
