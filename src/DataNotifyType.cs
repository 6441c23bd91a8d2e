/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public class DataNotifyType
{
    public const int BUILD_TO_FIGHT_BILLBOARD = 82601;
}
