/*
 * Shows the hand-move window with the action data as its parameter and registers OnFinish on its
 * mediator, so the step ends on that callback.
 */
using UnityEngine;
using fb;

public class GuideActionHandMove : BaseGuideAction
{
	public GuideActionHandMove(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
    {
		base.OnExecuting();
		Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowGuideHandMove), actionData);
		Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHandMove>().RegsitCallBack(OnFinish);
	}
}
