/// <summary>
/// Notification ids; each is the number of the same notification in NotificationType.
/// </summary>
public enum NotificationID
{
    UI_SWITCH_DANMU_NG = NotificationType.DANMU_ON_OFF,
}
