/*
 * Creates the replay proxy on entry and passes it the battle manager via StartBattle; leaving only
 * restores the time scale, and Pause and Continue do nothing.
 */
using UnityEngine;

/// <summary>
/// State that starts a championship replay with SOLRAZOBattleProxyChampionshipPlayBack on a new
/// "[BattleRoot]" object.
/// </summary>
public class SOLRAZOBattleLogicState_ChampionshipPlayback : BattleFieldState
{
    public SOLRAZOBattleLogicState_ChampionshipPlayback(BattleFieldManager fieldManager) : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        // A new root object is made on every Enter, so entering twice yields two roots.
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleProxyChampionshipPlayBack battle = go.AddComponent<SOLRAZOBattleProxyChampionshipPlayBack>();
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
