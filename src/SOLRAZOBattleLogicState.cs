using UnityEngine;

/// <summary>
/// State that starts a normal stage battle through an SOLRAZOBattleProxy on a new "[BattleRoot]"
/// object.
/// </summary>
public class SOLRAZOBattleLogicState : BattleFieldState
{
    public SOLRAZOBattleLogicState(BattleFieldManager fieldManager) : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleProxy battle = go.AddComponent<SOLRAZOBattleProxy>();
        battle.StartBattle(battleManager);
    }
    
    /// <summary>
    /// Leave only restores the time scale; the end states destroy the battle.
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
