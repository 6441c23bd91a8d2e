/*
 * Runs the victory step of a ShouChao strike battle. Enter picks a random non-enemy hero view and
 * builds its win voice name. It then closes the in-battle window, restores the time scale, stops
 * battle voice and closes the battle. Finally it posts HERO_CELEBRATE_STATE with the proxy,
 * manager, voice name, chosen view and offsetVal. A missing proxy or battle makes Enter log and
 * return before any of this.
 */
using UnityEngine;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

public class ShouChaoStrikeWinState : BattleFieldState
{
    public ShouChaoStrikeWinState(BattleFieldManager _manage) : base(_manage)
    {
        battleStateType = BattleStateType.CELEBRATE;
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

    private Vector3 offsetVal = new Vector3(1.21f, 0.51f, -11.1f);

    private string playVoiceName = string.Empty;

    public override void Enter()
    {

        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();

        // Returning here skips all cleanup and leaves _bp null when no proxy exists, which Leave
        // checks for.
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        List<SOLRAZO.Battle.SOLRAZORoleViewObject> useChars = new List<SOLRAZO.Battle.SOLRAZORoleViewObject>();
        var views = _bp.viewContext.roleViewManager.ViewObjs;
        for (int i = 0; i < views.Count; i++)
        {
            // Only non-null views whose role entity is a non-enemy HERO qualify.
            if (views[i] == null || views[i].roleEntity == null ||
                views[i].roleEntity.battleType == SOLRAZO.Battle.SOLRAZORoleBattleType.ENEMY ||
                views[i].roleEntity.roleType != SOLRAZO.Battle.SOLRAZORoleType.HERO)
            {
                continue;
            }
            useChars.Add(views[i]);
        }
        if (useChars == null || useChars.Count < 1)
        {
            Debuger.LogError("Cannot Find ShowChar!!!");
        }

        // With no qualifying hero, showChar stays null and playVoiceName stays empty on first
        // entry, and both are still sent.
        if (useChars != null && useChars.Count > 0)
        {

            var rIx = Random.Range(0, useChars.Count);
            showChar = useChars[rIx];
            // A role with localData.id 2003 yields "voice_2003_win".
            playVoiceName = string.Format("voice_{0}_win", showChar.roleEntity.localData.id);
        }

        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));

        battleManager.RecoverTimeScale();

        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();

        _bp.BattleClose();

        CParam param = CParam.CreateInstance;
        param.AddParam(CParam.P1, _bp);
        param.AddParam(CParam.P2, battleManager);
        param.AddParam(CParam.P3, playVoiceName);
        param.AddParam(CParam.P4, showChar);
        param.AddParam(CParam.P5, offsetVal);

        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.HERO_CELEBRATE_STATE, param);
    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();
    }
}
