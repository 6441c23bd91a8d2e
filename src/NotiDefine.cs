/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public class NotiDefine
{
    public const int kUpdateCollectEssence = 83001;
    public const int kShowGachaCutInAni = 83002;
}
