/*
 * Posts the main-city camera event with a float parsed from action_param, then finishes the step
 * at once without waiting for the camera.
 */
using UnityEngine;
using EventCenter;
using fb;

public class GuideActionChangeMainCityCam : BaseGuideAction
{
	public GuideActionChangeMainCityCam(SFGuideActionNewTR _guide_action) : base(_guide_action)
    {
		
	}

    protected override void OnExecuting()
    {
        base.OnExecuting();

		// A non-numeric action_param makes float.Parse throw before OnFinish is reached.
		CEvent.CreateInstance.AddParam(new object[] { float.Parse(actionData.action_param) }).PostSelf("EVENT_SET_MAIN_CITY_CAMERA_POS");

        OnFinish();
    }
}
