using UnityEngine;

/// <summary>
/// State that starts a robot arena fight. SOLRAZOBattleArenaEndState later finds this proxy with
/// FindObjectOfType.
/// </summary>
public class SOLRAZOBattleLogicState_RobotArena : BattleFieldState
{
    public SOLRAZOBattleLogicState_RobotArena(BattleFieldManager fieldManager) : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleProxy_RobotArena _bp = go.AddComponent<SOLRAZOBattleProxy_RobotArena>();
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
