/// <summary>
/// Notification ids; each is the number of the same notification in NotificationType.
/// </summary>
public enum GameNotify
{
    NOTIFY_RED_POINT_CHANGE = NotificationType.RED_POINT_CHANGE,
}
