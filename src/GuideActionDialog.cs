/*
 * Plays the dialog group whose type id is action_param. The step finishes when the dialog ends, or
 * at once if that group has no dialogs.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;

public class GuideActionDialog : BaseGuideAction
{
	public GuideActionDialog(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{

	}

    protected override void OnExecuting()
    {
        base.OnExecuting();
		
		List<SFDialogTR> dialog_list = SDialogMgr.Instance.GetDiaLogListFromDialogTypeID(int.Parse(actionData.action_param));

		if (dialog_list == null || dialog_list.Count == 0)
		{
            OnFinish();
			return;
		}

		// overAction is OnFinish, so the guide advances only after the dialog command calls it;
		// hideOtherWin hides other windows meanwhile.
		FacadeManager.Instance.SendNotification(NotificationType.INIT_DIALOG_INFO, new StoryDialogCommandData { dialogTypeID = int.Parse(actionData.action_param), hideOtherWin = true, overAction = OnFinish});
    }

}
