/*
 * Starts a battle by creating a "[BattleRoot]" GameObject, adding a SOLRAZOBattleFamilyBossProxy
 * and passing it the battle manager; Leave restores the time scale, and Pause and Continue do
 * nothing.
 */
using UnityEngine;

public class SOLRAZOBattleFamilyBossState : BattleFieldState
{
    public SOLRAZOBattleFamilyBossState(BattleFieldManager fieldManager) : base(fieldManager)
    {
        base.battleStateType = BattleStateType.NEWBATTLE;
    }

    public override void Enter()
    {
        GameObject go = new GameObject("[BattleRoot]");
        SOLRAZOBattleFamilyBossProxy battle = go.AddComponent<SOLRAZOBattleFamilyBossProxy>();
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
