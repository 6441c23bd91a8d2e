/*
 * Turns a trigger into a deferred play action. CheckStoryPlot asks StoryPlotManager for the next
 * eligible plot for the trigger type and, when one is found, returns an action that constructs
 * PlayStoryPlot for it; otherwise it returns null.
 */
using System;
using UnityEngine;
using fb;

// 剧情触发工厂
public class StoryPlotFactory {
    /// <summary>
    /// Static field: holds the plot found by the latest CheckStoryPlot call. The lambda below
    /// keeps its own copy taken when it is created.
    /// </summary>
    private static SFPlotMainTR plotTR;

    public static Action CheckStoryPlot(StoryPlotTriggerType _trigger_type, string _trigger_param = "") {
        switch (_trigger_type) {
            case StoryPlotTriggerType.CUSTOMS:
                // _trigger_param => _middle_map_id
                plotTR = SimpleSingleton<StoryPlotManager>.Instance.CheckMiddleMapStoryPlot(int.Parse(_trigger_param));
                break;
            case StoryPlotTriggerType.MAINCITY:
                plotTR = SimpleSingleton<StoryPlotManager>.Instance.CheckMainCityStoryPlot();
                break;
            case StoryPlotTriggerType.NPC:
                // _trigger_param => _npc_function_id
                plotTR = SimpleSingleton<StoryPlotManager>.Instance.CheckNPCStoryPlot(_trigger_param);
                break;
            case StoryPlotTriggerType.GUIDE:
                plotTR = SimpleSingleton<StoryPlotManager>.Instance.CheckGuideStoryPlot(_trigger_param);
                break;
            case StoryPlotTriggerType.CHAPTER_MAP:
                // _trigger_param => _chapter_id
                plotTR = SimpleSingleton<StoryPlotManager>.Instance.CheckChapterStoryPlot(int.Parse(_trigger_param));
                break;
            default:
                // An unknown trigger type yields a blank row, so a non-null action is still
                // returned.
                plotTR = new SFPlotMainTR();
                break;
        }

        Action _action = null;
        if (plotTR != null) {
            SFPlotMainTR _plot = plotTR;
            _action = () => new PlayStoryPlot(_plot);
        }

        return _action;
    }
}
