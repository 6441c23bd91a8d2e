/*
 * Handles a lost XinHai copy battle. Enter finds the proxy, releases the battle, deletes the hero
 * copy camera effect, closes the in-battle window, restores the time scale and posts XINHAI_LOST
 * with the proxy and manager. A missing proxy or battle makes Enter log and return early.
 */
using UnityEngine;

public class XinHaiCopyLostState : BattleFieldState
{
    public XinHaiCopyLostState(BattleFieldManager _manage) : base(_manage)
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

        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.XINHAI_LOST, param);

    }

    /// <summary>
    /// Destroys the battle only if Enter found a proxy.
    /// </summary>
    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();

    }

}
