/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum GameNotify
{
    NOTIFY_RED_POINT_CHANGE = 83601,
}
