/*
 * Sends an energy-add battle notification built from two '#'-separated integers in action_param,
 * then finishes at once.
 */
using UnityEngine;
using fb;
using SOLRAZO.Battle;

public class GuideActionFightGiveSoul : BaseGuideAction
{
    public GuideActionFightGiveSoul(SFGuideActionNewTR _guide_action) : base(_guide_action)
    {   
    }

    protected override void OnExecuting()
    {
        base.OnExecuting();
		string[] param = actionData.action_param.Split('#');

		// Example: action_param "2#50" sends { UI_EVENT_NOTIFY, 1, 2, 50 }; fewer than two fields
		// makes the indexing throw.
		FacadeManager.Instance.SendNotification(NotificationType.SOMEONE_ADD_ENERGY, new object[] { SOLRAZOBattleEvent.UI_EVENT_NOTIFY, 1, int.Parse(param[0]), int.Parse(param[1]) });
        OnFinish();
    }
}
