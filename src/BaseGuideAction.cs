/*
 * Carries one guide step through SLEEP, READY, EXECUTING and FINISH. Entering READY registers the
 * step with GuideMonitor, which may move it on to EXECUTING. Entering FINISH plays any linked plot
 * and asks GuideControl to ready the next step.
 */
using System;
/// <summary>
/// 引导动作基类
/// </summary>
public class BaseGuideAction
{
    /// <summary>
    /// 数据
    /// </summary>
    protected fb.SFGuideActionNewTR actionData;
    /// <summary>
    /// 引导动作节点执行状态
    /// </summary>
    protected GuideActionState state;

    public BaseGuideAction(fb.SFGuideActionNewTR _action_data)
    {
        actionData = _action_data;
        state = GuideActionState.SLEEP;
    }
    #region property
    
    public fb.SFGuideActionNewTR ActionData
    {
        get
        {
            return actionData;
        }
    }

    public GuideActionState State
    {
        get { return state; }
    }
    #endregion
    #region action logic
    /// <summary>
    /// 执行时的逻辑
    /// </summary>
    protected virtual void OnExecuting()
    {
        //trigger
        GuideServerMsg.SendGuideStepMessage(actionData);
    }
    /// <summary>
    /// 完成时的逻辑
    /// </summary>
    protected virtual void OnFinish()
    {
        GuideMonitor.CurFinishGuideAction = this;
    }
    #endregion
    #region state transform
    /// <summary>
    /// 改变当前节点状态
    /// </summary>
    /// <param name="_state"></param>
    public virtual void SwithState(GuideActionState _state)
    {
        // The state is stored before the switch, so the GuideMonitor checks reached from here
        // already see the new value; for example, CheckRunGuide requires READY.
        state = _state;
        switch (state)
        {
            case GuideActionState.READY:
                GuideMonitor.CurGuideAction = this;
                break;
            case GuideActionState.EXECUTING:
                //trigger
                OnExecuting();
                break;
            case GuideActionState.FINISH:
                // This is cleared before advancing, because CheckRunGuide refuses to start the
                // next step while a finish holder is set.
                GuideMonitor.CurFinishGuideAction = null;
                //触发剧情
                Action act = StoryPlotFactory.CheckStoryPlot(StoryPlotTriggerType.GUIDE, actionData.finish_play_plot);
                if(act!=null)
                {
                    act();
                }
                // Readies the next step, or closes the guide when this step was the last one.
                SimpleSingleton<GuideControl>.Instance.SwithActionIndex();
                break;
        }
    }
    #endregion
}
