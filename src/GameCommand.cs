/// <summary>
/// Notifications of the gacha and material-source windows; a block of ids of their own.
/// </summary>
public enum GameCommand
{
    CloseStartGachaCell = 84301,
    Perform_JUMP = 84302,
}
