/// <summary>
/// Prepares the arena defence lineup. It closes the resource bar window, has UIMgr clone its back
/// data and loads the ready-battle scene. It then sends SHOW_ARENA_ARRAY_INFO with battle array
/// data of array type 3 and open type 8.
/// </summary>
public class ArenaDefendCommand:SimpleCommand
{
    public ArenaDefendCommand()
    {
    }

    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowResourceBar));
        Singleton<UIMgr>.Instance.CloneBackData();
        Singleton<SceneMgr>.Instance.LoadReadyBattleSccene();
        OnLoadingFinish();
    }

    /// <summary>
    /// Runs straight after the scene load call returns, inside the same Excetue call.
    /// </summary>
    private void OnLoadingFinish()
    {
        UIBattleArrayData data = new UIBattleArrayData();
        data.arrayType = 3;
        data.openType = 8;

        //得到阵上英雄数据
        int fight = SimpleSingleton<PlayerInfoManager>.Instance.GetCurrCopeUpFightArray(8);

        FacadeManager.Instance.SendNotification(NotificationType.SHOW_ARENA_ARRAY_INFO, data);
    }
    /// <summary>
    /// 进入战斗场景
    /// </summary>
    private void OnEnterFightSceneCallBack()
    {
        //进入战斗场景后，可以展示UI&处理战斗逻辑啦
        SimpleSingleton<ArenaDefendUnitHandle>.Instance.Initial();
    }
}
