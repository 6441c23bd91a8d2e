/*
 * Opens a feature chosen by the first '#'-field of action_param. Extra fields are used only by
 * OpenLoginFight. Most cases finish the step at once, while UIWindowGiveName finishes only when
 * its window calls back. A name not listed here reaches no case, so OnFinish is not called.
 */
using UnityEngine;
using fb;

public class GuideActionOpenFunctionwin : BaseGuideAction 
{
	public GuideActionOpenFunctionwin (SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
    }

    protected override void OnExecuting()
    {
        base.OnExecuting();

		string[] param = actionData.action_param.Split('#');

		switch (param[0])
		{
			case "UIWindowGiveName":
				Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowGiveName), null);
				// The naming window is given OnFinish, so the guide waits until that window is
				// dealt with.
				Singleton<UIMgr>.Instance.GetMediator<UIWindowGiveName>().RegisterExplainWin(OnFinish);
				break;
			case "UIWindowDailyAndActivity":
				FacadeManager.Instance.SendNotification(NotificationType.OPEN_DAY_ACTIVITY_WINDOW, 0);
					FacadeManager.Instance.SendNotification(NotificationType.PLAY_ACTIVE_WINDOW_ANIM, null);
					OnFinish();
				break;
			case "MainCityScene":
				// OnFinish runs right after the load starts, so the step does not wait for the
				// main city to load.
				Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading, null, null, null);
					OnFinish();
				break;
			case "UIWindowFirstRecharge":
				FacadeManager.Instance.SendNotification (NotificationType.OPEN_FIRSTRECHARGE_WIN, null);
				OnFinish ();
				break;
			case "UIWindowGuidTeachCost":
				Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowGuidTeachCost) , null);
				OnFinish ();
				break;
			case "UIWindowGachaMysticalHero":
				FacadeManager.Instance.SendNotification (NotificationType.OPEN_GACHA_MYSTICAL_HERO_COMMAND, null);
				OnFinish ();
				break;
			case "OpenLoginFight":
				// Example: "OpenLoginFight#4#7" calls CachaModel(4, 7) once the scene loads, while
				// OnFinish below runs immediately.
				Singleton<SceneMgr>.Instance.ChangeSceneAsync ("scene_fight_qzzd", SceneMgr.SceneType.StoryScene, SceneMgr.TransitionType.Simple, () => {
					var battleRoot = UnityEngine.GameObject.Find("battleRoot");
					if (battleRoot != null)
						battleRoot.GetComponent<SOLRAZOBeforeLoginBattle>().CachaModel(int.Parse(param[1]), int.Parse(param[2]));
				}, string.Empty, null, null, true);
				OnFinish ();
				break;
			case "OpenNewFun":
				FacadeManager.Instance.SendNotification (NotificationType.OPEN_NEW_FUNCTION_WIN, null);
				OnFinish ();
				break;
		}
    }

}
