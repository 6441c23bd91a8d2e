using UnityEngine;

/// <summary>
/// State that starts an expedition battle with SOLRAZOBattleProxy_Expedition on a new "[BattleRoot]"
/// object.
/// </summary>
public class SOLRAZOBattleLogicState_Expedition : BattleFieldState
{
    public SOLRAZOBattleLogicState_Expedition(BattleFieldManager fieldManager) : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleProxy_Expedition battle = go.AddComponent<SOLRAZOBattleProxy_Expedition>();
        battle.StartBattle(battleManager);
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
