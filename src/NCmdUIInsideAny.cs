/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public class NCmdUIInsideAny
{
    public const int LLBattleOver = 82901;
}
