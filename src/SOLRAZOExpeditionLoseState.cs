/*
 * Handles an expedition loss: Enter destroys the proxy, closes the pass-battle window, restores
 * the time scale, stops battle voice and posts SHOW_BATTLE_FAILUI.
 */
using SOLRAZO.Battle;
using UnityEngine;

public class SOLRAZOExpeditionLoseState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;

    private OneBattle _theBattle { get { return _bp.theBattle; } }

    public SOLRAZOExpeditionLoseState(BattleFieldManager _manage)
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

        // The proxy is destroyed before the notification, but the same reference still goes into
        // the payload.
        _bp.BattleDestory();

        Singleton<UIMgr>.Instance.CloseWindow(typeof (UIWindowPassBattleNew));

        battleManager.RecoverTimeScale();
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();

        CParam param = CParam.CreateInstance;
        // The payload puts battleManager in P1 and the proxy in P2.
        param.AddParam(CParam.P1, battleManager);
        param.AddParam(CParam.P2, _bp);

        FacadeManager.Instance.SendNotification((int) GameDataProtoCommand.SHOW_BATTLE_FAILUI, param);
    }
}
