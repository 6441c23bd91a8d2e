/*
 * Runs the victory step of a XinHai boss attack battle. Enter picks a random non-enemy hero view
 * and builds its win voice name. It then closes the in-battle window, restores the time scale,
 * stops battle voice and closes the battle. Finally it posts XINHAI_WIN with the proxy, manager,
 * voice name, chosen view and offsetVal. A missing proxy or battle makes Enter log and return
 * before any of this.
 */
using UnityEngine;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

public class XinHaiBossAttackWinState : BattleFieldState
{
    public XinHaiBossAttackWinState(BattleFieldManager _manage) : base(_manage)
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

        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        List<SOLRAZO.Battle.SOLRAZORoleViewObject> useChars = new List<SOLRAZO.Battle.SOLRAZORoleViewObject>();
        var views = _bp.viewContext.roleViewManager.ViewObjs;
        for (int i = 0; i < views.Count; i++)
        {
            // Keeps only non-null views whose role entity is a HERO not on the enemy side.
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

        // When no hero qualifies, the notification still goes out, carrying the previous showChar
        // and playVoiceName values.
        if (useChars != null && useChars.Count > 0)
        {

            // Random.Range excludes the upper int bound, so with 4 heroes rIx is 0 to 3.
            var rIx = Random.Range(0, useChars.Count);
            showChar = useChars[rIx];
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

        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.XINHAI_WIN, param);
    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();
    }
}
