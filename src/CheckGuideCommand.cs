/*
 * Asks GuideMonitor to check whether the current guide step is finished, but only while a guide is
 * running.
 */
using UnityEngine;
using fb;

public class CheckGuideCommand : SimpleCommand 
{
	public CheckGuideCommand()
	{
	}

	public override void Excetue (INotification note)
	{
		base.Excetue (note);

		if (SimpleSingleton<GuideControl>.Instance.GuideRunning)
		{
			GuideMonitor.CheckFinishCurGuide ();
        }
	}
}
