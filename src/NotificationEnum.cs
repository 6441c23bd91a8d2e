/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum NotificationEnum
{
    NOTICE_SHOW_VIEW = 82401,
    APPEAR_SPECIALINDI_DATA = 82402,
    SEND_HERO_ID = 82403,
}
