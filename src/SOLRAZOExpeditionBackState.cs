/*
 * Ends an expedition battle that goes back to the cross screen: Enter destroys the proxy at once,
 * closes the pass-battle window and posts SHOW_BATTLE_CROSS, and there is no Leave override.
 */
using SOLRAZO.Battle;
using UnityEngine;

public class SOLRAZOExpeditionBackState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;

    private OneBattle _theBattle { get { return _bp.theBattle; } }

    public SOLRAZOExpeditionBackState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.END;
    }

    public override void Enter()
    {
        base.Enter();
        _bp = FindObjectOfType<SOLRAZOBattleProxy_Expedition>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        // Destroying the proxy here, rather than in Leave, happens before the window closes and
        // the notification is posted.
        _bp.BattleDestory();

        Singleton<UIMgr>.Instance.CloseWindow(typeof (UIWindowPassBattleNew));
        FacadeManager.Instance.SendNotification((int) GameDataProtoCommand.SHOW_BATTLE_CROSS, null);
    }
}
