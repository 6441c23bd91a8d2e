/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public class NotifyEvent
{
    public const int NOTIFY_GCAHA_WINDOW_CHANGE_VISIBLE = 82301;
    public const int NOTIFY_GCAHA_WINDOW_GEM_GACHA = 82302;
    public const int NOTIFY_GCAHA_WINDOW_GEM_GACHA10 = 82303;
    public const int NOTIFY_GCAHA_WINDOW_GET_BTN_STATE = 234;
    public const int NOTIFY_GCAHA_WINDOW_GET_BTN_STATE_TwO = 82305;
    public const int NOTIFY_UI_INFO_GACHAONITS = 82306;
    public const int NOTIFY_GCAHA_WINDOW_TEN_CHOUKA_INFO = 82307;
    public const int NOTIFY_GCAHA_WINDOW_ONE_CHOUKA_INFO = 82308;
    public const int NOTIFY_WINDOW_RECOVER_GAME = 82309;
    public const int NOTIFY_GCHA_CHANGE_ACTIVITY_GACHA_TYPE = 82310;
    public const int NOTIFY_UPDATE_GACHA_TIME = 82311;
    public const int NOTIFY_UI_WINDOW_HELP = 82312;
    public const int NOTIFY_UI_GACHA_WINDOW_BACK_BODY_BEGIN = 82313;
    public const int NOTIFY_WINDOW_GET_GACHA_TEN_RESULT = 82314;
}
