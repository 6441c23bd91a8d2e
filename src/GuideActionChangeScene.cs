/*
 * Loads the battle scene named by action_param and finishes the step only in the load-complete
 * callback, so the guide waits for the scene.
 */
using UnityEngine;
using fb;

public class GuideActionChangeScene : BaseGuideAction 
{
	public GuideActionChangeScene(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

    protected override void OnExecuting()
    {
        base.OnExecuting();
        Singleton<SceneMgr>.Instance.ChangeSceneAsync(actionData.action_param, SceneMgr.SceneType.BattleScene, SceneMgr.TransitionType.Simple,
            () => { OnFinish();}, null, null, null, false);
    }
}
