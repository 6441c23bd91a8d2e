/*
 * Handles a lost hero copy battle. Enter finds the battle proxy, releases it, deletes the hero
 * copy camera effect, closes the in-battle window and restores the time scale. It then posts
 * SHOW_LOST with the proxy, the manager and 1. A missing proxy or battle makes Enter log and
 * return early.
 */
using UnityEngine;

public class HeroCopyFaileState : BattleFieldState
{
    public HeroCopyFaileState(BattleFieldManager _manage) : base(_manage)
    {
        battleStateType = BattleStateType.FAILE;
    }

    SOLRAZO.Battle.SOLRAZORoleViewObject showChar;
    SOLRAZOBattleProxy _bp;
    OneBattle _theBattle
    {
        get
        {
            return _bp.theBattle;
        }
    }

    public override void Enter()
    {

        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();

        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        _bp.BattleRelease();

        battleManager.FightCamControl.DeleteHeroCopyEffect();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        battleManager.RecoverTimeScale();

        CParam param = CParam.CreateInstance;
        param.AddParam(CParam.P1, _bp);
        param.AddParam(CParam.P2, battleManager);
        param.AddParam(CParam.P3, 1);

        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.SHOW_LOST, param);

    }

    /// <summary>
    /// Guards on _bp because Enter may have returned without a proxy.
    /// </summary>
    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();
    }

}
