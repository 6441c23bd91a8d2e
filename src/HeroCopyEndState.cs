/*
 * Closes a hero copy battle. Enter finds the battle proxy, calls DeleteHeroCopyEffect on the fight
 * camera control, releases the battle, closes the in-battle window, restores the time scale and
 * posts HERO_COPY_END with no payload. If the proxy or its battle is missing, Enter logs an error
 * and returns before any of this.
 */
using UnityEngine;

public class HeroCopyEndState : BattleFieldState
{
    public HeroCopyEndState(BattleFieldManager _manage) : base(_manage)
    {
        battleStateType = BattleStateType.FAILE;
    }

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

        battleManager.FightCamControl.DeleteHeroCopyEffect();

        _bp.BattleRelease();

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        battleManager.RecoverTimeScale();

        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.HERO_COPY_END, null);

    }


    /// <summary>
    /// `Leave` destroys the battle only when `Enter` found a proxy.
    /// </summary>
    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();
    }

}
