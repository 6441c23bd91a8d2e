/// <summary>
/// States of BattleFieldManager; the number is the key of its state table.
/// </summary>
public enum BattleStateType
{
    NONE = 0,
    NEWBATTLE,
    // the factory registers each logic state under LOGIC, the state names itself NEWBATTLE
    LOGIC = NEWBATTLE,
    STORYPAUSE,
    // StoryPauseState is registered under PAUSE and names itself STORYPAUSE
    PAUSE = STORYPAUSE,
    CELEBRATE,
    FAILE,
    END,
}
