/*
 * Ends a family-attack round by showing the boss damage UI. Enter restores the time scale, stops
 * battle voice, releases the battle and posts SHOW_BOSS_HURT_UI with the manager and proxy. Leave
 * destroys the proxy afterward.
 */
using UnityEngine;
using SOLRAZO.Battle;

public class SOLRAZOFamilyattackEndState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;

    public SOLRAZOFamilyattackEndState(BattleFieldManager _manager)
        : base(_manager)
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
        battleManager.RecoverTimeScale();
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();

        // The battle is released, not destroyed, so the proxy is still alive when the UI receives
        // it.
        _bp.BattleRelease();


        CParam param = CParam.CreateInstance;
        param.AddParam(CParam.P1, battleManager);
        param.AddParam(CParam.P2, _bp);

        // Formats the proxy object itself into the log line through its ToString.
        Debuger.Log(string.Format("对boss血量：{0}", _bp), string.Empty);
        FacadeManager.Instance.SendNotification((int) GameDataProtoCommand.SHOW_BOSS_HURT_UI, param);
    }

    public override void Leave()
    {
        base.Leave();
        // Skipped when Enter found no proxy.
        if (_bp != null)
            _bp.BattleDestory();
    }
}
