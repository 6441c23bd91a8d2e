/*
 * Plays one story plot row and then runs the steps it lists. Play resets the skip and speed flags
 * on StoryPlotManager and loads the row's play_scene first when it has one. InitCutscene then
 * starts either a cutscene model (types 1 and 2) or a video (type 3). Both paths end in
 * PlayOverCallBack, which waits for the skip loading window when the plot was skipped and then
 * calls PlayOverCallBackExecute to parse next_step. A step of code 1 calls Play again on the same
 * instance, so a chain of plots continues in one object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using fb;

public class PlayStoryPlot {
    private System.Action playOverFun;
    private SFPlotMainTR plotTR;

    /// <summary>
    /// Assigned only by types 1 and 2 and never cleared here; step 4 checks it.
    /// </summary>
    private GameObject cutsceneObj;

    public PlayStoryPlot(SFPlotMainTR _plot_tr) {
        Play(_plot_tr);
    }

    private void Play(SFPlotMainTR _plot_tr) {
        plotTR = _plot_tr;

        //快进加速标记
        SimpleSingleton<StoryPlotManager>.Instance.skipFinish = 0;
        // Reset before every play so that PlayOverCallBack and the save request see flags from
        // this plot only.
        SimpleSingleton<StoryPlotManager>.Instance.speedFinish = 0;

        // With a scene, InitCutscene runs as the load callback, so the start report below is sent
        // before the cutscene or video begins.
        if (!string.IsNullOrEmpty(plotTR.play_scene)) {
            Singleton<SceneMgr>.Instance.ChangeSceneAsync(plotTR.play_scene, SceneMgr.SceneType.StoryScene, SceneMgr.TransitionType.Simple, InitCutscene, null, null, null, true);
        } else {
            InitCutscene();
        }

        // CG播放数据埋点
        SimpleSingleton<UtilsDataReport>.Instance.CreateDataReport(plotTR.plot_id, DataReportType.STORY, "0");
    }

    private void InitCutscene() {
        // Types other than 1, 2 and 3 start nothing, so PlayOverCallBack is never reached for that
        // plot.
        switch (plotTR.type) {
            case (1):
            case (2):
                // 01_04crash
                if (plotTR.plot_id == "11_04" && Shader.globalMaximumLOD == (int)DeviceUtils.ShaderLOD.LOD_HIGH_50 && GameObject.Find("level_01_1_Root/LOW") != null) {
                    GameObject.Find("level_01_1_Root/LOW").SetActive(false);
                }

                cutsceneObj = Singleton<AssetResourcesMgr>.Instance.LoadModelGame(plotTR.plot_id, true, true);
                cutsceneObj.SetActive(true);
                // The component is added before the GetComponent call below, which is what finds
                // it.
                cutsceneObj.AddComponent<CutsceneManager>();

                cutsceneObj.name = plotTR.plot_id;
                cutsceneObj.GetComponent<CutsceneManager>().PlayCutsceneBegin(PlayOverCallBack, plotTR.plot_id, plotTR.save_play, plotTR.need_danmu);
                break;
            case (3):
                SimpleSingleton<AudioManager>.Instance.StopCurrentMusic();

                // For plot_id 11_04 the path is video/11_04.mp4.
                string videoName = "video/" + plotTR.plot_id + ".mp4";
                // This class is not a MonoBehaviour, so the coroutine runs on TimeManager.
                Singleton<TimeManager>.Instance.StartCoroutine(PlayVideo(videoName));
                break;
        }
    }

    //播放视频
    IEnumerator PlayVideo(string videoName) {
        SimpleSingleton<VideoManager>.Instance.PlayVideo(videoName, true, () => {
            // When save_play is 0 the client saves the seen state itself, and PlayOverCallBack
            // runs only after the server answers with success; on failure the player is not moved
            // on. Otherwise the next steps follow at once, as after a cutscene.
            if (plotTR.save_play == 0) {
                // 非服务器存储播放状态，需在视频播放完毕之后客户端自行存储
                SimpleSingleton<StoryPlotManager>.Instance.SendSaveStoryPlotMessaget(plotTR.plot_id, PlayOverCallBack);
            } else {
                PlayOverCallBack();
            }
        }, false, 101);

        // The coroutine ends after one frame; the end of the video arrives through the callback
        // above, not through this wait.
        yield return null;
    }

    private void PlayOverCallBack() {
        // With a skip, the next steps wait for the skip loading window's event; if that window
        // isn't found, PlayOverCallBackExecute is not called for this plot. The end report is sent
        // at once either way.
        if (SimpleSingleton<StoryPlotManager>.Instance.skipFinish == 1) {
            var window = Singleton<UIMgr>.Instance.GetMediator<UIWindowSkipCutsceneLoading>();
            if (window != null) {
                window.ChangeLoadAnim();
                window.RegsterEvent(PlayOverCallBackExecute);
            }
        } else {
            PlayOverCallBackExecute();
        }
        // CG播放数据埋点
        SimpleSingleton<UtilsDataReport>.Instance.CreateDataReport(plotTR.plot_id, DataReportType.STORY, "1");
    }

    private void PlayOverCallBackExecute() {
        Camera mainCamera = Camera.main;
        if (mainCamera != null) {
            // Unparents everything under the main camera and keeps the camera object alive through
            // the scene loads that the next steps may start.
            mainCamera.transform.DetachChildren();
            GameObject.DontDestroyOnLoad(mainCamera.gameObject);
        }

        // 01_02plot_01_05drop_equip
        if (Shader.globalMaximumLOD == (int)DeviceUtils.ShaderLOD.LOD_HIGH_50 && GameObject.Find("level_01_1_Root/LOW") != null) {
            GameObject.Find("level_01_1_Root/LOW").SetActive(true);
        }

        // next_step holds steps split by '|', each written as code#argument. For example,
        // "1#11_05|2#MainCityScene" plays plot 11_05 and then loads MainCityScene, both in this
        // one call. An empty next_step gives one empty step that matches no case, and unknown
        // codes are skipped. Codes 1, 2 and 3 read the part after '#', so they need one.
        string[] next_steps = plotTR.next_step.Split('|');
        for (int i = 0, len = next_steps.Length; i < len; i++) {
            string[] cur_step = next_steps[i].Split('#');
            switch (cur_step[0]) {
                //剧情
                case "1":
                    Play(SimpleSingleton<PlotMainDataManager>.Instance.GetPlotMainByPlotID(cur_step[1]));
                    break;
                // 主城
                case "2":
                    Singleton<SceneMgr>.Instance.ChangeSceneAsync(cur_step[1], SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
                    break;
                // 暂时：直接进入中地图
                case "3":
                    // GoToMiddleMap already redirects when it returns false, so only the true case
                    // enters the map.
                    if (GoToMiddleMap(cur_step[1])) {
                        FacadeManager.Instance.SendNotification((int)TriggerEventType.EnterMap, cur_step[1]);
                    }
                    break;
                // 新手引导特殊处理
                case "4":
                    // Only a plot that loaded a cutscene object can be tagged; when
                    // GuideMonitorAddSoleTag.Add refuses the tag, the player goes to the main
                    // city.
                    if (cutsceneObj != null) {
                        var tag = cutsceneObj.transform.GetOrAddComponent<StoryPlotGuideSoleTag>();
                        tag.sole_tag_id = plotTR.plot_id;
                        tag.isExecuteFinish = true;
                        if (!GuideMonitorAddSoleTag.Add(tag)) {
                            Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
                        }
                    }
                    break;
                case "5":
                    if (!GoToChapterMap()) {
                        Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
                    }
                    break;
                case "6":
                    FacadeManager.Instance.SendNotification((int)TriggerEventType.LotteryCHOUNENG);
                    SimpleSingleton<PlayerInfoManager>.Instance.GachaTypeId = (int)NewHeroActivityData.BasicGachaRecruit.pet;
                    break;
                case "7":
                    Singleton<SceneMgr>.Instance.ChangeSceneAsync("scene_fight_qzzd", SceneMgr.SceneType.StoryScene, SceneMgr.TransitionType.Simple, () => {
                        GameObject bs = GameObject.Find("battleRoot");
                        if (bs != null) {
                            bs.GetComponent<SOLRAZOBeforeLoginBattle>().CachaModel(10003, 10004);
                        }
                    }, string.Empty, null, null, true);
                    break;
                case "8":
                    // 解散好友直接进首充界面
                    FacadeManager.Instance.SendNotification((int)TriggerEventType.ClickFirstPay);
                    break;
            }
        }
    }

    // 直接进入所在章节
    private bool GoToChapterMap() {
        // The chapter map needs a positive score on the qzzsz_1 fight map; otherwise a tip built
        // from text key 1498 is shown and false is returned.
        if (MapManager.Instance.GetNormalSmallMapData((int)StoryPlotLevelFightData.qzzsz_1).GetFightMapIndiDataScore() <= 0) {
            Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(1498), UIWindowCommonTips.TipsTyep.common, -1, 2f);
            return false;
        } else {
            // If the all-map-info response has not loaded, it returns false with no tip, and
            // callers fall back to the main city.
            if (SimpleSingleton<CommonMessage>.Instance.isLoadOver(com.drarilia.xianxia.protocols.proto.MessageType.GET_ALL_MAPINFO_RESPONSE)) {
                Singleton<SceneMgr>.Instance.ChangeSceneAsync("MapScene", SceneMgr.SceneType.MapScene, SceneMgr.TransitionType.Simple, InitMiddleMapUIData);
                return true;
            } else {
                return false;
            }
        }
    }

    //剧情中的引用
    private void InitMiddleMapUIData() {
        MapManager.CurOpenChapterData _d = MapManager.Instance.GetCurOpenAndFightChapterData();

        MapSceneData _md = new MapSceneData();
        _md.changeType = 0;
        _md.diffType = _d._mapType;
        // The middle-map list is requested with MapType.EASY whatever diffType holds.
        MapType _ttype = MapType.EASY;

        _md.chapterId = _d._chapterId;
        _md.haveMiddleMapData.AddRange(MapManager.Instance.GetCurChapterAllMiddleData(_md.chapterId, _ttype));

        FacadeManager.Instance.SendNotification((int)TriggerEventType.ChapterModeSelect, _md);
    }

    // 根据中地图ID添加数据进行跳转
    private bool GoToMiddleMap(string _middle_map_id) {
        int _middle_map_id_int = 0;
        // A failed parse leaves 0, so a non-numeric id looks up map 0.
        int.TryParse(_middle_map_id, out _middle_map_id_int);
        var middle_map_data = MapManager.Instance.GetMiddleMapData(_middle_map_id_int);
        if (middle_map_data == null) {
            Debuger.Log(string.Format("PlayStoryPlot.GoToMiddleMap _middle_map_id:{0}", _middle_map_id));
            if (!GoToChapterMap()) {
                Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
            }
        } else {
            // True only when the map exists and its level_Section is at most the player level, for
            // example section 20 at level 25. Every other path redirects to the chapter map or the
            // main city and returns false.
            if (middle_map_data.MiddleMapData.level_Section <= SimpleSingleton<PlayerInfoManager>.Instance.Level) {
                return true;
            } else {
                if (!GoToChapterMap()) {
                    Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
                }
            }
        }
        return false;
    }
}
