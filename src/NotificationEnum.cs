/// <summary>
/// Notification ids: where NotificationType names the same notification (or another file hears
/// it under another name) the number is that one; the others are a block of their own.
/// </summary>
public enum NotificationEnum
{
    NOTICE_SHOW_VIEW = 82401,
    APPEAR_SPECIALINDI_DATA = 82402,
    SEND_HERO_ID = (int)UINoticeType.SET_CAPTAIN_REFRASH,
}
