/*
 * Handles a friend-match win. Enter picks a random friendly HERO view and its voice name into
 * fields, closes the pass-battle window, restores the time scale, stops battle voice and closes
 * the battle. It then posts ON_FRIEND_END_FIGHT with 1, and Leave destroys the proxy.
 */
using System;
using System.Collections.Generic;
using SOLRAZO.Battle;
using UnityEngine;


public class SOLRAZOFriendPlayCelebrateState : BattleFieldState
{
    private SOLRAZOBattleProxy_FriendPlay _bp;

    private SOLRAZORoleViewObject showChar;
    private string playVoiceName = string.Empty;

    private OneBattle _theBattle
    {
        get { return _bp.theBattle; }
    }

    public SOLRAZOFriendPlayCelebrateState(BattleFieldManager _manager)
        : base(_manager)
    {
        battleStateType = BattleStateType.CELEBRATE;
    }

    public override void Enter()
    {
        Debuger.Log("胜利", string.Empty);
        _bp = FindObjectOfType<SOLRAZOBattleProxy_FriendPlay>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        List<SOLRAZORoleViewObject> allHero = new List<SOLRAZORoleViewObject>();
        // The view context and its list are read without null checks, so a missing role view
        // manager throws here.
        List<SOLRAZORoleViewObject> list = _bp.viewContext.roleViewManager.ViewObjs;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] == null || list[i].roleEntity == null || list[i].roleEntity.battleType == SOLRAZORoleBattleType.ENEMY ||
                list[i].roleEntity.roleType != SOLRAZORoleType.HERO)
            {
                continue;
            }
            allHero.Add(list[i]);
        }
        if (allHero == null || allHero.Count < 1)
        {
            Debuger.LogError("Cannot Find ShowChar!!!");
        }
        if (allHero != null && allHero.Count > 0)
        {
            // The exclusive upper bound keeps the index within the hero list.
            int index = UnityEngine.Random.Range(0, allHero.Count);

            showChar = allHero[index];

            playVoiceName = string.Format("voice_{0}_win", showChar.roleEntity.localData.id);
        }

        Singleton<UIMgr>.Instance.CloseWindow(typeof (UIWindowPassBattleNew));
        battleManager.RecoverTimeScale();
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();
        _bp.BattleClose();
        // The payload 1 marks a win; the friend-match fail state sends 0 with the same
        // notification.
        FacadeManager.Instance.SendNotification((int) GameDataProtoCommand.ON_FRIEND_END_FIGHT,1);
    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
            _bp.BattleDestory();
    }

   
}
