/*
 * A battle state tagged STORYPAUSE whose Enter and Leave do nothing.
 */
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

public class StoryPauseState : BattleFieldState
{
    public StoryPauseState(BattleFieldManager _manager) : base(_manager)
    {
        battleStateType = BattleStateType.STORYPAUSE;
    }

    public override void Enter()
    {

    }

    public override void Leave()
    {

    }
}
