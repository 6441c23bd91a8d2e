/*
 * Moves the current guide action to EXECUTING when a notified trigger string matches one of its
 * conditions. This only happens when a guide is running, no finished action is pending, no
 * cutscene plays and the action is READY.
 */
using UnityEngine;
using fb;

public class CheckGuideTriggerCommand : SimpleCommand 
{
	public CheckGuideTriggerCommand()
	{
	}

	public override void Excetue (INotification note)
	{
		if (!SimpleSingleton<GuideControl>.Instance.GuideRunning) 
		{
			return;
		}

		if (GuideMonitor.CurGuideAction == null || 
		    GuideMonitor.CurFinishGuideAction != null || 
		    SimpleSingleton<StoryPlotManager>.Instance.PlayingCutscene ||
		    GuideMonitor.CurGuideAction.State != GuideActionState.READY)
		{
			return;
		}

		string send_trigger_condition = note.Body.ToString ();

        // Conditions are '|'-separated; example: "open_bag|tap_hero" accepts either string, and a
        // match must be exact.
        string[] trigger_condition = GuideMonitor.CurGuideAction.ActionData.trigger_condition.Split('|');

        for (int i = 0; i < trigger_condition.Length; i++)
        {
            if (send_trigger_condition == trigger_condition[i])
            {
                GuideMonitor.CurGuideAction.SwithState(GuideActionState.EXECUTING);
                return;
            }
        }
	}
}
