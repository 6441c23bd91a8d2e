/*
 * Leave here only restores the time scale, while SOLRAZOArenaPlaybackFaileState.Leave calls
 * BattleDestory on the proxy it finds; Pause and Continue do nothing.
 */
using UnityEngine;

/// <summary>
/// State that starts an arena replay with SOLRAZOBattleProxyArenaPlayBack, which
/// SOLRAZOArenaPlaybackFaileState later finds.
/// </summary>
public class SOLRAZOBattleLogicState_ArenaPlayback : BattleFieldState
{
    public SOLRAZOBattleLogicState_ArenaPlayback(BattleFieldManager fieldManager) : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        // Each Enter makes a new "[BattleRoot]" object; none is reused.
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleProxyArenaPlayBack battle = go.AddComponent<SOLRAZOBattleProxyArenaPlayBack>();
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
