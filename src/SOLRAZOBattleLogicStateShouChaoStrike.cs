/*
 * Adds its proxy to a new root object on entry; Leave restores the manager's time scale, and Pause
 * and Continue do nothing.
 */
using UnityEngine;

/// <summary>
/// State that starts a battle with SOLRAZOBattlePersonalBossProxy on a new "[BattleRoot]" GameObject.
/// </summary>
public class SOLRAZOBattleLogicStateShouChaoStrike : BattleFieldState
{
    public SOLRAZOBattleLogicStateShouChaoStrike(BattleFieldManager fieldManager)
        : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        GameObject go = new GameObject("[BattleRoot]");
        // StartBattle receives this state's manager, so the proxy runs against the same
        // BattleFieldManager.
        SOLRAZOBattlePersonalBossProxy battle = go.AddComponent<SOLRAZOBattlePersonalBossProxy>();
        battle.StartBattle(battleManager);
    }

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
