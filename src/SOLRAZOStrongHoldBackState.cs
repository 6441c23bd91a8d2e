/*
 * End state whose Enter finds the battle proxy, destroys the battle at once, closes the
 * pass-battle window and sends a notification with no parameters to open another view; there is no
 * Leave override.
 */
using UnityEngine;
using SOLRAZO.Battle;

public class SOLRAZOStrongHoldBackState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;

    public SOLRAZOStrongHoldBackState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.END;
    }

    private OneBattle _theBattle
    {
        get { return _bp.theBattle; }
    }

    public override void Enter()
    {
        base.Enter();
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        _bp.BattleDestory();
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        FacadeManager.Instance.SendNotification(NotificationType.OPEN_POINSFOR_VIEW, null);
    }
}
