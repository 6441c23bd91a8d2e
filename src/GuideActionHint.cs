/*
 * Shows the hint window with the action data and registers OnFinish on its mediator; the step
 * finishes through that callback.
 */
using UnityEngine;
using fb;

public class GuideActionHint : BaseGuideAction
{
	public GuideActionHint(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
    {
		base.OnExecuting();
		Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowGuideHint), actionData);
		Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHint>().RegsitCallBack(OnFinish);
	}
}
