/*
 * Holds, in static fields, the step waiting for its trigger and the step waiting to finish.
 * Setting either one to a non-null value runs the matching check.
 */
using UnityEngine;

/// <summary>
/// 引导监听器
/// </summary>
public class GuideMonitor{
	
	private static BaseGuideAction curGuideAction;
    private static BaseGuideAction curFinishGuideAction;

    public static BaseGuideAction CurGuideAction
    {
        get
        {
            return curGuideAction;
        }
        set
        {
            curGuideAction = value;
            if (curGuideAction != null)
            {
                CheckRunGuide();
            }
        }
    }
    public static BaseGuideAction CurFinishGuideAction
    {
        get
        {
            return curFinishGuideAction;
        }
        set
        {
            // Setting any value, null included, also clears curGuideAction.
            curGuideAction = null;
            curFinishGuideAction = value ;
           
            if(curFinishGuideAction !=null)
            {
                CheckFinishGuide();
            }
        }
    }
    /// <summary>
    /// 新开始节点监听
    /// </summary>
    /// <returns></returns>
    public static bool  CheckRunGuide()
    {
        // A false result leaves the step READY and held, so a later call, such as one after a
        // cutscene ends or the scene changes, can still start it.
        if (curGuideAction == null || curFinishGuideAction != null||SimpleSingleton<StoryPlotManager>.Instance.PlayingCutscene||curGuideAction.State!=GuideActionState.READY)
        {
            return false;
        }
        Debuger.Log("新手触发监控：参数" + curGuideAction.ActionData.trigger_condition);
        //是否满足触发条件
        if (string.IsNullOrEmpty(curGuideAction.ActionData.trigger_condition))
        {
            curGuideAction.SwithState(GuideActionState.EXECUTING);
            return true;
        }
        else
        {
            // trigger_condition names either an active GameObject found by GameObject.Find or the
            // current scene. For example, a value equal to CurrentScene starts the step at once.
            if ((GameObject.Find(curGuideAction.ActionData.trigger_condition) != null && GameObject.Find(curGuideAction.ActionData.trigger_condition).gameObject.activeSelf) || curGuideAction.ActionData.trigger_condition == Singleton<SceneMgr>.Instance.CurrentScene)
            {
                //符合条件
                curGuideAction.SwithState(GuideActionState.EXECUTING);
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 完成监听节点
    /// </summary>
    /// <returns></returns>
    static void CheckFinishGuide()
    {
        // Only an EXECUTING step whose is_finish is 0 is finished here; otherwise the step stays
        // held as curFinishGuideAction.
        if (curFinishGuideAction ==null||curFinishGuideAction.State!=GuideActionState.EXECUTING|| curFinishGuideAction.ActionData.is_finish!=0 )
        {
            return;
        }
        // A finish_save of 1 saves progress by story_id before the step enters FINISH.
        if (curFinishGuideAction.ActionData.finish_save == 1)
        {
            GuideServerMsg.SendSaveActionNodeMessage(curFinishGuideAction.ActionData.story_id);
        }
        curFinishGuideAction.SwithState(GuideActionState.FINISH);

        return;
    }

    /// <summary>
    /// Unlike CheckFinishGuide, this skips the state and is_finish tests and finishes whatever step
    /// is held.
    /// </summary>
    public static void CheckFinishCurGuide()
    {
        if (curFinishGuideAction == null)
        {
            return;
        }
        if (curFinishGuideAction.ActionData.finish_save == 1)
        {
            GuideServerMsg.SendSaveActionNodeMessage(curFinishGuideAction.ActionData.story_id);
        }
        curFinishGuideAction.SwithState(GuideActionState.FINISH);

        return;
    }

	/// <summary>
	/// 检测是否处于引导中
	/// </summary>
	/// <returns></returns>
	public static bool ChickGuideRunning()
    {
        // Returns true while a step is held in either stage.
        if (curGuideAction != null|| curFinishGuideAction!=null)
        {
            return true;
        }
        return false;
	}
    /// <summary>
    /// 清除引导数据
    /// </summary>
    public static void ClearGuideData()
    {
        curGuideAction = null;
        curFinishGuideAction = null;
    }


}
