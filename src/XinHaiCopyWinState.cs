/*
 * Celebration state after a battle win. It picks a random allied hero view to show and builds that
 * hero's win voice name. It then closes the pass window, restores the time scale, stops battle
 * voice and closes the battle. Finally it sends the proxy, the manager, the voice name, the hero
 * and a fixed offset to the win flow by notification. Leave destroys the battle through the same
 * proxy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class XinHaiCopyWinState : BattleFieldState
{
    SOLRAZO.Battle.SOLRAZORoleViewObject showChar;
    SOLRAZOBattleProxy _bp;
    string playVoiceName = string.Empty;
    public XinHaiCopyWinState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.CELEBRATE;
    }
    #region private
    OneBattle _theBattle
    {
        get { return _bp.theBattle; }
    }
    #endregion

    public override void Enter()
    {
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }


        var tempList = new List<SOLRAZO.Battle.SOLRAZORoleViewObject>();
        var viewObj = _bp.viewContext.roleViewManager.ViewObjs;
        for (int i = 0; i < viewObj.Count; i++)
        {
            // Skips null views, enemy-side roles and any role that is not a hero.
            if (viewObj[i] == null || viewObj[i].roleEntity == null || viewObj[i].roleEntity.battleType == SOLRAZO.Battle.SOLRAZORoleBattleType.ENEMY || viewObj[i].roleEntity.roleType != SOLRAZO.Battle.SOLRAZORoleType.HERO)
                continue;
            tempList.Add(viewObj[i]);
        }

        if (tempList == null || tempList.Count < 1)
            Debuger.LogError("Cannot Find ShowChar!!!");
        if (tempList != null && tempList.Count > 0)
        {
            // With int bounds the maximum is excluded, so the index is always a valid list
            // position.
            int indexridx = UnityEngine.Random.Range(0, tempList.Count);
            showChar = tempList[indexridx];
            // With no candidate, showChar and playVoiceName keep their prior values (null and
            // empty on first entry) and are still sent in the notification.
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
        FacadeManager.Instance.SendNotification(NotificationType.START_XINHAI_COPY_WIN_FLOW, param);
    }
    Vector3 offsetVal = new Vector3(1.21f, 0.51f, -11.1f);

    public override void Leave()
    {
        base.Leave();
        // Skipped when Enter found no proxy.
        if (_bp != null)
            _bp.BattleDestory();
    }
}
