/*
 * Failure state for the team PK proxy. Enter looks up that proxy, restores the time scale, stops
 * battle voice, releases the battle and sends the team sport settlement notification. Leave
 * destroys the battle. Unlike the win state, it does not close the pass-battle window.
 */
using SOLRAZO.Battle;
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOTeamPKLoseState : BattleFieldState
{
    private SOLRAZOBattleProxy_TeamPK _bp;

    public SOLRAZOTeamPKLoseState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.FAILE;
    }

    private OneBattle _theBattle
    {
        get { return _bp.theBattle; }
    }

    public override void Enter()
    {
        {
            Debuger.Log("失败", string.Empty);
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
        // No hero is chosen in this state; the filtered list only decides whether this error is
        // logged.
        if (viewObjs == null || viewObjs.Count < 1)
        {
            Debuger.LogError("Cannot Find ShowChar!!!");
        }
        // To Shut Down Watch Fight
        battleManager.RecoverTimeScale();
        // To Shut Down Fight Voice
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();

        // BattleRelease runs before the notification is sent, and BattleDestory follows later in
        // Leave.
        _bp.BattleRelease();
        CParam _cp = CParam.CreateInstance;
        // Same notification and slot order as the win state: battle manager in P1, proxy in P2.
        _cp.AddParam(CParam.P1, battleManager);
        _cp.AddParam(CParam.P2, _bp);
        FacadeManager.Instance.SendNotification(NotificationType.START_TEAM_SPORT_SETTLEMENT_FLOW, _cp);
    }
    public override void Leave()
    {
        base.Leave();

        if (_bp != null)
            _bp.BattleDestory();
    }
}
