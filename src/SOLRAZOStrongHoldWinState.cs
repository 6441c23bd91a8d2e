/*
 * Celebration state for a stronghold win. Enter picks a random non-enemy hero view from the
 * proxy's role views and builds its win voice name. It then closes the pass-battle window,
 * restores the time scale, stops battle voice, closes the battle and sends the stronghold win
 * command with those values. The battle itself is destroyed only in Leave.
 */
using SOLRAZO.Battle;
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOStrongHoldWinState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;
    /// <summary>
    /// Passed unchanged as P5 of the win command.
    /// </summary>
    private Vector3 offsetVal = new Vector3(1.21f, .51f, -11.1f);
    private SOLRAZORoleViewObject showChar;
    private string playVoiceName = string.Empty;

    public SOLRAZOStrongHoldWinState(BattleFieldManager _manager)
        : base(_manager)
    {
        battleStateType = BattleStateType.CELEBRATE;
    }

    public override void Enter()
    {
        {
            base.Enter();
            Debuger.Log("据点争夺胜利", string.Empty);
        }
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
        // If no proxy or battle is found, Enter returns before touching the UI, time scale or
        // audio.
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
        // An empty selection is only logged; showChar and playVoiceName then keep whatever they
        // held before and go out as they are.
        if (viewObjs == null || viewObjs.Count < 1)
        {
            Debuger.LogError("Cannot Find ShowChar!!!");
        }
        if (viewObjs != null && viewObjs.Count > 0)
        {
            // Range(0, n) on ints returns 0 to n−1, for example 0 to 3 for four heroes.
            int randomIndex = UnityEngine.Random.Range(0, viewObjs.Count);
            showChar = viewObjs[randomIndex];
            playVoiceName = string.Format("voice_{0}_win", showChar.roleEntity.localData.id);
        }
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        // To Shut Down Watch Fight
        battleManager.RecoverTimeScale();
        // To Shut Down Fight Voice
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();

        _bp.BattleClose();
        CParam _cp = CParam.CreateInstance;
        _cp.AddParam(CParam.P1, _bp);
        _cp.AddParam(CParam.P2, battleManager);
        _cp.AddParam(CParam.P3, playVoiceName);
        _cp.AddParam(CParam.P4, showChar);
        _cp.AddParam(CParam.P5, offsetVal);
        FacadeManager.Instance.SendNotification(NotificationType.START_STRONG_HOLD_WIN_CMD, _cp);
    }
    public override void Leave()
    {
        base.Leave();

        // _bp is set even when Enter returned early because the battle was missing, so Leave still
        // calls BattleDestory in that case.
        if (_bp != null)
            _bp.BattleDestory();
    }
}
