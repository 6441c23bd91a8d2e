/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum GameEvent
{
    ON_REFRESH_JDJ = 84001,
}
