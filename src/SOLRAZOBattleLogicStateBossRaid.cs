using UnityEngine;

/// <summary>
/// State that starts a boss raid battle with SOLRAZOBattleProxy_BossRaid on a new "[BattleRoot]"
/// object.
/// </summary>
public class SOLRAZOBattleLogicStateBossRaid : BattleFieldState
{
    public SOLRAZOBattleLogicStateBossRaid(BattleFieldManager fieldManager)
        : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleProxy_BossRaid battle = go.AddComponent<SOLRAZOBattleProxy_BossRaid>();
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
