/*
 * Sends the middle-map navigation notification when the current scene is not the map's scene. The
 * step finishes immediately either way.
 */
using UnityEngine;
using fb;

public class GuideActionJumpToMiddleMap : BaseGuideAction
{
	public GuideActionJumpToMiddleMap(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
	{
		base.OnExecuting();

		int middlemap_id = int.Parse(actionData.action_param);

		// action_param must be an integer id known to MapManager; the scene name read here is
		// compared with the current scene.
		string sceneName = MapManager.Instance.GetMiddleMapData(middlemap_id).MiddleMapData.middlemap_scene;

		if (Singleton<SceneMgr>.Instance.CurrentScene != sceneName)
		{
			FacadeManager.Instance.SendNotification(NotificationType.CLICK_HURDLE_EXECUTE_BTN, actionData.action_param);
		}

		OnFinish();
    }

}
