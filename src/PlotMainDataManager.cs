/*
 * Lazily indexes the SFPlotMainTR rows from LocalDataManager by plot id, guide flag, NPC function
 * id, main-city flag, middle map id and chapter id. Every getter calls LoadData first, which
 * builds the indexes once; ClearData resets isLoad so that the next getter rebuilds them. Rows are
 * added in Hashtable enumeration order, which is not guaranteed, and that order decides which plot
 * the first-match lookups return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using fb;

public class PlotMainDataManager : SimpleSingleton<PlotMainDataManager> {
    /// <summary>
    /// Set before loading; reset when the table is missing or on ClearData, so a later call loads
    /// again.
    /// </summary>
    private bool isLoad = false;

    private List<SFPlotMainTR> maincity_play_list = new List<SFPlotMainTR>();

    // 剧情数据相关 key string
    private Dictionary<string, SFPlotMainTR> plot_id_dict = new Dictionary<string, SFPlotMainTR>();
    // 剧情数据相关 key int
    private Dictionary<int, List<SFPlotMainTR>> middle_map_id_dict = new Dictionary<int, List<SFPlotMainTR>>();//剧情触发点ID
    private Dictionary<int, List<SFPlotMainTR>> npc_function_id_dict = new Dictionary<int, List<SFPlotMainTR>>();
    private Dictionary<string, SFPlotMainTR> guide_play_dict = new Dictionary<string, SFPlotMainTR>();
    private Dictionary<int, List<SFPlotMainTR>> chapter_map_dict = new Dictionary<int, List<SFPlotMainTR>>();//剧情触发ID

    /// <summary>
    /// Exposes the same dictionary as plot_id_dict, not a copy.
    /// </summary>
    public Dictionary<string, SFPlotMainTR> AllPlotStory { get { return plot_id_dict; } }

    public override void ClearData() {
        base.ClearData();
        isLoad = false;

        maincity_play_list.Clear();
        plot_id_dict.Clear();
        AllPlotStory.Clear();
        middle_map_id_dict.Clear();
        npc_function_id_dict.Clear();
        guide_play_dict.Clear();
        chapter_map_dict.Clear();
    }

    public void LoadData() {
        if (!isLoad) {
            isLoad = true;
            guide_play_dict.Clear();
            plot_id_dict.Clear();
            maincity_play_list.Clear();
            middle_map_id_dict.Clear();
            npc_function_id_dict.Clear();

            Hashtable table = LocalDataManager.getInstance().GetDatas(typeof(SFPlotMainTR));
            // No table yet: isLoad goes back to false so the next getter retries.
            if (table == null) {
                isLoad = false;
                return;
            }

            foreach (DictionaryEntry item in table) {
                SFPlotMainTR t = (SFPlotMainTR)item.Value;
                // 所有数据
                plot_id_dict.Add(t.plot_id, t);
                // 新手引导数据
                if (t.guide_play == 1) {
                    guide_play_dict.Add(t.plot_id, t);
                }

                // NPC触发
                if (t.npc_function_id != 0) {
                    if (npc_function_id_dict.ContainsKey(t.npc_function_id)) {
                        npc_function_id_dict[t.npc_function_id].Add(t);
                    } else {
                        npc_function_id_dict.Add(t.npc_function_id, new List<SFPlotMainTR>() { t });
                    }
                }
                // 主城触发
                if (t.maincity_play == 1) {
                    maincity_play_list.Add(t);
                }
                // 地图触发
                if (t.middle_map_id != 0) {
                    if (middle_map_id_dict.ContainsKey(t.middle_map_id)) {
                        middle_map_id_dict[t.middle_map_id].Add(t);
                    } else {
                        middle_map_id_dict.Add(t.middle_map_id, new List<SFPlotMainTR>() { t });
                    }
                }
                // 进入章节触发
                if (t.chapter_id != 0) {
                    if (chapter_map_dict.ContainsKey(t.chapter_id)) {
                        chapter_map_dict[t.chapter_id].Add(t);
                    } else {
                        chapter_map_dict.Add(t.chapter_id, new List<SFPlotMainTR>() { t });
                    }
                }
            }
        }
    }

    // 每一个NPCFunction只会对应一个剧情，如果有多个剧情，则共用一个剧情页面，服务器标记多个剧情播放完
    public SFPlotMainTR GetDataByNPCFunctionID(int _npc_function_id) {
        LoadData();

        if (npc_function_id_dict.ContainsKey(_npc_function_id)) {
            List<SFPlotMainTR> t = npc_function_id_dict[_npc_function_id];
            // Returns the first unfinished plot for the function id, in list order; null when the
            // id is unknown or all its plots are finished.
            for (int i = t.Count, j = 0; j < i; j++) {
                if (!SimpleSingleton<StoryPlotManager>.Instance.CurStoryPlotFinish(t[j].plot_id)) {
                    return t[j];
                }
            }
        }
        return null;
    }

    public List<SFPlotMainTR> GetDataByStoryTriggerType(StoryPlotTriggerType _trigger_type, int _middle_map_id = 0) {
        LoadData();
        switch (_trigger_type) {
            case StoryPlotTriggerType.CUSTOMS:
                // 此处不能去掉多余逻辑，因为有的地区会没有中简图
                return middle_map_id_dict.ContainsKey(_middle_map_id) ? middle_map_id_dict[_middle_map_id] : null;
            case StoryPlotTriggerType.MAINCITY:
                // Callers get the live list, so changing it changes the cache.
                return maincity_play_list;
            default:
                return null;
        }
    }

    public SFPlotMainTR GetPlotMainByPlotID(string _plot_id) {
        LoadData();
        return plot_id_dict.ContainsKey(_plot_id) ? plot_id_dict[_plot_id] : null;
    }

    public SFPlotMainTR GetGuidePlot(string _plot_id) {
        LoadData();
        // A null or empty id returns null without reaching the dictionary.
        if (!string.IsNullOrEmpty(_plot_id) && guide_play_dict.ContainsKey(_plot_id)) {
            return guide_play_dict[_plot_id];
        }
        return null;
    }

    public List<SFPlotMainTR> GetChapterPlot(int _chapter_id) {
        LoadData();
        // Null when no row names this chapter.
        if (chapter_map_dict.ContainsKey(_chapter_id)) {
            return chapter_map_dict[_chapter_id];
        }
        return null;
    }
}
