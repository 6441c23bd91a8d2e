/*
 * Handles an expedition victory. Enter closes the battle, picks a random friendly HERO view to
 * show, builds its win-voice name, restores the time scale and stops all audio. It then posts
 * SHOW_EXPEDITION_WINUI with the manager, proxy, hero and voice name. Leave destroys the proxy
 * that Enter found.
 */
using System;
using System.Collections.Generic;
using SOLRAZO.Battle;
using UnityEngine;

public class SOLRAZOExpeditionWinState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;

    private OneBattle _theBattle
    {
        get { return _bp.theBattle; }
    }

    public SOLRAZOExpeditionWinState(BattleFieldManager _manage)
        : base(_manage)
    {
        battleStateType = BattleStateType.CELEBRATE;
    }

    public override void Enter()
    {
        base.Enter();
        _bp = FindObjectOfType<SOLRAZOBattleProxy>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        _bp.BattleClose();

        List<SOLRAZORoleViewObject> allHero = new List<SOLRAZORoleViewObject>();
        // Unlike the regular win state, the chosen hero and voice name are locals that live only
        // in the payload, and both stay null when no hero qualifies.
        SOLRAZORoleViewObject showChar = null;
        string playVoiceName = null;
        if (_bp.viewContext != null && _bp.viewContext.roleViewManager != null &&
            _bp.viewContext.roleViewManager.ViewObjs != null)
        {
            List<SOLRAZORoleViewObject> list = _bp.viewContext.roleViewManager.ViewObjs;
            for (int i = 0; i < list.Count; i++)
            {
                // Keeps only non-null, non-enemy roles of HERO type.
                if (list[i] == null || list[i].roleEntity == null ||
                    list[i].roleEntity.battleType == SOLRAZORoleBattleType.ENEMY ||
                    list[i].roleEntity.roleType != SOLRAZORoleType.HERO)
                {
                    continue;
                }
                allHero.Add(list[i]);
            }
        }
        if (allHero == null || allHero.Count < 1)
        {
            Debuger.LogError("Cannot Find ShowChar!!!");
        }
        if (allHero != null && allHero.Count > 0)
        {
            // The upper bound is exclusive, so every hero in the list can be chosen.
            int index = UnityEngine.Random.Range(0, allHero.Count);

            showChar = allHero[index];

            playVoiceName = string.Format("voice_{0}_win", showChar.roleEntity.localData.id);
        }

        if (battleManager != null)
        {
            battleManager.RecoverTimeScale();
        }
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();
        // StopAllAudio runs after StopBattleVoice, so other sounds are silenced as well.
        SimpleSingleton<AudioManager>.Instance.StopAllAudio();

        CParam param = CParam.CreateInstance;
        param.AddParam(CParam.P1, battleManager);
        param.AddParam(CParam.P2, _bp);
        param.AddParam(CParam.P3, showChar);
        param.AddParam(CParam.P4, playVoiceName);

        FacadeManager.Instance.SendNotification((int) GameDataProtoCommand.SHOW_EXPEDITION_WINUI, param);
    }

    public override void Leave()
    {
        base.Leave();
        if (null != _bp)
        {
            _bp.BattleDestory();
        }
    }
}
