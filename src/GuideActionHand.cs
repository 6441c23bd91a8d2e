/*
 * Shows the guide hand window for this action and hands it OnFinish, so the step ends when the
 * hand window reports completion.
 */
using UnityEngine;
using fb;

public class GuideActionHand : BaseGuideAction 
{
	public GuideActionHand(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
    {
		base.OnExecuting();
		Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowGuideHand), null);
		Singleton<UIMgr>.Instance.GetMediator<UIWindowGuideHand>().SetGuideHandContent(actionData, OnFinish);

	}
}
