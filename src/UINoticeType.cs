/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum UINoticeType
{
    CLOSE_UI_WINDOW = 83301,
    REFRESH_USER_TOP = 83302,
    CLOSE_CHANGE_ICON = 83303,
    UINT_TAKESTAMINA_SUCCEED = 83304,
    FIGHT_TEAM_CHANGE = 83305,
    SKIPPERFORM = 83306,
    CUSTON_FINISH_FIGHT = 83307,
    SET_CAPTAIN_REFRASH = 83308,
    OPEN_JOYFUL_ACTIVITY = 83309,
    OPEN_LORD_CHOUKA_WINDOW = 83310,
    OPENHURDLEWINDOW = 83311,
}
