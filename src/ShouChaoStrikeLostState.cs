/*
 * Handles a lost ShouChao strike battle. Enter finds the proxy, releases the battle, deletes the
 * hero copy camera effect, closes the in-battle window and restores the time scale. It then posts
 * SHOW_SHOUCHAO_LOST with the proxy, the manager and the remaining HP of an enemy boss or hero.
 * Leave destroys the battle when a proxy was found.
 */
using UnityEngine;

public class ShouChaoStrikeLostState : BattleFieldState
{
    public ShouChaoStrikeLostState(BattleFieldManager _manage) : base(_manage)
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

        // Scans live roles for an enemy BOSS or HERO and keeps its CurrentHp. With several matches
        // the last one in the list is kept, and with none the value stays 0. For example, one
        // enemy boss left at 5000 HP sends 5000 as P3.
        long restBossHp = 0;
        for (int i = 0; i < _theBattle.battleManager.LiveInBattleNowRoles.Count; i++)
        {
            if (_theBattle.battleManager.LiveInBattleNowRoles[i].battleType == SOLRAZO.Battle.SOLRAZORoleBattleType.ENEMY)
            {
                if (_theBattle.battleManager.LiveInBattleNowRoles[i].roleType == SOLRAZO.Battle.SOLRAZORoleType.BOSS || _theBattle.battleManager.LiveInBattleNowRoles[i].roleType == SOLRAZO.Battle.SOLRAZORoleType.HERO)
                {
                    restBossHp = _theBattle.battleManager.LiveInBattleNowRoles[i].CurrentHp;
                }
            }
        }

        param.AddParam(CParam.P3, restBossHp);

        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.SHOW_SHOUCHAO_LOST, param);

    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();
    }
}
