/*
 * Handles the lost state of a hundred-attack battle: Enter destroys the proxy, closes the
 * pass-battle window, restores the time scale, stops battle voice and posts SUCCESS_HUNDREDDAMAGE.
 */
using UnityEngine;
using SOLRAZO.Battle;

public class SOLRAZOHundredAttackLostState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;

    private OneBattle _theBattle { get { return _bp.theBattle; } }

    public SOLRAZOHundredAttackLostState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.FAILE;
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

        _bp.BattleDestory();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        battleManager.RecoverTimeScale();
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();

        // The payload puts the proxy in P1 and battleManager in P2, the reverse of the expedition
        // lose state.
        CParam param = CParam.CreateInstance;

        param.AddParam( CParam.P1 , _bp);
        param.AddParam( CParam.P2 , battleManager);

        // Even though this state is typed FAILE, it posts the SUCCESS_HUNDREDDAMAGE notification.
        FacadeManager.Instance.SendNotification((int) GameDataProtoCommand.SUCCESS_HUNDREDDAMAGE, param);
    }
}
