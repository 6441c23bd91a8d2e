/*
 * Celebration state for the team PK proxy. Enter finds the proxy, closes the pass-battle window,
 * restores the time scale, stops battle voice and sends the team sport settlement notification
 * with the battle manager and proxy. The battle is neither closed nor released here; it is only
 * destroyed in Leave.
 */
using SOLRAZO.Battle;
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOTeamPKWinState : BattleFieldState
{
    private SOLRAZOBattleProxy_TeamPK _bp;

    public SOLRAZOTeamPKWinState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.CELEBRATE;
    }

    /// <summary>
    /// Reads _bp directly, so it is usable only after Enter has found the proxy.
    /// </summary>
    private OneBattle _theBattle
    {
        get { return _bp.theBattle; }
    }

    public override void Enter()
    {
        {
            Debuger.Log("胜利", string.Empty);
        }
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy_TeamPK>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        List<SOLRAZORoleViewObject> viewObjs = new List<SOLRAZORoleViewObject>();
        List<SOLRAZORoleViewObject> roleObjs = _bp.viewContext.roleViewManager.ViewObjs;
        for (int i = 0; i < roleObjs.Count; i++)
        {
            if (roleObjs[i] != null &&
                roleObjs[i].roleEntity != null &&
                roleObjs[i].roleEntity.battleType != SOLRAZORoleBattleType.ENEMY &&
                roleObjs[i].roleEntity.roleType == SOLRAZORoleType.HERO)
            {
                viewObjs.Add(roleObjs[i]);
            }
        }
        // As in the lose state, the hero filter here only feeds this error log.
        if (viewObjs == null || viewObjs.Count < 1)
        {
            Debuger.LogError("Cannot Find ShowChar!!!");
        }

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        // To Shut Down Watch Fight
        battleManager.RecoverTimeScale();
        // To Shut Down Fight Voice
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();

        CParam _cp = CParam.CreateInstance;
        _cp.AddParam(CParam.P1, battleManager);
        _cp.AddParam(CParam.P2, _bp);
        FacadeManager.Instance.SendNotification(NotificationType.START_TEAM_SPORT_SETTLEMENT_FLOW, _cp);
    }
    public override void Leave()
    {
        // _bp stays set if Enter found a proxy without a battle, so Leave still destroys it in
        // that case.
        base.Leave();

        if (_bp != null)
            _bp.BattleDestory();
    }
}
