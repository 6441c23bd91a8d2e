/*
 * Waits a number of TimeManager timer units given by action_param and then finishes the step. A
 * value that does not parse as an integer finishes the step at once.
 */
using UnityEngine;
using fb;

public class GuideActionDelay : BaseGuideAction 
{
	private float startTimeVal = 0;
	
	public GuideActionDelay(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{		
	}
	
	protected override void OnExecuting()
	{
		base.OnExecuting();
		int delayTime = 0;
        if (int.TryParse(actionData.action_param, out delayTime))
		{
			// The timer callback DestraoyMask is the only path to OnFinish when parsing succeeds.
			Singleton<TimeManager>.Instance.CreatTimer(delayTime, this.DestraoyMask);
		}
		else
		{
			OnFinish();
		}
	}

	private void DestraoyMask()
	{
		OnFinish();
	}
}
