/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public class GameNotification
{
    public const int SHOW_SECCESENDWINDOW = 82501;
    public const int BATTLE_DUNGEONOVER = 82502;
}
