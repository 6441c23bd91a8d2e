/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public class NotifyCmd
{
    public const int FBLogin = 82201;
}
