using UnityEngine;

/// <summary>
/// State that starts a team PK battle with SOLRAZOBattleProxy_TeamPK on a new "[BattleRoot]" object.
/// </summary>
public class SOLRAZOBattleLogicState_TeamPK : BattleFieldState
{
    public SOLRAZOBattleLogicState_TeamPK(BattleFieldManager fieldManager) : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleProxy_TeamPK _bp = go.AddComponent<SOLRAZOBattleProxy_TeamPK>();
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
