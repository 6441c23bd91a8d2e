/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum NotificationIdDefine
{
    ASSESS_PANEL_OPEN = 82001,
    XINHAI_LOST = 82002,
    SHOW_SHOUCHAO_RANK = 82003,
    SHOW_SHOUCHAO_LOST = 82004,
    HERO_CELEBRATE_STATE = 82005,
    SHOW_LOST = 82006,
    XINHAI_WIN = 82007,
    HERO_COPY_END = 82008,
    SHOW_WIN = 82009,
    SHOW_COPY_WIN_RIGHT_NOW = 82010,
    SHOW_PASS_XINHAI = 82011,
    SHOW_FIEST_LOST = 82012,
}
