/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum NotificationID
{
    UI_SWITCH_DANMU_NG = 83801,
}
