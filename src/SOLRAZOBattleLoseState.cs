/*
 * Three battle-field states close out a fight with the proxy. Each Enter looks up the
 * SOLRAZOBattleProxy in the scene and, if it or its battle is missing, logs an error and stops.
 * Otherwise it tears down the running battle, resets UI or time, and sends one notification that
 * starts the next flow. The lose and boss-end states only release or close the battle on Enter and
 * call BattleDestory in Leave, while the boss-back state destroys it at once and has no Leave
 * override.
 */
using UnityEngine;
using SOLRAZO.Battle;

public class SOLRAZOBattleLoseState : BattleFieldState
{
    /// <summary>
    /// Set by Enter. It stays null when no proxy exists, so Leave skips teardown. A proxy found
    /// without a battle is still kept and destroyed in Leave.
    /// </summary>
    private SOLRAZOBattleProxy _bp;
    public SOLRAZOBattleLoseState(BattleFieldManager _manager) : base(_manager)
    {
        battleStateType = BattleStateType.FAILE;
    }

    /// <summary>
    /// Dereferences _bp, so it is only valid after Enter has found a proxy.
    /// </summary>
    private OneBattle _theBattle { get { return _bp.theBattle; } }

    public override void Enter()
    {
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        // Only released here, so the proxy sent in P2 has not yet been destroyed when listeners
        // get it. BattleDestory runs in Leave.
        _bp.BattleRelease();
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        battleManager.RecoverTimeScale();
        // P1 carries the battle manager and P2 the proxy, for the handler of the lose flow.
        CParam param = CParam.CreateInstance;
        param.AddParam(CParam.P1, battleManager);
        param.AddParam(CParam.P2, _bp);
        FacadeManager.Instance.SendNotification(NotificationType.START_NORMAL_FIGHT_LOSE_FLOW, param);
    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
        {
            _bp.BattleDestory();
        }
    }
}

public class SOLRAZOBattlePersonBossBackState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;
    public SOLRAZOBattlePersonBossBackState(BattleFieldManager _manage) : base(_manage)
    {
        battleStateType = BattleStateType.END;
    }

    private OneBattle _theBattle { get { return _bp.theBattle; } }

    public override void Enter()
    {
        base.Enter();
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        // Destroyed immediately, unlike the other two states, because this state has no Leave
        // override to do it later.
        _bp.BattleDestory();
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowPassBattleNew));
        // The awards tip needs a continuous battle with at least one award. A null or empty award
        // list falls through to the personal challenge command.
        if (Singleton<BattleFieldManager>.Instance.IsContinusBattle &&
            Singleton<BattleFieldManager>.Instance.ContinusBattleAwards != null &&
            Singleton<BattleFieldManager>.Instance.ContinusBattleAwards.Count > 0)
        {
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_CB_AWARDS_TIP_WINDOW, Singleton<BattleFieldManager>.Instance.ContinusBattleAwards);
        }
        else
        {
            FacadeManager.Instance.SendNotification(NotificationType.SHOW_PERSONAL_CHALLENGE_COMMAND, null);
        }
    }
}

public class SOLRAZOBattlePersonBossEndState : BattleFieldState
{
    private SOLRAZOBattleProxy _bp;
    private float modeHeight;

    /// <summary>
    /// Sent as P3 with the end-flow notification.
    /// </summary>
    private Vector3 offsetVal = new Vector3(1.21f, 0.51f, -11.1f);

    public SOLRAZOBattlePersonBossEndState(BattleFieldManager _manager) : base(_manager)
    {
        battleStateType = BattleStateType.FAILE;
    }

    public override void Enter()
    {
        base.Enter();
        _bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
        if (_bp == null || _bp.theBattle == null)
        {
            Debuger.LogError("Cannot Find SOLRAZOBattleProxy!!!");
            return;
        }
        Debuger.Log("11111111111111111111111", string.Empty);
        // The battle is closed and time and battle voice are reset before the end flow starts.
        // BattleDestory still waits for Leave.
        _bp.BattleClose();
        battleManager.RecoverTimeScale();
        SimpleSingleton<AudioManager>.Instance.StopBattleVoice();
        CParam param = CParam.CreateInstance;
        param.AddParam(CParam.P1, battleManager);
        param.AddParam(CParam.P2, _bp);
        param.AddParam(CParam.P3, offsetVal);
        FacadeManager.Instance.SendNotification(NotificationType.START_PERSON_BOSS_FIGHT_END_FLOW, param);
    }

    public override void Leave()
    {
        base.Leave();
        if (_bp != null)
        {
            _bp.BattleDestory();
        }
    }
}
