/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum Notify_Lobby
{
    UPDATE_REDPOINT_2 = 83101,
}
