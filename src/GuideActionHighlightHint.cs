/*
 * Shows the highlight-hint window with this action's data and OnFinish, so the step ends when that
 * window calls back.
 */
using UnityEngine;
using fb;

public class GuideActionHighlightHint : BaseGuideAction 
{
	public GuideActionHighlightHint(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
    {
		base.OnExecuting();
		Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowGuidHighlightHint), null);
		Singleton<UIMgr>.Instance.GetMediator<UIWindowGuidHighlightHint>().SetGuideHighlightContent(actionData, OnFinish);
	}
}
