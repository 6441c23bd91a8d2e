/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public class NCmd
{
    public const int MSG_MAP_CLICK_ENTER = 82701;
}
