/*
 * Shows the skip-cutscene window and pauses an ongoing battle into STORYPAUSE. When the window
 * calls back, the step closes the window, finishes, resets the "startid" preference to -1 and
 * writes a log line.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;

public class GuideMaskShow : BaseGuideAction 
{
	public GuideMaskShow(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting ()
	{
		base.OnExecuting ();

		if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.BattleScene)
		{
			// The pause is requested only in a battle scene whose battle is not over.
			if (!Singleton<BattleFieldManager>.Instance.UnitHandle.BattleOver)
			{
				Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.STORYPAUSE);
			}
		}
		Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowSkipCutsceneLoading), null);
		Singleton<UIMgr>.Instance.GetMediator<UIWindowSkipCutsceneLoading>().RegsterEvent(CallBack);
	}

	void CallBack ()
	{
        // The window is closed before OnFinish so the next guide step starts without it.
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowSkipCutsceneLoading));
		OnFinish ();

		PlayerPrefs.SetInt ("startid", -1);

		Dictionary<string, string> exParam = new Dictionary<string, string>();
		exParam.Add ("para1", "guide_experience_end");
		exParam.Add ("para2", string.Empty);
		exParam.Add ("para3", string.Empty);
		exParam.Add ("para4", string.Empty);
		Debuger.Log("gsdkReport:[para1:guide_experience_end]", string.Empty);
	}
}
