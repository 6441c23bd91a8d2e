/// <summary>
/// Notification ids: where NotificationType names the same notification (or another file hears
/// it under another name) the number is that one; the others are a block of their own.
/// </summary>
public class NoticeEnum
{
    public const int NOTICE_FUNCTION_CHECH = 83501;
    public const int NOTICE_RESWINDOW = 83502;
    public const int NOTICE_SYSTEM_IN_BUILD = 83503;
    public const int NOTICE_PLOT_OPEN = 83504;
    public const int NOTICE_UI_ROLE_PLAYER_INFO_MAIN = 83505;
    public const int NOTICE_OPEN_ROLLUP_MAIN_UI = 83506;
    public const int NOTICE_TRUMPET_CONTROL = 83507;
    public const int NOTICE_OPEN_HOT_FIX_WIN = NotificationType.OPE_HOTFIX_WIN;
}
