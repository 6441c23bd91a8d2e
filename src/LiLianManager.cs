/*
 * Tracks the player's state for every row of the SCEmpowermentTR activity table and answers the
 * activity screen's list, red-dot, "new" and time-text queries. Init builds a map of sorted fight
 * manual lists and a cache of LiLianServerData keyed by static id, applies the server's statuses,
 * then overrides the state of time-typed rows; OnEmpowermentUpdate later patches that cache by id.
 * Queries filter the cache by time_type, LiLianState and time windows parsed into DateTime ticks
 * and compared with Utils.GetServerSimulateTimeStamp. Battle helpers remember the entered activity
 * and push its fight progress to MapManager. ClearData nulls both maps until Init runs again.
 */
using fb;
using com.drarilia.xianxia.protocols.proto;
using System;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// 历练模块管理器
/// </summary>
public class LiLianManager : SimpleSingleton<LiLianManager>
{
    #region 常量
    /// <summary>
    /// Values of the status field in a server EmpowermentIndication entry; Init maps 0 to
    /// LILIAN_SERVERDATA_OPEN and any other value to LILIAN_SERVERDATA_COMPLETE.
    /// </summary>
    const int SERVER_EMPOWERMENT_ST_UNCOMPLETE = 0;
    const int SERVER_EMPOWERMENT_ST_COMPLETE = 1;

    //历练时间类型
    const int ACT_TYPE_ONLY_NOT_OPEN = 0;
    /// <summary>
    /// Values of time_type in the static table, also read back through LiLianServerData.TimeType.
    /// GetTimeTicksByType parses time strings only for 1, 5 and 10; every other type gets 0 for
    /// both its start and its end.
    /// </summary>
    const int ACT_TYPE_NORMAL = 1;
    const int ACT_TYPE_ONLY_NOT_OPEN_BUT_SHOW = 4;
    const int ACT_TYPE_SHORT_TIME = 5;
    const int ACT_TYPE_SHOW_BUT_NOT_OPEN = 6;
    const int ACT_TYPE_PLAYER_LEVEL_WITH_OPEN_LEVEL = 7;
    const int ACT_TYPE_SHORT_TIME_REPEAT = 10;

    //历练数据状态
    const int LILIAN_SERVERDATA_UNOPEN = 1;
    /// <summary>
    /// LiLianState values. Init starts every cached entry at UNOPEN (1), sets server-listed ones to
    /// OPEN or COMPLETE, then forces types 0 and 4 to OPEN and types 5, 6, 7 and 10 to NEARBY.
    /// </summary>
    const int LILIAN_SERVERDATA_OPEN = 2;
    const int LILIAN_SERVERDATA_COMPLETE = 3;
    const int LILIAN_SERVERDATA_NEARBY = 4;

    //历练时间状态
    const int ACT_TIME_STARTED = 1;
    /// <summary>
    /// Results of CheckLiLianInTimeStatus. STARTED is the only non-negative value, so callers test
    /// "&lt; 0" to mean not available; FindAllNearByCloseLiLianData tests for -2, which is
    /// ACT_TIME_NOT_STARTED.
    /// </summary>
    const int ACT_TIME_FINISHED_OR_TIMEOUT = -1;
    const int ACT_TIME_NOT_STARTED = -2;
    const int ACT_TIME_NOT_OPEN = -3;
    const int ACT_TIME_NO_DATA = -4;
    const int ACT_TIME_NOT_IN_CONDID = -5;
    const int ACT_TIME_NOT_OPEN_BY_PLAYER_LEVEL = -6;

    /// <summary>
    /// When a row's near_type equals this, near_time is parsed as an absolute "yyyy-MM-dd HH:mm:ss"
    /// preview time; any other near_type treats near_time as a number of hours before
    /// time_open_param.
    /// </summary>
    const int NearByTimeType_FIXED_TIME = 1;
    /// <summary>
    /// Only table rows whose jump_type equals this get a fight manual list in
    /// allLiLianTypeMiddleMap, keyed by the row id and read from the middle map named by
    /// jump_param.
    /// </summary>
    const int SALLY_SMALL_MAP_JUMP_TYPE = 3;
    /// <summary>
    /// Values written to MapManager.Instance.LastEnterFightType by CleanLastLiLianBattle (ELSE) and
    /// SetLastLiLianBattle (LiLian).
    /// </summary>
    const int LastEnterFightType_ELSE = 1;
    const int LastEnterFightType_LiLian = 6;

    /// <summary>
    /// Return codes of the map-progress helpers. The two groups reuse -1 and -2 with different
    /// meanings: GetNextSFightManualId returns the OTHER_LILIAN codes, FindSmallFightMapIndexById
    /// returns NOT_FOUND, ALL_FINISHED and LIST_SELF_NULL, and RETURN_NOT_COMPLETE is compared with
    /// SmallFightId.
    /// </summary>
    const int RETURN_NOT_COMPLETE = 0;
    const int RETURN_ERR_OR_INFO_OTHER_LILIAN = -1;
    const int RETURN_ERR_OR_INFO_OTHER_LILIAN_NOT_IN = -2;
    const int RETURN_ERR_OR_INFO_NOT_FOUND = -1;
    const int RETURN_ERR_OR_INFO_ALL_FINISHED = -2;
    const int RETURN_ERR_OR_INFO_LIST_SELF_NULL = -3;

    /// <summary>
    /// Seconds in a day; multiplied with the next constant it turns time_duration, counted in days,
    /// into ticks.
    /// </summary>
    const int TIME_CHANGE = 24 * 3600;
    /// <summary>
    /// A DateTime tick is 100 ns, so this many ticks make one second; one day is 86,400 ×
    /// 10,000,000 = 864,000,000,000 ticks.
    /// </summary>
    const long TIMESTAMP_MICROSECOND_STEP = 10000000L;
    /// <summary>
    /// Exact format handed to DateTime.ParseExact with the invariant culture; a time string that
    /// does not match it makes ParseExact throw, and no caller in this class catches that.
    /// </summary>
    const string DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
    #endregion

    #region 字段
    /// <summary>
    /// Static id to LiLianServerData for every table row; created in Init, null before it and after
    /// ClearData. The entries are shared objects, so state written by the UI queries persists into
    /// later calls.
    /// </summary>
    Dictionary<int, LiLianServerData> cacheLiLianMap;
    /// <summary>
    /// Activity static id to its fight manual entries sorted ascending by sort_weight; only
    /// jump_type 3 rows have an entry, and the map is null before Init and after ClearData.
    /// </summary>
    Dictionary<int, List<SCFightManualTR>> allLiLianTypeMiddleMap;//每个历练活动类型的大地图data
    /// <summary>
    /// Activity id of the last battle entered through SetLastLiLianBattle; CleanLastLiLianBattle
    /// zeroes it and ClearData leaves it untouched.
    /// </summary>
    int lastSelectLiLianId;

    #endregion

    #region 属性
    /// <summary>
    /// True only from the end of an Init that found table data until ClearData.
    /// CheckLiLianCanComplete answers false while it is unset, and GetUILiLianServerDataList falls
    /// back to Init(null).
    /// </summary>
    bool isInit;

    /// <summary>
    /// Returns the live dictionary rather than a copy, so callers see and can change the same
    /// entries; it is null until Init.
    /// </summary>
    public Dictionary<int, LiLianServerData> CacheLiLianMap
    {
        get
        {
            return cacheLiLianMap;
        }
    }
    #endregion

    #region 公共方法

    /// <summary>
    /// 获取LiLian的静态数据
    /// </summary>
    /// <param name="staticId"></param>
    /// <returns></returns>
    public SCEmpowermentTR GetSEmpowermentDataByStaticID(int staticId)
    {
        // Looks the row up in the local table by id; the as cast yields null when no
        // SCEmpowermentTR comes back.
        return LocalDataManager.getInstance().GetDataById(staticId, typeof(SCEmpowermentTR)) as SCEmpowermentTR;
    }

    /// <summary>
    /// 判断当前活动是否可以参加（红点）
    /// </summary>
    /// <param name="_type"></param>
    /// <returns></returns>
    public bool CheckLiLianCanComplete(int _type)
    {
        // Before Init there is no cache to scan, so no red dot is shown.
        if (!isInit)
        {
            return false;
        }

        // Copies the values so the loop works over a snapshot of the cache.
        List<LiLianServerData> liLianServerDataList = new List<LiLianServerData>(cacheLiLianMap.Values);
        for (int i = 0, ilen = liLianServerDataList.Count; i < ilen; ++i)
        {
            var itemData = liLianServerDataList[i];
            if (itemData == null)
            {
                continue;
            }

            var st = itemData.CacheStaticTR;
            if (st.if_open != 1)
            {
                continue;
            }

            // Only rows whose isArena value equals the requested type count toward this red dot.
            if (st.isArena != _type)
            {
                continue;
            }

            //过滤掉类型配错的
            switch (st.time_type)
            {
                // Types 0 and 4 are skipped even though Init marks them OPEN, so they never light
                // the dot. Every other type counts once its state is OPEN; entries Init set to
                // NEARBY (types 5, 6, 7, 10) reach OPEN in this class only through
                // OnEmpowermentUpdate or, for type 10, through GetUILiLianServerDataList.
                case LiLianManager.ACT_TYPE_ONLY_NOT_OPEN:
                case LiLianManager.ACT_TYPE_ONLY_NOT_OPEN_BUT_SHOW:
                    break;

                default:
                    if (itemData.LiLianState == LiLianManager.LILIAN_SERVERDATA_OPEN)
                    {
                        return true;
                    }
                    break;
            }
        }

        return false;
    }

    /// <summary>
    /// 获取历练界面的时间显示字符串
    /// </summary>
    /// <param name="liLianServerData"></param>
    /// <returns></returns>
    public KeyValuePair<string, string> GetLiLianUITimeStr(LiLianServerData liLianServerData)
    {
        // A null entry gives two empty strings. The key carries the show_time text and the value
        // the sub_title text, which only the default branch fills.
        if (liLianServerData == null)
            return new KeyValuePair<string, string>(string.Empty, string.Empty);

        SCEmpowermentTR empowerment = liLianServerData.CacheStaticTR;
        switch (liLianServerData.TimeType)
        {
            case LiLianManager.ACT_TYPE_ONLY_NOT_OPEN:
                return new KeyValuePair<string, string>(SLanguageMulityMgr.Instance.GetLanguageChValBykey(empowerment.show_time), string.Empty);

            case LiLianManager.ACT_TYPE_ONLY_NOT_OPEN_BUT_SHOW:
                return new KeyValuePair<string, string>(string.Empty, string.Empty);

            // Before the open time the static show_time text is shown; afterwards the time left
            // until close is shown. The check is "<=", so at exactly the open time show_time still
            // appears.
            case LiLianManager.ACT_TYPE_SHORT_TIME:
                long serverNowTS = Utils.GetServerSimulateTimeStamp();
                // The row's own time_type, 5 here, is passed, so both bounds are parsed from the
                // full date-time format.
                long start = GetTimeTicksByType(empowerment.time_type, empowerment.time_open_param);
                if (serverNowTS <= start)
                    return new KeyValuePair<string, string>(SLanguageMulityMgr.Instance.GetLanguageChValBykey(empowerment.show_time), string.Empty);

                long end = GetTimeTicksByType(empowerment.time_type, empowerment.time_close_param);
                long subTS = end - serverNowTS;
                // end minus now in ticks becomes a TimeSpan whose Days and Hours pick the text.
                // For example, 1 day 5 h 30 min left gives key 263, 1, key 100, 5, key 101; 40
                // minutes left has Hours 0 and shows a fixed 1 with key 101. Past the close time
                // the span is negative, so Days and Hours are at most zero and the same fixed-1
                // text is shown.
                TimeSpan gint = new TimeSpan(subTS);
                string showTime = null;
                if (gint.Days <= 0)
                {
                    if (gint.Hours < 1)
                        showTime = string.Format("{0} {1}{2}{3}", SLanguageChMgr.Instance.GetLanguageChValBykey(263), SLanguageChMgr.Instance.GetLanguageChValBykey(50385), 1, SLanguageChMgr.Instance.GetLanguageChValBykey(101)); //大约还有1小时
                    else
                        showTime = string.Format("{0} {1}{2}", SLanguageChMgr.Instance.GetLanguageChValBykey(263), gint.Hours, SLanguageChMgr.Instance.GetLanguageChValBykey(101));
                }
                else
                {
                    showTime = string.Format("{0}{1}{2}{3}{4}", SLanguageChMgr.Instance.GetLanguageChValBykey(263), gint.Days, SLanguageChMgr.Instance.GetLanguageChValBykey(100), gint.Hours, SLanguageChMgr.Instance.GetLanguageChValBykey(101));
                }

                return new KeyValuePair<string, string>(showTime, string.Empty);

            case LiLianManager.ACT_TYPE_SHOW_BUT_NOT_OPEN:
                return new KeyValuePair<string, string>(SLanguageMulityMgr.Instance.GetLanguageChValBykey(empowerment.show_time), string.Empty);

            case LiLianManager.ACT_TYPE_PLAYER_LEVEL_WITH_OPEN_LEVEL:
                return new KeyValuePair<string, string>(SLanguageMulityMgr.Instance.GetLanguageChValBykey(empowerment.show_time), string.Empty);

            // Type 1, type 10 and any unlisted type show both show_time and sub_title through the
            // multi-language manager.
            default:
                return new KeyValuePair<string, string>(SLanguageMulityMgr.Instance.GetLanguageChValBykey(empowerment.show_time), SLanguageMulityMgr.Instance.GetLanguageChValBykey(empowerment.sub_title));
        }
    }

    /// <summary>
    /// 是否需要显示new
    /// </summary>
    /// <param name="liLianServerData"></param>
    /// <returns></returns>
    public bool HasLiLianIsNew(LiLianServerData liLianServerData)
    {
        // Types 0, 4, 6 and 7 are never "new"; type 5 is new while its small-map gate is cleared
        // and now lies in [start, end]; any other type is new while its state is OPEN.
        if (liLianServerData == null)
            return false;

        var st = liLianServerData.CacheStaticTR;
        if (st == null)
            return false;

        if (st.if_open != 1)
            return false;

        switch (st.time_type)
        {
            case LiLianManager.ACT_TYPE_ONLY_NOT_OPEN:
                return false;

            case LiLianManager.ACT_TYPE_ONLY_NOT_OPEN_BUT_SHOW:
                return false;

            case LiLianManager.ACT_TYPE_SHORT_TIME:
                // Same gate and inclusive window as the STARTED result of CheckLiLianInTimeStatus
                // for type 5.
                bool isCompleteLevel = CheckLilianSmallmapIsOpen(st.open_param);
                if (!isCompleteLevel)
                    return false;

                long serverNowTS = Utils.GetServerSimulateTimeStamp();
                long start = GetTimeTicksByType(st.time_type, st.time_open_param);
                if (serverNowTS < start)
                    return false;

                long end = GetTimeTicksByType(st.time_type, st.time_close_param);
                if (serverNowTS > end)
                    return false;

                return true;

            case LiLianManager.ACT_TYPE_SHOW_BUT_NOT_OPEN:
                return false;

            case LiLianManager.ACT_TYPE_PLAYER_LEVEL_WITH_OPEN_LEVEL:
                return false;

            // Type 1, type 10 and unlisted types depend only on the stored state; type 10 becomes
            // OPEN through GetUILiLianServerDataList or OnEmpowermentUpdate.
            default:
                if (liLianServerData.LiLianState != LiLianManager.LILIAN_SERVERDATA_OPEN)
                {
                    return false;
                }
                break;
        }

        return true;
    }

    /// <summary>
    /// 获得历练数据list
    /// </summary>
    /// <returns></returns>
    public List<LiLianServerData> GetUILiLianServerDataList(int customOrderId)
    {
        // Without server data the cache is built from the static table alone, so every entry is
        // UNOPEN before Init applies its time-type overrides.
        if (!isInit)
        {
            Debuger.LogError(string.Format("打开历练界面时候没有收到历练数据用假数据初始化!!!!!!!!!! 引导类型{0}", customOrderId));
            Init(null);
        }

        // Filters in place: i moves forward only when an entry is kept, because RemoveAt shifts
        // the next entry into slot i.
        List<LiLianServerData> liLianServerDataList = new List<LiLianServerData>(cacheLiLianMap.Values);
        for (int i = 0; i < liLianServerDataList.Count;)
        {
            LiLianServerData liLianServerData = liLianServerDataList[i];
            if (liLianServerData == null)
            {
                liLianServerDataList.RemoveAt(i);
                continue;
            }

            var empowerment = liLianServerData.CacheStaticTR;
            if (empowerment.if_open != 1)
            {
                liLianServerDataList.RemoveAt(i);
                continue;
            }

            switch (liLianServerData.TimeType)
            {
                // Types 0 and 4 are always listed, whatever their state.
                case LiLianManager.ACT_TYPE_ONLY_NOT_OPEN:
                    {
                        i++;
                    }
                    break;

                case LiLianManager.ACT_TYPE_ONLY_NOT_OPEN_BUT_SHOW:
                    {
                        i++;
                    }
                    break;

                // Types 5, 6 and 7 stay only when CheckLiLianInTimeStatus returns STARTED, its
                // only non-negative result; each type's own gate (small map, window, player level)
                // is applied there.
                case LiLianManager.ACT_TYPE_SHORT_TIME:
                    {
                        int timeInfo = CheckLiLianInTimeStatus(liLianServerData.StaticId);
                        if (timeInfo < 0)
                        {
                            liLianServerDataList.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                        }
                    }
                    break;

                case LiLianManager.ACT_TYPE_SHOW_BUT_NOT_OPEN:
                    {
                        int timeInfo = CheckLiLianInTimeStatus(liLianServerData.StaticId);
                        if (timeInfo < 0)
                        {
                            liLianServerDataList.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                        }
                    }
                    break;

                case LiLianManager.ACT_TYPE_PLAYER_LEVEL_WITH_OPEN_LEVEL:
                    {
                        int timeInfo = CheckLiLianInTimeStatus(liLianServerData.StaticId);
                        if (timeInfo < 0)
                        {
                            liLianServerDataList.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                        }
                    }
                    break;

                // Type 10 also rewrites the shared entry's state: outside its windows it becomes
                // UNOPEN, inside them OPEN. A non-negative result already required
                // CheckLilianSmallmapIsOpen to pass on the same open_param, so the OPEN assignment
                // runs whenever the entry is kept. Because this writes to cached objects, calling
                // this method changes what CheckLiLianCanComplete, HasLiLianIsNew and
                // CheckLiLianInTime report afterwards.
                case LiLianManager.ACT_TYPE_SHORT_TIME_REPEAT://周期性 天罡
                    {
                        int timeInfo = CheckLiLianInTimeStatus(liLianServerData.StaticId);
                        if (timeInfo < 0)
                        {
                            liLianServerDataList.RemoveAt(i);
                            liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_UNOPEN;
                        }
                        else
                        {
                            bool isCompleteLevel = CheckLilianSmallmapIsOpen(liLianServerData.CacheStaticTR.open_param);
                            if (isCompleteLevel)
                            {
                                //可参加态
                                liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_OPEN;
                            }

                            i++;
                        }
                    }
                    break;

                // Type 1 and any unlisted type are dropped while UNOPEN and listed when OPEN,
                // COMPLETE or NEARBY.
                default:
                    {
                        if (liLianServerData.LiLianState == LiLianManager.LILIAN_SERVERDATA_UNOPEN)
                        {
                            liLianServerDataList.RemoveAt(i);
                        }
                        else if (liLianServerData.LiLianState == LiLianManager.LILIAN_SERVERDATA_COMPLETE)
                        {
                            //已通关 显示
                            i++;
                            continue;
                        }
                        else
                        {
                            i++;
                            continue;
                        }
                    }
                    break;
            }
        }

        // When both entries are type 1, completed ones go after uncompleted ones and each group
        // follows the table's order, except that among uncompleted ones the customOrderId entry
        // comes first. When either entry is another type, only customOrderId and then order
        // decide. Example with customOrderId 12: x.StaticId 12 returns -1 and x sorts ahead; with
        // customOrderId 0 plain ascending order applies.
        liLianServerDataList.Sort((x, y) =>
        {
            //可参加的类的活动  ;历练活动没有周期性刷新的，不用担心
            if (x.TimeType == LiLianManager.ACT_TYPE_NORMAL && y.TimeType == LiLianManager.ACT_TYPE_NORMAL)
            {
                if (x.LiLianState == LiLianManager.LILIAN_SERVERDATA_COMPLETE
                    && y.LiLianState == LiLianManager.LILIAN_SERVERDATA_COMPLETE)
                {
                    return x.CacheStaticTR.order - y.CacheStaticTR.order;
                }
                else if (x.LiLianState != LiLianManager.LILIAN_SERVERDATA_COMPLETE
                    && y.LiLianState != LiLianManager.LILIAN_SERVERDATA_COMPLETE)
                {
                    if (customOrderId == 0)
                    {
                        return x.CacheStaticTR.order - y.CacheStaticTR.order;
                    }
                    else
                    {
                        if (x.StaticId == customOrderId || y.StaticId == customOrderId)
                        {
                            if (x.StaticId == customOrderId)
                            {
                                return -1;
                            }
                            else
                            {
                                return 1;
                            }
                        }
                        else
                        {
                            return x.CacheStaticTR.order - y.CacheStaticTR.order;
                        }
                    }
                }
                else
                {
                    // In a mixed pair the completed entry returns 1, so it sorts after the
                    // uncompleted one.
                    if (x.LiLianState == LiLianManager.LILIAN_SERVERDATA_COMPLETE)
                        return 1;

                    return -1;
                }
            }
            else
            {
                if (customOrderId == 0)
                {
                    return x.CacheStaticTR.order - y.CacheStaticTR.order;
                }
                else
                {
                    if (x.StaticId == customOrderId || y.StaticId == customOrderId)
                    {
                        if (x.StaticId == customOrderId)
                        {
                            return -1;
                        }
                        else
                        {
                            return 1;
                        }
                    }
                    else
                    {
                        return x.CacheStaticTR.order - y.CacheStaticTR.order;
                    }
                }
            }
        });
        // Two tail groups follow the sorted list: activities in their preview period, soonest
        // opening first, and activities still held back by a gate. closeList needs no
        // de-duplication because it holds only UNOPEN type 1 and not-started type 5 entries, which
        // the loop above removed.
        List<LiLianServerData> closeList = FindAllNearByCloseLiLianData();
        List<LiLianServerData> unOpenLevelList = FindAllUnOpenSmallMapLiLianData();
        // Locked entries are ordered by the table's order field alone; customOrderId does not
        // apply to them.
        unOpenLevelList.Sort((x, y) =>
        {
            return x.CacheStaticTR.order - y.CacheStaticTR.order;
        });

        // Locked entries already in the main list are dropped from the tail; only type 10 entries
        // can be in both, since gated types 5, 6 and 7 failed CheckLiLianInTimeStatus above.
        List<LiLianServerData> unTemp = new List<LiLianServerData>();
        for (int i = 0; i < unOpenLevelList.Count; i++)
        {
            if (liLianServerDataList.Contains(unOpenLevelList[i]))
            {
                unTemp.Add(unOpenLevelList[i]);
            }
        }
        for (int i = 0; i < unTemp.Count; i++)
        {
            unOpenLevelList.Remove(unTemp[i]);
        }

        liLianServerDataList.AddRange(closeList);
        liLianServerDataList.AddRange(unOpenLevelList);
        return liLianServerDataList;
    }

    /// <summary>
    /// 寻找所有临近开启的历练数据
    /// </summary>
    /// <returns></returns>
    List<LiLianServerData> FindAllNearByCloseLiLianData()
    {
        // The first pass keeps type 1 entries still UNOPEN and type 5 entries that have not
        // started and whose preview time has arrived; every other type is removed.
        List<LiLianServerData> liLianServerDataList = new List<LiLianServerData>(cacheLiLianMap.Values);

        //根据时间过滤，剔除不符合显示判定时间的数据
        for (int i = 0; i < liLianServerDataList.Count;)
        {
            LiLianServerData liLianServerData = liLianServerDataList[i];
            if (liLianServerData == null)
            {
                liLianServerDataList.RemoveAt(i);
                continue;
            }

            var st = liLianServerData.CacheStaticTR;
            if (st.if_open != 1)
            {
                liLianServerDataList.RemoveAt(i);
                continue;
            }

            switch (liLianServerData.TimeType)
            {
                case LiLianManager.ACT_TYPE_NORMAL:
                    {
                        if (liLianServerData.LiLianState != LiLianManager.LILIAN_SERVERDATA_UNOPEN)
                        {
                            //只要是开了各种后期效果的（免战牌，已开启的历练类型）都不显示 ， 只显示没开启的
                            liLianServerDataList.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                            continue;
                        }
                    }
                    break;

                case LiLianManager.ACT_TYPE_SHORT_TIME:
                    {
                        int timeInfo = CheckLiLianInTimeStatus(liLianServerData.StaticId);
                        // -2 is ACT_TIME_NOT_STARTED: the small-map gate is cleared but the window
                        // has not opened yet.
                        if (timeInfo != -2)
                        {
                            liLianServerDataList.RemoveAt(i);
                            continue;
                        }

                        long serverNowTS = Utils.GetServerSimulateTimeStamp();

                        // Preview time: with near_type 1 it is near_time itself; otherwise it is
                        // time_open_param minus near_time hours, so an open time of 20:00 with
                        // near_time "3" starts the preview at 17:00.
                        int nearByTypeNumber = st.near_type;
                        long ogTimeStamp = 0;
                        if (nearByTypeNumber == LiLianManager.NearByTimeType_FIXED_TIME)
                        {
                            ogTimeStamp = ParseYYYYMMDDHHMMSSString(st.near_time);
                        }
                        else
                        {
                            ogTimeStamp = ParseHourString(st.time_open_param, st.near_time);
                        }

                        // The entry stays only once its preview time has arrived.
                        if (serverNowTS < ogTimeStamp)
                        {
                            liLianServerDataList.RemoveAt(i);
                            continue;
                        }

                        i++;
                        continue;
                    }
                    break;

                // Types 6 and 7 have no time window and never appear in the preview list.
                case LiLianManager.ACT_TYPE_SHOW_BUT_NOT_OPEN:
                    {
                        liLianServerDataList.RemoveAt(i);
                    }
                    break;

                case LiLianManager.ACT_TYPE_PLAYER_LEVEL_WITH_OPEN_LEVEL:
                    {
                        liLianServerDataList.RemoveAt(i);
                    }
                    break;

                default:
                    {
                        liLianServerDataList.RemoveAt(i);
                    }
                    break;
            }
        }

        // The second pass repeats the preview test on the survivors and also drops any whose open
        // time has already passed (now > start), which mainly matters for type 1 entries. Each
        // kept id is paired with its open ticks.
        long timeNow = Utils.GetServerSimulateTimeStamp();
        List<KeyValuePair<int, long>> idOpenTimeMap = new List<KeyValuePair<int, long>>();
        for (int i = 0, ilen = liLianServerDataList.Count; i < ilen; ++i)
        {
            LiLianServerData liLianServerData = liLianServerDataList[i];
            var empowerment = liLianServerData.CacheStaticTR;
            long endTime = GetTimeTicksByType(empowerment.time_type, empowerment.time_close_param);
            long start = GetTimeTicksByType(empowerment.time_type, empowerment.time_open_param);
            if (timeNow > start)
            {
                continue;
            }

            int nearByTypeNumber = empowerment.near_type;
            long ogTimeStamp = 0;
            if (nearByTypeNumber == LiLianManager.NearByTimeType_FIXED_TIME)
            {
                ogTimeStamp = ParseYYYYMMDDHHMMSSString(empowerment.near_time);
            }
            else
            {
                ogTimeStamp = ParseHourString(empowerment.time_open_param, empowerment.near_time);
            }

            if (timeNow < ogTimeStamp)
            {
                continue;
            }

            idOpenTimeMap.Add(new KeyValuePair<int, long>(empowerment.id, start));
        }

        // Sorts ascending by open ticks so the soonest-opening activity comes first; the
        // comparison uses the sign of the long difference instead of narrowing it to int.
        idOpenTimeMap.Sort((x, y) =>
        {
            if (x.Value - y.Value > 0)
                return 1;
            if (x.Value - y.Value == 0)
                return 0;

            return -1;
        });

        List<LiLianServerData> sortedList = new List<LiLianServerData>();
        for (int i = 0, ilen = idOpenTimeMap.Count; i < ilen; ++i)
        {
            LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(idOpenTimeMap[i].Key);
            if (liLianServerData == null)
            {
                continue;
            }

            sortedList.Add(liLianServerData);
        }

        return sortedList;
    }

    /// <summary>
    /// 获取的是未开启的small Level 历练数据
    /// </summary>
    /// <returns></returns>
    List<LiLianServerData> FindAllUnOpenSmallMapLiLianData()
    {
        // Collects entries still held back by a gate: types 5 and 6 whose small map is not
        // cleared, type 7 while the player is below the level, and every type 10 entry whatever
        // its state; all other types are removed.
        List<LiLianServerData> liLianServerDataList = new List<LiLianServerData>(cacheLiLianMap.Values);

        //根据时间过滤，剔除不符合显示判定时间的数据
        for (int i = 0; i < liLianServerDataList.Count;)
        {
            LiLianServerData liLianServerData = liLianServerDataList[i];
            if (liLianServerData == null)
            {
                liLianServerDataList.RemoveAt(i);
                continue;
            }

            SCEmpowermentTR st = liLianServerData.CacheStaticTR;
            if (st.if_open != 1)
            {
                liLianServerDataList.RemoveAt(i);
                continue;
            }

            switch (liLianServerData.TimeType)
            {
                case LiLianManager.ACT_TYPE_SHORT_TIME:
                case LiLianManager.ACT_TYPE_SHOW_BUT_NOT_OPEN:
                    {
                        bool isCompleteLevel = CheckLilianSmallmapIsOpen(liLianServerData.CacheStaticTR.open_param);
                        if (isCompleteLevel)
                        {
                            //已经通关的
                            liLianServerDataList.RemoveAt(i);
                        }
                        else
                        {
                            //未通关的
                            i++;
                            continue;
                        }
                    }
                    break;

                // Type 7 uses the player-level gate instead of the small-map gate.
                case LiLianManager.ACT_TYPE_PLAYER_LEVEL_WITH_OPEN_LEVEL:
                    {
                        //玩家等级开启
                        bool isCompleteLevel = CheckLilianPlayerLevelIsOpen(liLianServerData.CacheStaticTR.open_param);
                        if (isCompleteLevel)
                        {
                            liLianServerDataList.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                            continue;
                        }
                    }
                    break;

                // Type 10 entries are always collected here; GetUILiLianServerDataList drops those
                // it already lists.
                case ACT_TYPE_SHORT_TIME_REPEAT:
                    {
                        i++;
                        continue;
                    }
                    break;

                default:
                    {
                        liLianServerDataList.RemoveAt(i);
                    }
                    break;
            }
        }

        return liLianServerDataList;
    }
    #endregion

    #region 进历练战斗的专属方法优化历练战斗开始流程
    public int LastSelectLiLianId
    {
        get { return lastSelectLiLianId; }
        set { lastSelectLiLianId = value; }
    }

    /// <summary>
    /// Marks the next battle as an activity fight, remembers the id, then pushes that activity's
    /// progress to the map through UpdateMapData; the id and map writes go through the singleton
    /// instance.
    /// </summary>
    public void SetLastLiLianBattle(int liLianId)
    {
        //标记最后一次进入的战斗是历练
        MapManager.Instance.LastEnterFightType = LastEnterFightType_LiLian;
        SimpleSingleton<LiLianManager>.Instance.LastSelectLiLianId = liLianId;
        SimpleSingleton<LiLianManager>.Instance.UpdateMapData(liLianId);
    }

    /// <summary>
    /// Restores the default fight type and clears the remembered id; cached activity data is left
    /// unchanged.
    /// </summary>
    public void CleanLastLiLianBattle()
    {
        //标记清除历练的处理流
        MapManager.Instance.LastEnterFightType = LastEnterFightType_ELSE;
        SimpleSingleton<LiLianManager>.Instance.LastSelectLiLianId = 0;
    }

    /// <summary>
    /// Returns the cached SmallFightId, or 0 when the id is not cached, including before Init.
    /// </summary>
    public int GetLiLianFightId(int liLianId)
    {
        LiLianServerData liLianServerData = GetLiLianServerDataById(liLianId);
        if (liLianServerData == null)
        {
            return 0;
        }

        return liLianServerData.SmallFightId;
    }
    #endregion

    #region
    /// <summary>
    /// 清数据
    /// </summary>
    public override void ClearData()
    {
        // Afterwards GetLiLianServerDataById returns null, GetOrCreateLiLianServerDataById only
        // builds detached UNOPEN entries, and GetAllSortedSFightManualByLiLianId needs Init to run
        // again because its map is null.
        base.ClearData();

        //cache all data
        if (cacheLiLianMap != null)
            cacheLiLianMap.Clear();
        cacheLiLianMap = null;

        if (allLiLianTypeMiddleMap != null)
            allLiLianTypeMiddleMap.Clear();
        allLiLianTypeMiddleMap = null;

        isInit = false;
    }
    #endregion

    #region 内部方法

    /// <summary>
    /// 通过时间类型获取SCEmpowerment静态数据
    /// </summary>
    /// <param name="timeType">时间类型</param>
    /// <returns></returns>
    List<SCEmpowermentTR> GetSEmpowermentListByTimeType(int timeType)
    {
        // Scans the whole table on each call; a null or empty table gives an empty list.
        SCEmpowermentTR[] scEmpowermentTRs = LocalDataManager.getInstance().GetDataList(typeof(SCEmpowermentTR)) as SCEmpowermentTR[];
        List<SCEmpowermentTR> scEmpowermentTRList = new List<SCEmpowermentTR>();

        if (Utils.CollectionIsNullOrEmptyT<SCEmpowermentTR>(scEmpowermentTRs))
            return scEmpowermentTRList;

        for (int i = 0, length = scEmpowermentTRs.Length; i < length; i++)
        {
            SCEmpowermentTR scEmpowermentTR = scEmpowermentTRs[i];
            if (scEmpowermentTR.time_type != timeType)
                continue;

            scEmpowermentTRList.Add(scEmpowermentTR);
        }

        return scEmpowermentTRList;
    }

    /// <summary>
    /// 通过时间类型list获取SCEmpowerment静态数据
    /// </summary>
    /// <param name="timeType">时间类型list</param>
    /// <returns></returns>
    public List<SCEmpowermentTR> GetSEmpowermentListByTimeTypeList(List<int> timeTypes)
    {
        // Same filter as GetSEmpowermentListByTimeType but for a set of types; a null or empty
        // type list, or an empty table, gives an empty list.
        List<SCEmpowermentTR> scEmpowermentTRList = new List<SCEmpowermentTR>();

        if (Utils.CollectionIsNullOrEmptyT<int>(timeTypes))
        {
            return scEmpowermentTRList;
        }

        SCEmpowermentTR[] scEmpowermentTRs = LocalDataManager.getInstance().GetDataList(typeof(SCEmpowermentTR)) as SCEmpowermentTR[];
        if (Utils.CollectionIsNullOrEmptyT<SCEmpowermentTR>(scEmpowermentTRs))
        {
            return scEmpowermentTRList;
        }

        for (int i = 0, ilen = scEmpowermentTRs.Length; i < ilen; ++i)
        {
            SCEmpowermentTR scEmpowermentTR = scEmpowermentTRs[i];
            if (!Utils.IsIntExistIntList(scEmpowermentTR.time_type, timeTypes))
                continue;

            scEmpowermentTRList.Add(scEmpowermentTR);
        }

        return scEmpowermentTRList;
    }

    /// <summary>
    /// 获取静态数据
    /// </summary>
    /// <param name="staticId"></param>
    /// <returns></returns>
    public SCEmpowermentTR GetEmpowermentDataByStaticID(int staticId)
    {
        // Same lookup as GetSEmpowermentDataByStaticID.
        return LocalDataManager.getInstance().GetDataById(staticId, typeof(SCEmpowermentTR)) as SCEmpowermentTR;
    }

    #endregion

    #region 初始化流程
    /// <summary>
    /// 初始化所有历练，登陆的时候会!收到一次~~
    /// </summary>
    /// <param name="empowermentIndication"></param>
    public void Init(EmpowermentIndication empowermentIndication)
    {
        // The fight manual map is rebuilt first and stays empty when the table is empty; in that
        // case the method returns before the cache is replaced and before isInit is set.
        allLiLianTypeMiddleMap = new Dictionary<int, List<SCFightManualTR>>();
        SCEmpowermentTR[] scEmpowermentTRs = LocalDataManager.getInstance().GetDataList(typeof(SCEmpowermentTR)) as SCEmpowermentTR[];
        if (Utils.ArrayIsNullOrEmpty(scEmpowermentTRs))
        {
            return;
        }

        for (int i = 0, length = scEmpowermentTRs.Length; i < length; i++)
        {
            SCEmpowermentTR scEmpowermentTR = scEmpowermentTRs[i];
            int jumpType = scEmpowermentTR.jump_type;
            if (jumpType != LiLianManager.SALLY_SMALL_MAP_JUMP_TYPE)
            {
                continue;
            }

            int middleMapId = scEmpowermentTR.jump_param;
            // For each jump_type 3 row, jump_param names the middle map whose fight entries are
            // fetched and sorted in place by sort_weight, smallest first; the next-fight and
            // unlock helpers walk this order.
            List<SCFightManualTR> sCFightManualTRList = SFightManualMgr.Instance.GetSortFightDataByMiddleMapID(middleMapId);
            sCFightManualTRList.Sort((SCFightManualTR a, SCFightManualTR b) =>
            {
                return (a.sort_weight - b.sort_weight);
            });

            allLiLianTypeMiddleMap[scEmpowermentTR.id] = sCFightManualTRList;
        }

        // A fresh cache gets one UNOPEN entry per distinct row id, since the new dictionary holds
        // nothing yet and GetOrCreateLiLianServerDataById falls through to
        // EnsureCreateLiLianServerData.
        cacheLiLianMap = new Dictionary<int, LiLianServerData>();
        for (int i = 0, length = scEmpowermentTRs.Length; i < length; i++)
        {
            SCEmpowermentTR scEmpowermentTR = scEmpowermentTRs[i];
            if (scEmpowermentTR == null)
                continue;

            //创建数据
            LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(scEmpowermentTR.id);

            //缓存数据
            cacheLiLianMap[liLianServerData.StaticId] = liLianServerData;
        }

        // Server entries come next: status 0 becomes OPEN and anything else COMPLETE, with the
        // server's fightId stored as SmallFightId. Ids cached above update their cached entry; an
        // id with no table row gives null and is logged.
        if (empowermentIndication != null)
        {
            List<EmpowermentIndication.Empowerment> empowermentList = empowermentIndication.empowerment;
            for (int i = 0, ilen = empowermentList.Count; i < ilen; ++i)
            {
                EmpowermentIndication.Empowerment indicationEmpowerment = empowermentList[i];
                LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(indicationEmpowerment.id);

                if (liLianServerData == null)
                {
                    Debuger.LogError(string.Format("收到服务器的历练活动id {0}，但是前端数据表中并没有这个历练活动!", indicationEmpowerment.id));
                    continue;
                }

                liLianServerData.LiLianState = (indicationEmpowerment.status == SERVER_EMPOWERMENT_ST_UNCOMPLETE ? LiLianManager.LILIAN_SERVERDATA_OPEN : LiLianManager.LILIAN_SERVERDATA_COMPLETE);
                liLianServerData.SmallFightId = indicationEmpowerment.fightId;
            }
        }

        // These overrides run after the server loop, so for types 0 and 4 (OPEN) and types 5, 6, 7
        // and 10 (NEARBY) they replace whatever status the server sent and reset SmallFightId to
        // 0. Rows with if_open other than 1 keep their earlier state.
        List<SCEmpowermentTR> noServerSync = GetSEmpowermentListByTimeTypeList(new List<int> { LiLianManager.ACT_TYPE_ONLY_NOT_OPEN, LiLianManager.ACT_TYPE_ONLY_NOT_OPEN_BUT_SHOW });
        for (int i = 0, ilen = noServerSync.Count; i < ilen; ++i)
        {
            var itemEmpowerment = noServerSync[i];
            if (itemEmpowerment.if_open != 1)
            {
                continue;
            }

            LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(itemEmpowerment.id);
            liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_OPEN;
            liLianServerData.SmallFightId = 0;
        }

        List<SCEmpowermentTR> unCheckedListTimeShort = GetSEmpowermentListByTimeType(LiLianManager.ACT_TYPE_SHORT_TIME);
        for (int i = 0, ilen = unCheckedListTimeShort.Count; i < ilen; ++i)
        {
            SCEmpowermentTR scEmpowerment = unCheckedListTimeShort[i];
            if (scEmpowerment.if_open != 1)
            {
                continue;
            }

            LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(scEmpowerment.id);
            liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_NEARBY;
            liLianServerData.SmallFightId = 0;
        }

        List<SCEmpowermentTR> unCheckedListTimeWithOpenLevel = GetSEmpowermentListByTimeType(LiLianManager.ACT_TYPE_SHOW_BUT_NOT_OPEN);
        for (int i = 0, ilen = unCheckedListTimeWithOpenLevel.Count; i < ilen; ++i)
        {
            SCEmpowermentTR scEmpowerment = unCheckedListTimeWithOpenLevel[i];
            if (scEmpowerment.if_open != 1)
            {
                continue;
            }

            LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(scEmpowerment.id);
            liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_NEARBY;
            liLianServerData.SmallFightId = 0;
        }

        //玩家等级解锁的类型，根据玩家等级开启的
        List<SCEmpowermentTR> unCheckedListOnlyWithPlayerLevel = GetSEmpowermentListByTimeType(LiLianManager.ACT_TYPE_PLAYER_LEVEL_WITH_OPEN_LEVEL);
        for (int i = 0, ilen = unCheckedListOnlyWithPlayerLevel.Count; i < ilen; ++i)
        {
            SCEmpowermentTR scEmpowerment = unCheckedListOnlyWithPlayerLevel[i];
            if (scEmpowerment.if_open != 1)
            {
                continue;
            }

            LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(scEmpowerment.id);
            liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_NEARBY;
            liLianServerData.SmallFightId = 0;
        }

        //周期性，天罡地煞用的
        List<SCEmpowermentTR> unCheckedListOnlyRepeatShort = GetSEmpowermentListByTimeType(LiLianManager.ACT_TYPE_SHORT_TIME_REPEAT);
        for (int i = 0, ilen = unCheckedListOnlyRepeatShort.Count; i < ilen; ++i)
        {
            SCEmpowermentTR scEmpowerment = unCheckedListOnlyRepeatShort[i];
            if (scEmpowerment.if_open != 1)
            {
                continue;
            }

            LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(scEmpowerment.id);
            liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_NEARBY;
            liLianServerData.SmallFightId = 0;
        }

        // The cache is marked ready only after every state above is written, and the red-dot tree
        // is refreshed from the full data.
        isInit = true;

        //红点-全量时候
        SimpleSingleton<RedManager>.Instance.UpdateRedTree(36, CParam.EMPTY, true, false);
    }

    /// <summary>
    /// 更新后续开启
    /// </summary>
    /// <param name="empowermentUpdateIndication">empowermentUpdateIndication</param>
    public void OnEmpowermentUpdate(EmpowermentUpdateIndication empowermentUpdateIndication)
    {
        // A null message changes nothing and sends no notifications.
        if (empowermentUpdateIndication == null)
        {
            return;
        }

        List<EmpowermentUpdateIndication.EmpowermentOpen> empowermentOpenList = empowermentUpdateIndication.empowermentOpen;
        List<int> empowermentCloseList = empowermentUpdateIndication.closeId;

        //开启历练类型 增量
        if (empowermentOpenList != null)
        {
            for (int i = 0, ilen = empowermentOpenList.Count; i < ilen; ++i)
            {
                EmpowermentUpdateIndication.EmpowermentOpen openEmpowerment = empowermentOpenList[i];
                if (openEmpowerment == null)
                {
                    continue;
                }

                // Looks only in the cache, unlike GetOrCreateLiLianServerDataById, so an existing
                // entry is updated in place rather than through a detached copy.
                LiLianServerData liLianServerData = GetLiLianServerDataById(openEmpowerment.id);
                if (liLianServerData == null)
                {
                    // An id not in the cache is created as OPEN and cached only when it has static
                    // data.
                    liLianServerData = CreateLiLianServerData(openEmpowerment.id, LILIAN_SERVERDATA_OPEN, openEmpowerment.fightId);
                    if (liLianServerData != null && liLianServerData.CacheStaticTR != null)
                    {
                        cacheLiLianMap[liLianServerData.StaticId] = liLianServerData;
                    }
                }
                else
                {
                    // The server's fightId becomes the current fight that UpdateMapData and
                    // UpdateSelfDataNext later walk from.
                    liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_OPEN;
                    liLianServerData.SmallFightId = openEmpowerment.fightId;
                }
            }
        }

        //关闭历练类型 增量
        if (empowermentCloseList != null)
        {
            for (int i = 0, ilen = empowermentCloseList.Count; i < ilen; ++i)
            {
                // Closing sets the cached entry to UNOPEN with no fight and sends
                // LILIAN_CLOSED_ACTIVITY with its static id. An id not in the cache ends the
                // method at this point, before the later close ids and the two notifications
                // below.
                LiLianServerData liLianServerData = GetLiLianServerDataById(empowermentCloseList[i]);
                if (liLianServerData == null)
                {
                    return;
                }

                liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_UNOPEN;
                liLianServerData.SmallFightId = 0;

                FacadeManager.Instance.SendNotification(NotificationType.LILIAN_CLOSED_ACTIVITY, liLianServerData.CacheStaticTR.id);
            }
        }

        //发送更新
        FacadeManager.Instance.SendNotification(NotificationType.ACTIVITY_SERVER_INFO_UPDATE, null);

        //红点-增量有
        SimpleSingleton<RedManager>.Instance.UpdateRedTree(36, CParam.EMPTY, true, false);
    }
    #endregion

    #region 历练地图相关
    /// <summary>
    /// 获取所有的大地图
    /// </summary>
    /// <param name="liLianId"></param>
    /// <returns></returns>
    public List<SCFightManualTR> GetAllSortedSFightManualByLiLianId(int liLianId)
    {
        // Returns null for ids without a jump_type 3 row; TryGetValue is called on the map
        // directly, so Init must have built it.
        List<SCFightManualTR> sCFightManualTRList = null;
        allLiLianTypeMiddleMap.TryGetValue(liLianId, out sCFightManualTRList);
        return sCFightManualTRList;
    }

    /// <summary>
    /// 检测玩家等级是否超过开启要求
    /// </summary>
    /// <param name="openParam"></param>
    /// <returns></returns>
    bool CheckLilianPlayerLevelIsOpen(string openParam)
    {
        // An empty parameter means no level gate; otherwise it must parse as an int, so "30" opens
        // at player level 30 or above, and non-numeric text keeps the activity locked.
        bool isOpen = false;
        if (string.IsNullOrEmpty(openParam))
        {
            isOpen = true;
        }
        else
        {
            int playerLevelNumber = 0;
            if (int.TryParse(openParam, out playerLevelNumber))
            {
                isOpen = SimpleSingleton<PlayerInfoManager>.Instance.Level >= playerLevelNumber;
            }
            else
            {
                isOpen = false;
            }
        }

        return isOpen;
    }

    /// <summary>
    /// 挑战活动是否开启
    /// </summary>
    /// <param name="openParam"></param>
    /// <returns></returns>
    bool CheckLilianSmallmapIsOpen(string openParam)
    {
        // Same pattern as the level check: empty means no gate, a numeric value is a small map id
        // that MapManager must report as completed, and non-numeric text keeps the gate closed.
        bool isCompleteLevel = false;
        if (string.IsNullOrEmpty(openParam))
        {
            isCompleteLevel = true;
        }
        else
        {
            int smallMapId = 0;
            if (int.TryParse(openParam, out smallMapId))
            {
                isCompleteLevel = MapManager.Instance.CheckNormalSmallMapDataCompleteLevel(smallMapId);
            }
            else
            {
                isCompleteLevel = false;
            }
        }

        return isCompleteLevel;
    }
    #endregion

    /// <summary>
    /// Reports where an activity stands in time: ACT_TIME_STARTED or one of the negative codes.
    /// GetOrCreateLiLianServerDataById lets ids outside the cache be evaluated from static data
    /// alone, and NO_DATA comes only from a missing table row. Window bounds are inclusive: now
    /// equal to start or to end counts as started.
    /// </summary>
    public int CheckLiLianInTimeStatus(int staticID)
    {
        LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(staticID);
        long serverNowTS = Utils.GetServerSimulateTimeStamp();

        if (liLianServerData == null)
        {
            return ACT_TIME_NO_DATA;
        }


        if (liLianServerData.CacheStaticTR.if_open != 1)
        {
            return ACT_TIME_NOT_OPEN;
        }

        int timeType = liLianServerData.TimeType;
        switch (timeType)
        {
            case ACT_TYPE_SHORT_TIME:
                {
                    // Type 5 is gated by the small map first, then by its open/close window.
                    bool isOpen = CheckLilianSmallmapIsOpen(liLianServerData.CacheStaticTR.open_param);
                    if (!isOpen)
                    {
                        return ACT_TIME_NOT_IN_CONDID;
                    }

                    long start = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_open_param);
                    long end = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_close_param);
                    if (serverNowTS < start)
                    {
                        return ACT_TIME_NOT_STARTED;
                    }

                    if (serverNowTS > end)
                    {
                        return ACT_TIME_FINISHED_OR_TIMEOUT;
                    }

                    return ACT_TIME_STARTED;
                }
                break;

            // Types 6 and 7 have no time window, so their gate alone decides; type 0 below is
            // always started.
            case ACT_TYPE_SHOW_BUT_NOT_OPEN:
                {
                    bool isOpen = CheckLilianSmallmapIsOpen(liLianServerData.CacheStaticTR.open_param);
                    if (!isOpen)
                    {
                        return ACT_TIME_NOT_IN_CONDID;
                    }

                    return ACT_TIME_STARTED;
                }
                break;

            case ACT_TYPE_PLAYER_LEVEL_WITH_OPEN_LEVEL:
                {
                    bool isCompleteLevel = CheckLilianPlayerLevelIsOpen(liLianServerData.CacheStaticTR.open_param);
                    if (!isCompleteLevel)
                    {
                        return ACT_TIME_NOT_OPEN_BY_PLAYER_LEVEL;
                    }

                    return ACT_TIME_STARTED;
                }
                break;

            case ACT_TYPE_ONLY_NOT_OPEN:
                {
                    return ACT_TIME_STARTED;
                }
                break;

            // Type 10 must pass the small-map gate and the outer open/close window, then fall
            // inside one repetition of the inner window.
            case ACT_TYPE_SHORT_TIME_REPEAT:
                {
                    bool isCompleteLevel = CheckLilianSmallmapIsOpen(liLianServerData.CacheStaticTR.open_param);
                    if (!isCompleteLevel)
                    {
                        return ACT_TIME_NOT_IN_CONDID;
                    }

                    long start = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_open_param);
                    long end = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_close_param);
                    if (serverNowTS < start)
                    {
                        return ACT_TIME_NOT_STARTED;
                    }

                    if (serverNowTS > end)
                    {
                        return ACT_TIME_FINISHED_OR_TIMEOUT;
                    }

                    // The inner window bounds are parsed like the outer ones, and durationValue is
                    // time_duration days in ticks: 1 day gives 1 × 86,400 × 10,000,000 =
                    // 864,000,000,000.
                    long startDuration = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_duration_open);
                    long endDuration = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_duration_close);
                    //时间间隔
                    long durationValue = liLianServerData.CacheStaticTR.time_duration * TIME_CHANGE * TIMESTAMP_MICROSECOND_STEP;

                    // The inner window repeats every durationValue ticks, and the loop tries
                    // repetitions i = 0, 1, 2... while now is still after that repetition's start.
                    // Example with a 10:00–12:00 inner window and time_duration 1: at 11:00 two
                    // days later, i = 2 matches and STARTED is returned; at 13:00 that day, i = 2
                    // misses, i = 3 starts in the future, the loop ends and NOT_STARTED is
                    // returned. A repetition's start is exclusive, its end inclusive.
                    for (int i = 0; serverNowTS > startDuration + (durationValue * i); i++)
                    {
                        if ((serverNowTS > (startDuration + (durationValue * i))) && (serverNowTS <= (endDuration + (durationValue * i))))//有一段满足即可
                        {
                            return ACT_TIME_STARTED;
                        }
                    }

                    return ACT_TIME_NOT_STARTED;//全不满足，则未开启状态
                }
                break;

            // Type 1, type 4 and unlisted types use the plain open/close window.
            default:
                {
                    long start = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_open_param);
                    long end = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_close_param);
                    if (serverNowTS < start)
                    {
                        return ACT_TIME_NOT_STARTED;
                    }

                    if (serverNowTS > end)
                    {
                        return ACT_TIME_FINISHED_OR_TIMEOUT;
                    }

                    return ACT_TIME_STARTED;
                }
                break;
        }
    }

    /// <summary>
    /// 检查历练今天是否开了
    /// </summary>
    /// <param name="staticID"></param>
    /// <returns></returns>
    public bool CheckLiLianInTime(int staticID)
    {
        // Narrower than CheckLiLianInTimeStatus: types 6 and 7 are always false, type 0 needs
        // state OPEN, and other types need state OPEN and now within [start, end]. For type 10
        // only the outer window is tested, not the repeating inner one.
        LiLianServerData liLianServerData = GetOrCreateLiLianServerDataById(staticID);
        if (liLianServerData == null)
        {
            return false;
        }

        if (liLianServerData.CacheStaticTR.if_open != 1)
        {
            return false;
        }

        int timeType = liLianServerData.TimeType;
        switch (timeType)
        {
            case ACT_TYPE_ONLY_NOT_OPEN:
                {
                    if (liLianServerData.LiLianState != LILIAN_SERVERDATA_OPEN)
                    {
                        return false;
                    }

                    return true;
                }
                break;

            case ACT_TYPE_PLAYER_LEVEL_WITH_OPEN_LEVEL:
                {
                    return false;
                }
                break;

            case ACT_TYPE_SHOW_BUT_NOT_OPEN:
                {
                    return false;
                }
                break;

            default:
                {
                    if (liLianServerData.LiLianState != LILIAN_SERVERDATA_OPEN)
                    {
                        return false;
                    }

                    // Both bounds are inclusive; types other than 1, 5 and 10 get 0 for both from
                    // GetTimeTicksByType.
                    long serverNowTS = Utils.GetServerSimulateTimeStamp();
                    long start = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_open_param);
                    long end = GetTimeTicksByType(timeType, liLianServerData.CacheStaticTR.time_close_param);
                    if (serverNowTS < start || serverNowTS > end)
                    {
                        return false;
                    }

                    return true;
                }
                break;
        }
    }

    /// <summary>
    /// 为了解决乱序的bug，自身解决
    /// </summary>
    /// <param name="sid"></param>
    /// <returns></returns>
    private LiLianServerData EnsureCreateLiLianServerData(int sid)
    {
        // Builds an UNOPEN entry with no fight for an id that has a table row, or returns null
        // when it has none; the entry is not added to the cache.
        SCEmpowermentTR scEmpowermentTR = GetSEmpowermentDataByStaticID(sid);
        if (scEmpowermentTR == null)
        {
            return null;
        }

        LiLianServerData unStartedLiLianServerData = CreateLiLianServerData(sid, LILIAN_SERVERDATA_UNOPEN, 0);
        return unStartedLiLianServerData;
    }

    /// <summary>
    /// Returns the cached entry when there is one, otherwise a fresh detached UNOPEN entry, so
    /// state set on a detached result is not seen by later lookups. Works even before Init, when
    /// the cache is null.
    /// </summary>
    public LiLianServerData GetOrCreateLiLianServerDataById(int sid)
    {
        if (cacheLiLianMap == null)
        {
            return EnsureCreateLiLianServerData(sid);
        }

        LiLianServerData liLianServerDataTemp = null;
        if (cacheLiLianMap.TryGetValue(sid, out liLianServerDataTemp))
        {
            return liLianServerDataTemp;
        }

        //防止乱序的错乱
        return EnsureCreateLiLianServerData(sid);
    }

    /// <summary>
    /// Cache-only lookup: null before Init, after ClearData, or for an id never cached.
    /// </summary>
    public LiLianServerData GetLiLianServerDataById(int sid)
    {
        if (cacheLiLianMap == null)
        {
            return null;
        }

        LiLianServerData liLianServerDataTemp = null;
        cacheLiLianMap.TryGetValue(sid, out liLianServerDataTemp);
        return liLianServerDataTemp;
    }

    #region 不对外的方法，私有信息方法
    /// <summary>
    /// 暂时只能通过大地图id来创建，未来如果扩展，可再自行添加创建方法
    /// </summary>
    /// <param name="staticID"></param>
    /// <param name="state"></param>
    /// <param name="progress"></param>
    /// <returns></returns>
    public LiLianServerData CreateLiLianServerData(int staticID, int state, int progress)
    {
        // Builds a new entry without caching it; callers in this class pass 0 or a server fightId
        // as the third argument.
        LiLianServerData liLianServerData = new LiLianServerData(staticID, state, progress);
        return liLianServerData;
    }

    /// <summary>
    /// 获取大地图时间微秒数 字段是 xx天后几点
    /// </summary>
    /// <param name="_timeStr"></param>
    /// <param name="hourTimeStr"></param>
    /// <returns></returns>
    long ParseHourString(string _timeStr, string hourTimeStr)
    {
        // The result is the parsed time minus the hour count, in ticks: an open time of 20:00 with
        // hourTimeStr "3" gives the ticks of 17:00 that day. If hourTimeStr does not parse,
        // TryParse leaves hour at 0 and the parsed time is returned unchanged.
        CultureInfo provider = CultureInfo.InvariantCulture;
        DateTime tempTime = DateTime.ParseExact(_timeStr, DATETIME_FORMAT, provider);
        TimeSpan date = new TimeSpan(tempTime.Ticks);

        int hour = 0;
        if (int.TryParse(hourTimeStr, out hour))
        {

        }

        TimeSpan need = new TimeSpan(hour, 0, 0);
        return date.Subtract(need).Ticks;
    }

    /// <summary>
    /// 获取大地图时间微秒数  字段yyyy-MM-dd HH:mm:ss
    /// </summary>
    /// <param name="_timeStr"></param>
    /// <returns></returns>
    long ParseYYYYMMDDHHMMSSString(string _timeStr)
    {
        // Ticks of the parsed DateTime in 100 ns units; ParseExact throws if _timeStr is null or
        // does not match DATETIME_FORMAT.
        CultureInfo provider = CultureInfo.InvariantCulture;
        DateTime start = DateTime.ParseExact(_timeStr, DATETIME_FORMAT, provider);
        return start.Ticks;
    }

    /// <summary>
    /// 获取历练时间开始结束时间数据
    /// </summary>
    /// <param name="_type"></param>
    /// <param name="_timeStr"></param>
    /// <returns></returns>
    public long GetTimeTicksByType(int _type, string _timeStr)
    {
        // The case labels equal ACT_TYPE_NORMAL (1), ACT_TYPE_SHORT_TIME (5) and
        // ACT_TYPE_SHORT_TIME_REPEAT (10); all three parse the same format, and any other type
        // returns 0 without reading _timeStr.
        long time = 0;

        switch (_type)
        {
            case 1:
            case 10:
                time = ParseYYYYMMDDHHMMSSString(_timeStr);
                break;

            case 5:
                time = ParseYYYYMMDDHHMMSSString(_timeStr);
                break;

            default:
                return time;
        }

        return time;
    }
    #endregion

    #region 通知map大地图的相关
    /// <summary>
    /// Walks the sorted list to fightMapId and returns the entry after it; null when there is no
    /// list, the id is absent, or it is the last entry.
    /// </summary>
    public SCFightManualTR GetNextSCFightManualTR(int liLianId, int fightMapId)
    {
        List<SCFightManualTR> sCFightManualTRList = GetAllSortedSFightManualByLiLianId(liLianId);
        if (Utils.CollectionIsNullOrEmptyT<SCFightManualTR>(sCFightManualTRList))
        {
            return null;
        }

        for (int i = 0, ilen = sCFightManualTRList.Count; i < ilen; ++i)
        {
            SCFightManualTR sCFightManualTR = sCFightManualTRList[i];
            if (sCFightManualTR == null)
            {
                continue;
            }

            int id = sCFightManualTR.id;
            if (id != fightMapId)
            {
                continue;
            }

            //已经是最后一个大地图了，因为单服，没有配副本
            if (i == ilen - 1)
            {
                return null;
            }

            return sCFightManualTRList[i + 1];
        }

        return null;
    }

    /// <summary>
    /// Integer version of the same walk. With sorted ids 101, 102, 103: 102 gives 103, 103 gives 0,
    /// 999 gives RETURN_ERR_OR_INFO_OTHER_LILIAN_NOT_IN (-2), and an activity without a list gives
    /// RETURN_ERR_OR_INFO_OTHER_LILIAN (-1). A fightMapId of 0 or less returns 0 before any lookup.
    /// </summary>
    public int GetNextSFightManualId(int liLianId, int fightMapId)
    {
        if (fightMapId <= 0)
        {
            return 0;
        }

        List<SCFightManualTR> sCFightManualTRList = GetAllSortedSFightManualByLiLianId(liLianId);
        if (Utils.CollectionIsNullOrEmptyT<SCFightManualTR>(sCFightManualTRList))
        {
            return RETURN_ERR_OR_INFO_OTHER_LILIAN;
        }

        for (int i = 0, ilen = sCFightManualTRList.Count; i < ilen; ++i)
        {
            SCFightManualTR sCFightManualTR = sCFightManualTRList[i];
            if (sCFightManualTR == null)
            {
                continue;
            }

            int id = sCFightManualTR.id;
            if (id != fightMapId)
            {
                continue;
            }

            //已经是最后一个大地图了，因为单服，没有配副本
            if (i == ilen - 1)
            {
                return 0;
            }

            SCFightManualTR temp = sCFightManualTRList[i + 1];
            if (temp == null)
            {
                return 0;
            }

            return temp.id;
        }

        return RETURN_ERR_OR_INFO_OTHER_LILIAN_NOT_IN;
    }

    /// <summary>
    /// 算好自己还没有拿到协议，然服务器已经通关了，所以自己也应该算通关，实际上不需要换地图
    /// </summary>
    /// <param name="liLianId"></param>
    /// <returns></returns>
    public bool UpdateSelfDataNext(int liLianId)
    {
        // Advances the cached entry past its current fight. False means there was no cached entry
        // or no fight list; true covers both "nothing to do" (SmallFightId 0) and a completed
        // step.
        LiLianServerData liLianServerData = GetLiLianServerDataById(liLianId);
        if (liLianServerData == null)
        {
            return false;
        }
        SCEmpowermentTR sCEmpowermentTR = liLianServerData.CacheStaticTR;
        int mapID = sCEmpowermentTR.jump_param;

        List<SCFightManualTR> sCFightManualTRList = GetAllSortedSFightManualByLiLianId(liLianId);
        if (Utils.CollectionIsNullOrEmptyT<SCFightManualTR>(sCFightManualTRList))
        {
            return false;
        }

        int currentFightId = liLianServerData.SmallFightId;
        //未开启/免战牌/
        if (currentFightId == RETURN_NOT_COMPLETE)
        {
            return true;
        }

        int doNext = GetNextSFightManualId(liLianId, currentFightId);
        // Any result of 0 or less ends the activity: the last fight, an id missing from the list
        // and a null next entry all set SmallFightId to 0 and state COMPLETE.
        if (doNext <= 0)
        {
            //当前本没开放自身是最大的，则为已完成状态（已领取奖励状态）
            liLianServerData.SmallFightId = 0;
            liLianServerData.LiLianState = LiLianManager.LILIAN_SERVERDATA_COMPLETE;
        }
        else
        {
            //没有领完奖励
            liLianServerData.SmallFightId = doNext;
        }

        return true;
    }

    /// <summary>
    /// 根据当前解锁小地图章节，更新数据 前端更新
    /// </summary>
    public void UpdateMapData(int liLianId)
    {
        // Pushes unlock progress to MapManager for the middle map named by jump_param, the same id
        // Init used to fetch this list. Nothing happens without a cached entry, a fight list or a
        // current fight.
        LiLianServerData liLianServerData = GetLiLianServerDataById(liLianId);
        if (liLianServerData == null)
        {
            return;
        }
        SCEmpowermentTR sCEmpowermentTR = liLianServerData.CacheStaticTR;
        int mapID = sCEmpowermentTR.jump_param;

        List<SCFightManualTR> sCFightManualTRList = GetAllSortedSFightManualByLiLianId(liLianId);
        if (Utils.CollectionIsNullOrEmptyT<SCFightManualTR>(sCFightManualTRList))
        {
            return;
        }

        int currentFightId = liLianServerData.SmallFightId;
        //未开启/免战牌/
        if (currentFightId == RETURN_NOT_COMPLETE)
        {
            return;
        }

        // The list is non-empty and the fight id non-zero at this point, so only an index or -1
        // can come back.
        int unlockIndex = FindSmallFightMapIndexById(sCFightManualTRList, currentFightId);
        if (unlockIndex < 0)
        {
            //查找小地图id失败，兼容模式下出错（可以不处理）
            return;
        }

        // Each entry before the current fight is sent with 0, 3, 3 and the current one with 1, 0,
        // 0; later entries are not touched. With sorted ids 101, 102, 103 and SmallFightId 102 the
        // index is 1, so 101 gets (0, 3, 3), 102 gets (1, 0, 0) and 103 is skipped.
        for (int i = 0; i <= unlockIndex; ++i)
        {
            SCFightManualTR sCFightManualTR = sCFightManualTRList[i];
            if (sCFightManualTR == null)
            {
                continue;
            }

            if (i < unlockIndex)
            {
                MapManager.Instance.UpdataMapInfoByAction(mapID, sCFightManualTR.id, 0, 3, 3);
            }
            else if (i == unlockIndex)
            {
                MapManager.Instance.UpdataMapInfoByAction(mapID, sCFightManualTR.id, 1, 0, 0);
            }
        }
    }
    /// <summary>
    /// Index of smallFightMapId in the list, or a negative code: -3 for a null or empty list, -2
    /// for id 0, -1 when the id is absent. Null entries are skipped but still occupy their index.
    /// </summary>
    private int FindSmallFightMapIndexById(List<SCFightManualTR> fightManualList, int smallFightMapId)
    {
        if (Utils.CollectionIsNullOrEmptyT<SCFightManualTR>(fightManualList))
        {
            return RETURN_ERR_OR_INFO_LIST_SELF_NULL;
        }

        if (smallFightMapId == 0)
        {
            //通关，但是该历练大地图已经没有历练了 （可忽略）
            return RETURN_ERR_OR_INFO_ALL_FINISHED;
        }

        for (int i = 0, ilen = fightManualList.Count; i < ilen; ++i)
        {
            SCFightManualTR sCFightManualTR = fightManualList[i];
            if (sCFightManualTR == null)
            {
                continue;
            }

            if (sCFightManualTR.id != smallFightMapId)
            {
                continue;
            }

            return i;
        }

        //没有找到
        return RETURN_ERR_OR_INFO_NOT_FOUND;
    }
    #endregion
}
