/*
 * Handles a friend-match loss: Enter closes the pass-battle window, closes the battle and posts
 * ON_FRIEND_END_FIGHT with 0. Leave destroys the proxy.
 */
using UnityEngine;
using SOLRAZO.Battle;

public class SOLRAZOFriendPlayFaileState : BattleFieldState
{
    private SOLRAZOBattleProxy_FriendPlay _bp;

    private OneBattle _theBattle { get { return _bp.theBattle; } }

    public SOLRAZOFriendPlayFaileState(BattleFieldManager _manager)
        : base(_manager)
    {
        battleStateType = BattleStateType.FAILE;
    }

    public override void Enter()
    {
        _bp = FindObjectOfType<SOLRAZOBattleProxy_FriendPlay>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        Debuger.Log("失败", string.Empty);
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        _bp.BattleClose();
        // The payload 0 marks a loss, against 1 in the celebrate state.
        FacadeManager.Instance.SendNotification((int)GameDataProtoCommand.ON_FRIEND_END_FIGHT, 0);
    }

    public override void Leave()
    {
        base.Leave();
        // Skipped when Enter found no proxy.
        if (_bp != null)
            _bp.BattleDestory();
    }
}
