/*
 * Switches asynchronously to the gacha scene "new_level_ck" with a simple transition. The callback
 * given to ChangeSceneAsync loads the "h_87_smr_chouka" model and then sends
 * OPEN_LORD_CHOUKA_WINDOW. The note body is not read.
 */
using UnityEngine;
using JalviNor;
public class OpenFairyCommand : SimpleCommand
{
    static System.Action pendingAction;
	public OpenFairyCommand()
		: base()
	{ }

	public override void Excetue(INotification note)
	{
        //开启新的抽卡场景
        Singleton<SceneMgr>.Instance.ChangeSceneAsync("new_level_ck", SceneMgr.SceneType.GachaScene, SceneMgr.TransitionType.Simple, 
            () =>
            {
                var o = Singleton<AssetResourcesMgr>.Instance.LoadModelGame("h_87_smr_chouka");
                FacadeManager.Instance.SendNotification((int)UINoticeType.OPEN_LORD_CHOUKA_WINDOW);
            });
    }
}
