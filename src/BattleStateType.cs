/// <summary>
/// States of BattleFieldManager; the number is the key of its state table.
/// </summary>
public enum BattleStateType
{
    NONE = 0,
    NEWBATTLE,
    LOGIC,
    PAUSE,
    STORYPAUSE,
    CELEBRATE,
    FAILE,
    END,
}
