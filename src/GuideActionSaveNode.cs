/*
 * Saves this action's story id as a server node and passes OnFinish to the send, so the step ends
 * through that callback.
 */
using UnityEngine;
using fb;

public class GuideActionSaveNode : BaseGuideAction
{
	public GuideActionSaveNode(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
	{
		base.OnExecuting();

		GuideServerMsg.SendSaveActionNodeMessage (actionData.story_id, OnFinish);
	}
}
