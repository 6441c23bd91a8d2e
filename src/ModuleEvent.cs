/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum ModuleEvent
{
    HEROBOOK_UPDATE_SOULSCALE_COUNT = 83901,
    REFRESH_BACKPACK_BTN_RED_POINT = 83902,
}
