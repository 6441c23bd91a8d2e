/*
 * Ends a hundred-attack battle that goes back: Enter destroys the proxy, closes the pass-battle
 * window and posts SEND_HUNDREDDAMAGE_FIGHT, and there is no Leave override.
 */
using UnityEngine;
using SOLRAZO.Battle;

public class SOLRAZOHundredAttackBackState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;

    private OneBattle _theBattle { get { return _bp.theBattle; } }

    public SOLRAZOHundredAttackBackState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.END;
    }

    public override void Enter()
    {
        base.Enter();
        _bp = FindObjectOfType<SOLRAZOBattleProxy>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        // Destroyed at once in Enter, since no Leave override exists to do it later.
        _bp.BattleDestory();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        FacadeManager.Instance.SendNotification((int)GameDataProtoCommand.SEND_HUNDREDDAMAGE_FIGHT, null);
    }
}
