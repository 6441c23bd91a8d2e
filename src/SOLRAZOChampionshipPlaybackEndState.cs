/*
 * Closes out a championship playback. Enter finds the playback proxy, closes the pass-battle
 * window, closes and then releases the battle, and posts ON_ROBOT_ENDREQUST_NOTE with no payload.
 * Leave destroys the proxy, and the state reports itself as FAILE.
 */
using SOLRAZO.Battle;
using UnityEngine;

public class SOLRAZOChampionshipPlaybackEndState : BattleFieldState
{
    private SOLRAZOBattleProxyChampionshipPlayBack _bp;

    /// <summary>
    /// Throws if read before Enter has found a proxy.
    /// </summary>
    private OneBattle _theBattle { get { return _bp.theBattle; } }

    public SOLRAZOChampionshipPlaybackEndState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.FAILE;
    }

    public override void Enter()
    {
        _bp = FindObjectOfType<SOLRAZOBattleProxyChampionshipPlayBack>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        Debuger.Log("失败", string.Empty);
        

        Singleton<UIMgr>.Instance.CloseWindow(typeof (UIWindowPassBattleNew));

        _bp.BattleClose();
        RobotEndRequst();
    }

    private void RobotEndRequst()
    {
        // The battle is released before the result notification is posted.
        _bp.BattleRelease();
        //通知战斗结果
        FacadeManager.Instance.SendNotification((int) GameDataProtoCommand.ON_ROBOT_ENDREQUST_NOTE, null);

    }

    public override void Leave()
    {
        base.Leave();
        // Skipped when Enter found no proxy.
        if (_bp != null)
            _bp.BattleDestory();
    }
}
