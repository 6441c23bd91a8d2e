/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public class PanelNotify
{
    public const int FORCE_UPDATE = 83701;
}
