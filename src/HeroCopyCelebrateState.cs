/*
 * Runs the victory step of a hero copy battle. Enter finds the battle proxy and picks a random
 * non-enemy hero view to show, building its win voice name. It then closes the in-battle window,
 * restores the time scale, stops battle voice and closes the battle. Finally it posts SHOW_WIN
 * with the proxy, manager, voice name, chosen view, offsetVal and 1. Leave destroys the battle
 * only when Enter found a proxy.
 */
using UnityEngine;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

public class HeroCopyCelebrateState : BattleFieldState
{
    public HeroCopyCelebrateState(BattleFieldManager _manage) : base(_manage)
    {
        battleStateType = BattleStateType.CELEBRATE;
    }

    ActivityHeroCopyEndFightResponse _endFight;
    SOLRAZO.Battle.SOLRAZORoleViewObject showChar;
    SOLRAZOBattleProxy _bp;
    OneBattle _theBattle
    {
        get
        {
            return _bp.theBattle;
        }
    }

    Dictionary<string, ExpLevel> saveOldData = new Dictionary<string, ExpLevel>();

    private Vector3 offsetVal = new Vector3(1.21f, 0.51f, -11.1f);

    private string playVoiceName = string.Empty;

    public override void Enter()
    {
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();

        // With no proxy or no battle, Enter logs and returns before any cleanup, and _bp may be
        // null for Leave.
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }

        List<SOLRAZO.Battle.SOLRAZORoleViewObject> useChars = new List<SOLRAZO.Battle.SOLRAZORoleViewObject>();
        var views = _bp.viewContext.roleViewManager.ViewObjs;
        for (int i = 0; i < views.Count; i++)
        {
            // Skips null views, views without a role entity, enemies, and roles whose type is not
            // HERO.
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

        // With no hero left, showChar and playVoiceName keep their earlier values (null and empty
        // on first entry) and are still sent.
        if (useChars != null && useChars.Count > 0)
        {

            var rIx = Random.Range(0, useChars.Count);
            showChar = useChars[rIx];
            // A role whose localData.id is 1001 gives "voice_1001_win".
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
        param.AddParam(CParam.P6, 1);

        FacadeManager.Instance.SendNotification((int)NotificationIdDefine.SHOW_WIN, param);

    }
 
    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
        {
            _bp.BattleDestory();
        }
    }

    /// <summary>
    /// Holds an exp and a level pair; it is the value type of saveOldData.
    /// </summary>
    public class ExpLevel
    {
        public int exp;
        public int level;
    }
}
