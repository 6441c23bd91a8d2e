/*
 * Keeps one red-point checker (BaseRedCheck) per function id and answers show and recompute
 * requests for them. InitRedPointBySql must run first: it creates the checker dictionary from
 * config rows whose need_reddot is 1 and subscribes to the login event. Every lookup goes through
 * GetOrCreateBaseRedCheckById, which dereferences that dictionary. InitRedPointByServerData then
 * applies the server's per-function flags and subscribes to the update, client-recalc and shop-tab
 * events. ClearData resets each non-null checker and removes those three subscriptions again.
 * Checkers not yet in the dictionary are built by a hot-fix factory call and cached by id.
 */
using UnityEngine;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using fb;
using EventCenter;
public class RedManager : SimpleSingleton<RedManager>
{
    /// <summary>
    /// Red-point checker ids of systems; nothing in the code fixes the value (it must match an
    /// SCMaincityFunctionTR id).
    /// </summary>
    public enum SystemMovement
    {
        Holiday = 301,
    }

    /// <summary>
    /// Maps function id to checker. A factory result of null is never stored, so a missing id is
    /// asked of the factory again on each lookup.
    /// </summary>
    private Dictionary<int, BaseRedCheck> redPointCheckerDict;
    public override void ClearData()
    {
        base.ClearData();

        if (redPointCheckerDict != null)
        {
            // Iterating a snapshot of the values keeps the loop valid even if a Reset call changes
            // the dictionary.
            List<BaseRedCheck> allRedCheckList = new List<BaseRedCheck>(redPointCheckerDict.Values);
            for (int i = 0, length = allRedCheckList.Count; i < length; i++)
            {
                var check = allRedCheckList[i];
                if (check == null) continue;
                check.Reset();
            }
        }
        
        CEventMgr.Instance.RemoveObserver(OnNeedRedPointUpdate, "EVENT_UPDATE_RED_POINT");
        CEventMgr.Instance.RemoveObserver(OnResetRecvClientRedPoint, "EVENT_SET_RED_CHECKER_CLIENT_CALC");
        CEventMgr.Instance.RemoveObserver(OnSetShopTabRedChecker, "EVENT_SET_SHOP_TAB_RED_CHECKER");
    }

    private void OnGameLogin(CEvent cevent)
    {
        // The server time from the event's first parameter is forwarded unchanged to every
        // non-null checker.
        int serverTime = cevent.GetInt(CEvent.P1);

        if (redPointCheckerDict != null)
        {
            List<BaseRedCheck> allRedCheckList = new List<BaseRedCheck>(redPointCheckerDict.Values);
            for (int i = 0, length = allRedCheckList.Count; i < length; i++)
            {
                var check = allRedCheckList[i];
                if (check == null) continue;
                check.OnGameLogin(serverTime);
            }
        }
    }

    public void InitRedPointByServerData(List<MainCityFunctionsResponse.MainCityFunction> _list)
    {
        // A null or empty list returns before the observers below are added, so no red-point
        // events are handled until a non-empty list arrives.
        if (Utils.CollectionIsNullOrEmpty(_list)) return;
        for (int i = 0, length = _list.Count; i < length; i++)
        {
            var data = _list[i];
            if (data == null) continue;
            int funcId = data.id;
            var check = GetOrCreateBaseRedCheckById(funcId);

            if (check == null) continue;
            // Id 4 is not applied at all; only an error is logged.
            if (funcId == 4)
            {
                Debuger.LogError("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
            }
            else
            {
                // Example: an entry {id 6, hasRedPoint 1} sets the checker type from true, yet the
                // next block still clears HasServerRedPoint. For any id, a hasRedPoint other than
                // 1 clears it as well.
                check.SetServerRedCheckerType(data.hasRedPoint == 1);
                if (data.id == 6 || data.hasRedPoint != 1)
                {
                    if (redPointCheckerDict.ContainsKey(data.id))
                    {
                        redPointCheckerDict[data.id].HasServerRedPoint = false;
                    }
                }

                if (data.id == 43)
                {
                    // The raw hasRedPoint value is passed on, not the boolean.
                    SimpleSingleton<PlayerInfoManager>.Instance.SetFamilyWishRedPoint(data.hasRedPoint);
                }
            }
        }
        
        Debuger.LogError("InitRedPointByServerData ...........");
        CEventMgr.Instance.AddObserver(OnNeedRedPointUpdate, "EVENT_UPDATE_RED_POINT");
        CEventMgr.Instance.AddObserver(OnResetRecvClientRedPoint, "EVENT_SET_RED_CHECKER_CLIENT_CALC");
        CEventMgr.Instance.AddObserver(OnSetShopTabRedChecker, "EVENT_SET_SHOP_TAB_RED_CHECKER");
    }

    private void OnNeedRedPointUpdate(CEvent cevent)
    {
        int id = cevent.GetInt(CEvent.P1);
        CParam cparam = null;
        cevent.TryGetParameter<CParam>(CEvent.P2, out cparam);
        // A missing second parameter becomes CParam.EMPTY, so CheckRed never receives null from
        // this path.
        UpdateRedTree(id, cparam == null ? CParam.EMPTY : cparam, true);
    }

    private void OnSetShopTabRedChecker(CEvent cevent)
    {
    }

    public void SetShopLimitTimeGiftOK()
    {
        // The lookup also runs the checker's InitRun and, if the checker is absent, creates it
        // through the factory.
        var check = GetOrCreateBaseRedCheckById(55);
        if (check == null) return;
        SimpleSingleton<HotFixMgr>.Instance.CallMethod("CheckRedPointGiftNew", check, "SetNewLimiltTimeGift", null, null, null);
    }

    private void OnResetRecvClientRedPoint(CEvent cevent)
    {
        int id = cevent.GetInt(CEvent.P1);

        var check = GetOrCreateBaseRedCheckById(id);
        if (check == null) return;

        CParam cparam = null;
        cevent.TryGetParameter<CParam>(CEvent.P2, out cparam);
        // The server flag is cleared before the recheck so that the recomputation runs with it
        // off.
        check.HasServerRedPoint = false;
        UpdateRedTree(id, cparam == null ? CParam.EMPTY : cparam, true);
    }

    public SCMaincityFunctionTR GetSCMaincityFunctionTRById(int id)
    {
        // The cast throws if the config store returns an object of another type; a null result is
        // returned as is.
        SCMaincityFunctionTR data = (SCMaincityFunctionTR)LocalDataManager.getInstance().GetDataById(id, typeof(SCMaincityFunctionTR));
        return data;
    }

    public void InitRedPointBySql()
    {
        redPointCheckerDict = new Dictionary<int, BaseRedCheck>();
        SCMaincityFunctionTR[] redCheckList = (SCMaincityFunctionTR[])LocalDataManager.getInstance().GetDataList(typeof(SCMaincityFunctionTR));
        if (Utils.CollectionIsNullOrEmpty(redCheckList)) return;
        for (int i = 0, length = redCheckList.Length; i < length; i++)
        {
            SCMaincityFunctionTR data = redCheckList[i];
            if (data == null) continue;
            if (data.need_reddot != 1) continue;   //配置上不检测，无需检测，则跳过
            GetOrCreateBaseRedCheckById(data.id);
        }

        CEventMgr.Instance.AddObserver(OnGameLogin, "EVENT_ON_GAME_LOGIN");
    }
    /// <summary>
    /// 当功能按钮创建的时候，需要调用此方法，初始化好对应的小红点相关内容，否则在出现小红点时会出错
    /// </summary>
    public BaseRedCheck GetOrCreateBaseRedCheckById(int id)
    {
        BaseRedCheck redCheck = null;
        // An existing checker has InitRun called again on every lookup, not only on creation.
        bool isContains = redPointCheckerDict.TryGetValue(id, out redCheck);
        if (isContains)
        {
            redCheck.InitRun();
            return redCheck;
        }

        // The hot-fix factory receives the id as its only argument and returns the checker object,
        // or null when it has none for that id.
        object ret = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_CheckRedFactory", null, "GetRedStateByBtnRed", "GET_RED_POINT_OBJECT"
            , 1
            , new object[]
        { id });

        if (ret != null)
        {
            redCheck = ret as BaseRedCheck;
        }

        if (redCheck == null)
        {
            Debuger.LogError(string.Format("GetOrCreateBaseRedCheckById not exist {0} :", id));
            return null;
        }

        redPointCheckerDict[id] = redCheck;

        redCheck.InitRun();

        return redCheck;
    }

    /// <summary>
    /// 获取红点更新结果
    /// </summary>
    public bool GetRedIsShow(int _btn_id)
    {
        BaseRedCheck _target = null;
        // The lookup creates the checker if needed, so asking for an id can instantiate it. An id
        // the factory cannot build yields false.
        _target = GetOrCreateBaseRedCheckById(_btn_id);
        if (_target == null)
        {
            Debuger.LogError(string.Format("GetRedIsShow 中不包含：{0}", _btn_id));
            return false;
        }
            
        return _target.IsShowRedPoint;
    }

    public CParam GetRedOutputParam(int _btn_id)
    {
        BaseRedCheck _target = null;
        _target = GetOrCreateBaseRedCheckById(_btn_id);
        if (_target == null)
        {
            Debuger.LogError(string.Format("GetRedOutputParam 中不包含：{0}", _btn_id));
            return null;
        }

        return _target.outputParam;
    }

    /// <summary>
    /// 改变红点一条线红点检测实例
    /// </summary>
    public BaseRedCheck UpdateRedTree(int _btn_id, CParam cparam, bool sendEvent = true, bool delaySend = false)
    {
        BaseRedCheck _target = null;
        _target = GetOrCreateBaseRedCheckById(_btn_id);
        if (_target == null)
        {
            Debuger.LogError(string.Format("UpdateRedTree 中不包含：{0}", _btn_id));
            return null;
        }
        
        // sendEvent and delaySend are handed straight to CheckRed. The checker itself is returned
        // so callers can read its new state.
        _target.CheckRed(cparam, sendEvent, delaySend);
        return _target;
    }
}
