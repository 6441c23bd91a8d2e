using UnityEngine;

/// <summary>
/// State that starts a friend battle with SOLRAZOBattleProxy_FriendPlay on a new "[BattleRoot]" object.
/// </summary>
public class SOLRAZOBattleLogicState_FriendPlay : BattleFieldState
{
    public SOLRAZOBattleLogicState_FriendPlay(BattleFieldManager fieldManager) : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleProxy_FriendPlay battle = go.AddComponent<SOLRAZOBattleProxy_FriendPlay>();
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
