/*
 * Holds the set of finished plot ids and decides, per trigger, which plot should play next. It
 * does this by combining PlotMainDataManager lookups with that set and the state of gating fight
 * maps. SendSaveStoryPlotMessaget reports a plot to the server with a watch type built from
 * skipFinish and speedFinish. SeePlotResponse adds the id to the set on success and then runs the
 * stored callback. ClearData empties the set and destroys any current cutscene object.
 */
using System;
using System.Collections.Generic;
using fb;
using JalviNor;
using com.drarilia.xianxia.protocols.proto;
using UnityEngine;
using System.Linq;


/// <summary>
/// 剧情管理类，存储完成的剧情ID，用于操作节点是否触发，以及向服务器申请存储，目前已加入SceneMgr中切换场景时清除数据
/// 备注：播放完成标记通过SeePlotRequest发送给服务器存储
/// 播放完成标记包括 已观看过 / 已快进 / 已三倍速 / 已双倍速
/// </summary>
public class StoryPlotManager : SimpleSingleton<StoryPlotManager> {
    //标记快进、加速、快进加速
    public int speedFinish = 0;
    /// <summary>
    /// Treated as 0/1 flags: PlayStoryPlot resets both before each play, and both the watch type
    /// and the skip-window wait read them.
    /// </summary>
    public int skipFinish = 0;
    private  GameObject curPlayCutscene;
    private bool playingCutscene = false;

    public GameObject CurPlayCutscene {
        // Write-only; ClearCutscene is the only reader.
        set { curPlayCutscene = value; }
    }

    public bool PlayingCutscene {
        get { return playingCutscene; }
        set { playingCutscene = value; }
    }

    // 记录已完成的StoryPlotId
    private HashSet<string> finishStoryPlot = new HashSet<string>();

    public bool CurStoryPlotFinish(string _plot_name) {
        // A null or empty id counts as finished, so callers never pick it.
        if (string.IsNullOrEmpty(_plot_name)) return true;

        if (finishStoryPlot.Contains(_plot_name)) {
            return true;
        }

        return false;
    }

    public void AddFinishStoryPlot(List<string> _finish_plot) {
        for (int i = 0, len = _finish_plot.Count; i < len; i++) {
            // HashSet.Add ignores ids already present.
            finishStoryPlot.Add(_finish_plot[i]);
        }
    }

    public void AddFinishStoryPlot(string _finish_plot) {
        if (!finishStoryPlot.Contains(_finish_plot)) {
            finishStoryPlot.Add(_finish_plot);
        }
    }

    public void ClearCutscene() {
        if (curPlayCutscene != null) {
            // Object.Destroy is deferred to the end of the frame; the reference is dropped at
            // once.
            UnityEngine.Object.Destroy(curPlayCutscene);
            curPlayCutscene = null;
        }
    }

    public override void ClearData() {
        base.ClearData();
        finishStoryPlot.Clear();
        playingCutscene = false;
        ClearCutscene();
    }

    public SFPlotMainTR CheckNPCStoryPlot(string _npc_function_id) {
        var result = SimpleSingleton<PlotMainDataManager>.Instance.GetDataByNPCFunctionID(int.Parse(_npc_function_id));
        return (result != null && !finishStoryPlot.Contains(result.plot_id)) ? result : null;
    }

    public SFPlotMainTR CheckMainCityStoryPlot() {
        var result = SimpleSingleton<PlotMainDataManager>.Instance.GetDataByStoryTriggerType(StoryPlotTriggerType.MAINCITY);
        if (result == null) return null;

        int result_length = result.Count;
        // Picks the first row in list order that is unfinished and either needs no fight or has
        // its fight map OPEN with a score above 0.
        for (int i = 0; i < result_length; i++) {
            if (result[i].fight_id == 0) {
                if (!finishStoryPlot.Contains(result[i].plot_id)) {
                    return result[i];
                }
            } else {
                var smallMapData = MapManager.Instance.GetNormalSmallMapData(result[i].fight_id);
                if (smallMapData != null && smallMapData.Status == MapStatus.OPEN && smallMapData.GetFightMapIndiDataScore() > 0) {
                    if (!finishStoryPlot.Contains(result[i].plot_id)) {
                        return result[i];
                    } else {
                        continue;
                    }
                } else {
                    continue;
                }
            }
        }
        return null;
    }

    public SFPlotMainTR CheckMiddleMapStoryPlot(int _middle_map_id) {
        var result = SimpleSingleton<PlotMainDataManager>.Instance.GetDataByStoryTriggerType(StoryPlotTriggerType.CUSTOMS, _middle_map_id);
        if (result == null) return null;
        
        int result_length = result.Count;
        SFPlotMainTR p_plot_value = null;
        // Scans from the end. An unfinished row with fight_id 0 returns at once, while eligible
        // fight-gated rows overwrite p_plot_value, so the lowest-index one wins. For [A
        // fight-gated eligible, B fight 0 finished, C fight-gated eligible], the scan sets C,
        // skips B, then sets A and returns A.
        for (int i_b = result_length - 1; i_b >= 0; i_b--) {
            if (result[i_b].fight_id == 0) {
                if (!SimpleSingleton<StoryPlotManager>.Instance.CurStoryPlotFinish(result[i_b].plot_id)) {
                    return result[i_b];
                }
            } else {
                var smallMapData = MapManager.Instance.GetNormalSmallMapData(result[i_b].fight_id);
                if (smallMapData != null && smallMapData.Status == MapStatus.OPEN && smallMapData.GetFightMapIndiDataScore() > 0) {
                    if (!finishStoryPlot.Contains(result[i_b].plot_id)) {
                        p_plot_value = result[i_b];
                    } else {
                        continue;
                    }
                } else {
                    continue;
                }
            }
        }
        return p_plot_value;
    }

    public SFPlotMainTR CheckGuideStoryPlot(string _plot_name) {
        // A plot already in the set returns null before the guide table is consulted.
        if (finishStoryPlot != null && !finishStoryPlot.Contains(_plot_name)) {
            return SimpleSingleton<PlotMainDataManager>.Instance.GetGuidePlot(_plot_name);
        }
        return null;
    }

    public SFPlotMainTR CheckChapterStoryPlot(int _chapter_id) {
        var result = SimpleSingleton<PlotMainDataManager>.Instance.GetChapterPlot(_chapter_id);
        if (result == null) return null;

        for (int i = 0, len = result.Count; i < len; i++) {
            // 没完成并且前置条件满足的
            if (!finishStoryPlot.Contains(result[i].plot_id)) {
                // Every chapter row, fight_id 0 included, needs its fight map data to exist, be
                // OPEN and have a score above 0.
                var smallMapData = MapManager.Instance.GetNormalSmallMapData(result[i].fight_id);
                if (smallMapData != null && smallMapData.Status == MapStatus.OPEN && smallMapData.GetFightMapIndiDataScore() > 0) {
                    return result[i];
                }
            }
        }
        return null;
    }

    public void SendSaveStoryPlotMessaget(string _plot_name, Action _msg_end_call_back = null) {
        Debuger.Log("send story plot request start");
        GameMessage msg = new GameMessage();
        SeePlotRequest request = new SeePlotRequest();
        // There is one callback slot: a second send before the response replaces the first
        // callback.
        MsgEndCallBack = _msg_end_call_back;

        request.plotIds = _plot_name;
        // Both flags at 1 give SPEED_BEFEAT, speed only gives SPEED, skip only gives BE_FEATED,
        // and neither gives NORMAL. Values other than 0 and 1 match no branch and leave watchType
        // as constructed.
        if (speedFinish == 1 && skipFinish == 1) {
            request.watchType = (int)MsgWatchType.SPEED_BEFEAT;
        } else if (speedFinish == 1 && skipFinish == 0) {
            request.watchType = (int)MsgWatchType.SPEED;
        } else if (speedFinish == 0 && skipFinish == 1) {
            request.watchType = (int)MsgWatchType.BE_FEATED;
        } else if (speedFinish == 0 && skipFinish == 0) {
            request.watchType = (int)MsgWatchType.NORMAL;
        }

        Request _request = new Request();
        var plot_tr = SimpleSingleton<PlotMainDataManager>.Instance.GetPlotMainByPlotID(_plot_name);
        // guideId is set only when the row has a buffer and a positive server_guide_id.
        if (plot_tr.ByteBuffer != null && plot_tr.server_guide_id > 0) {
            _request.guideId = plot_tr.server_guide_id;
        }
        _request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        _request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;

        _request.seePlotRequest = request;
        msg.request = _request;
        msg.messageType = MessageType.SEE_PLOT_REQUEST;
        Singleton<NetworkMgr>.Instance.SendGameMsg(msg);

        // The response handler is registered after sending and removed by SeePlotResponse on the
        // first response.
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.SEE_PLOT_RESPONSE, SeePlotResponse);
        Singleton<UIMgr>.Instance.AddProtoMask((int)MessageType.SEE_PLOT_RESPONSE, 0.5f);
        Debuger.Log("send story plot request end");
    }

    Action MsgEndCallBack;
    void SeePlotResponse(GameMessage _msg) {
        Debuger.Log("story plot response result : " + _msg.response.result);
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.SEE_PLOT_RESPONSE);

        // On failure the id is not marked finished, and MsgEndCallBack stays set until the next
        // send replaces it.
        if (_msg.response.result == (uint)ServerResultCode.SUCCESS) {
            SimpleSingleton<StoryPlotManager>.Instance.AddFinishStoryPlot(_msg.response.seePlotResponse.plotId);
            if (MsgEndCallBack != null) {
                MsgEndCallBack();
                MsgEndCallBack = null;
            }
        } else {
            Debuger.Log("* 剧情播放保存失败：" + _msg.response.errDesc);
        }
    }
}
