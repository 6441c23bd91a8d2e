using UnityEngine;

/// <summary>
/// State that starts a stronghold battle with SOLRAZOBattleProxy_StrongHold on a new "[BattleRoot]"
/// object.
/// </summary>
public class SOLRAZOBattleLogicState_StrongHold : BattleFieldState
{
    public SOLRAZOBattleLogicState_StrongHold(BattleFieldManager fieldManager) : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleProxy_StrongHold _bp = go.AddComponent<SOLRAZOBattleProxy_StrongHold>();
        _bp.StartBattle(battleManager);
    }
    

    /// <summary>
    /// Leave restores the time scale only. Pause and Continue do nothing.
    /// </summary>
    public override void Leave()
    {
        battleManager.RecoverTimeScale();
    }
    public override void Pause()
    {
    }
    public override void Continue()
    {
    }
}
