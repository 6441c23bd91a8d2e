/// <summary>
/// Notification ids: where NotificationType names the same notification (or another file hears
/// it under another name) the number is that one; the others are a block of their own.
/// </summary>
public enum UINoticeType
{
    CLOSE_UI_WINDOW = NotificationType.CLOSE_HOTFIX_WINDOW_COMMAND,
    REFRESH_USER_TOP = 83302,
    CLOSE_CHANGE_ICON = 83303,
    UINT_TAKESTAMINA_SUCCEED = 83304,
    FIGHT_TEAM_CHANGE = 83305,
    SKIPPERFORM = 83306,
    CUSTON_FINISH_FIGHT = 83307,
    SET_CAPTAIN_REFRASH = 83308,
    OPEN_JOYFUL_ACTIVITY = 83309,
    OPEN_LORD_CHOUKA_WINDOW = NotificationType.OPEN_GACHA,
    OPENHURDLEWINDOW = 83311,
}
