//功能：主城功能按钮管理器
using System.Collections.Generic;
using fb;
using System;

public enum MainCityBtnState
{
    //功能关闭
    CLOSE,
    NORMAL,
    //新开放
    NEW,
    NONE_DISPLAY
}

/// <summary>
/// 功能开放显示管理器
/// </summary>
public class FunctionButtonManager : SimpleSingleton<FunctionButtonManager>
{
    //主要缓存开启过的界面的主城按钮，不经常变动。 改类用于存放主城界面开放按钮
    Dictionary<int, int> funcBtnList;
    //用于缓存所有的功能开放界面。
    System.Collections.Hashtable funcBtnDict;
    //储存功能按开放钮的Id
    List<int> functionOpenList;


    /// <summary>
    /// 初始化功能配置表数据的开放ID的缓存
    /// </summary>
    public void InitMainCityFuncBaseData()
    {
        // Must run before AddOpenFuncToCache, which does nothing while funcBtnList is null. It
        // must also run before CheckHaveOpenFunctionBtn, which indexes funcBtnList directly.
        // funcBtnList serves as a set of opened function ids whose value is always 1. funcBtnDict
        // holds the config rows that GeFuncBtnState looks up by function id.
        funcBtnList = new Dictionary<int, int>();
        funcBtnDict = LocalDataManager.getInstance().GetDatas(typeof(SCMaincityFunctionTR));
    }

    /// <summary>
    /// 主城按钮开放管理
    /// </summary>
    public void InitFunctionOpenList(List<int> openList)
    {
        functionOpenList = new List<int>();
        // The list made on the line above is replaced at once. The caller's list is kept by
        // reference, so later changes to it show here, and ClearData empties the caller's list
        // too.
        functionOpenList = openList;

    }

    /// <summary>
    /// 检测当前新开放的功能ID是否存在
    /// </summary>
    /// <param name="functionId"></param>
    /// <returns></returns>
    public bool GetFunctionOpenList(int functionId)
    {
        // Returns false until InitFunctionOpenList has run.
        bool functionOpen = false;
        if (functionOpenList != null)
        {
            if (functionOpenList.Contains(functionId))
            {
                functionOpen = true;
            }
        }

        return functionOpen;
    }



    /// <summary>
    /// 退出游戏清除数据
    /// </summary>
    public override void ClearData()
    {
        // Empties the opened cache and the open list but keeps the collection objects and
        // funcBtnDict. Later calls therefore still find non-null collections.
        if (funcBtnList != null)
        {
            funcBtnList.Clear();
        }
        if (functionOpenList != null)
        {
            functionOpenList.Clear();
        }
    }

    /// <summary>
    /// 输入参数，添加一个功能开放ID ，用于网络数据返回时调用每次开新功能数据返回时只处理一条数据，主要将主城开发的功能id进行缓存
    /// </summary>
    /// <param name="_funt_id">Func button identifier.</param>
    public void AddOpenFuncToCache(int _funt_id)
    {
        if (funcBtnList != null)
        {
            // A duplicate id is ignored, so calling this again for an opened function has no
            // effect.
            if (!funcBtnList.ContainsKey(_funt_id))
            {
                funcBtnList.Add(_funt_id, 1);
            }
        }
    }

    /// <summary>
    /// 检测功能开放按钮的状态 分三个状态 1 关闭状态 2 是normal状态 3 是new 状态
    /// </summary>
    /// <returns>The fun button state.</returns>
    /// <param name="_func_btn_id">Func button identifier.</param>
    public MainCityBtnState GeFuncBtnState(int _func_btn_id)
    {
        // A cached opened id takes priority and gives NORMAL. Otherwise the row's close_state is
        // cast to the enum by value: 0 CLOSE, 1 NORMAL, 2 NEW, 3 NONE_DISPLAY, so close_state 2
        // gives NEW. An id found in neither collection gives NONE_DISPLAY. Reordering
        // MainCityBtnState changes how the config values map.
        MainCityBtnState _result = MainCityBtnState.NONE_DISPLAY;

        if (funcBtnList != null && funcBtnList.ContainsKey(_func_btn_id))
        {
            _result = MainCityBtnState.NORMAL;
        }
        else if (funcBtnDict != null && funcBtnDict.ContainsKey(_func_btn_id))
        {
            _result = (MainCityBtnState)((SCMaincityFunctionTR)funcBtnDict[_func_btn_id]).close_state;
        }

        return _result;
    }

    /// <summary>
    /// 返回功能开放缓存所有存在情况，
    /// </summary>
    public bool GetFuncBtnDisplay(int _func_btn_id)
    {
        // True only for ids in the opened cache; config rows alone do not count.
        bool _result = false;

        if (funcBtnList != null)
        {
            if (funcBtnList.ContainsKey(_func_btn_id))
            {
                _result = true;
            }
        }

        return _result;
    }

    /// <summary>
    /// 检测功能开发情况，如果条件满足则开放。
    /// </summary>
    public void CheckHaveOpenFunctionBtn()
    {
        // Adds to the opened cache from the config table. Each row not yet cached opens once the
        // player level reaches open_level. Rows with open_fight_id_client above zero also need a
        // positive score on the map data of open_fight_id. Example: with open_level 10 and level
        // 12, a row without a fight opens, while a row with a fight stays closed as long as its
        // score is 0.
        SCMaincityFunctionTR[] _data = (SCMaincityFunctionTR[])LocalDataManager.getInstance().GetDataList(typeof(SCMaincityFunctionTR));
        if (Utils.CollectionIsNullOrEmpty(_data))
        {
            Debuger.LogWithColor("SCMaincityFunctionTR 为空！！！！", "B9C926FF");
            return;
        }
        for (int i = 0; i < _data.Length; i++)
        {
            //已经开启则不再开启
            if (funcBtnList.ContainsKey(_data[i].id))
            {
                continue;
            }
            //该界面有关卡上次功能
            SCMaincityFunctionTR func_data = _data[i];
            if (func_data.open_fight_id_client > 0)
            {
                SmallMapData _data_localdata = MapManager.Instance.GetNormalSmallMapData(func_data.open_fight_id);
                // A row whose map data is missing is logged and skipped. It stays closed on this
                // pass and is checked again on the next call.
                if (_data_localdata == null || _data_localdata.FightMapIndiData == null)
                {
                    Debuger.LogWithColor(string.Format("smallMapData error fightID:{0} functionID:{1}", func_data.open_fight_id, func_data.id), "B9C926FF");
                    continue;
                }
                if (_data_localdata.GetFightMapIndiDataScore() > 0 && SimpleSingleton<PlayerInfoManager>.Instance.Level >= func_data.open_level)
                {
                    AddOpenFuncToCache(func_data.id);
                }

            }
            else
            {
                //只有等级要求
                if (SimpleSingleton<PlayerInfoManager>.Instance.Level >= func_data.open_level)
                {
                    AddOpenFuncToCache(func_data.id);
                }
            }
        }
    }
}
