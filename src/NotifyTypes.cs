/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum NotifyTypes
{
    AddItemMapMovePanel = 82101,
    ADDWlhstFlag = 82102,
    DragRefreshElement = 82103,
}
