/*
 * Failure state. Enter finds the battle proxy and destroys the battle immediately, then closes the
 * pass-battle window, restores the time scale, stops battle voice and sends the stronghold lose
 * command.
 */
using SOLRAZO.Battle;
using UnityEngine;

public class SOLRAZOStrongHoldLoseState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;

    public SOLRAZOStrongHoldLoseState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.FAILE;
    }

    private OneBattle _theBattle
    {
        get { return _bp.theBattle; }
    }

    public override void Enter()
    {
        {
            base.Enter();

        }
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        // The battle is destroyed here rather than on Leave, which this class does not override.
        _bp.BattleDestory();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        // To Shut Down Watch Fight
        battleManager.RecoverTimeScale();
        // To Shut Down Fight Voice
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();

        CParam _cp = CParam.CreateInstance;
        // The slot order here is battle manager and then proxy, the reverse of the win states.
        _cp.AddParam(CParam.P1, battleManager);
        _cp.AddParam(CParam.P2, _bp);
        FacadeManager.Instance.SendNotification(NotificationType.START_STRONG_HOLD_LOSE_CMD, _cp);
    }
}
