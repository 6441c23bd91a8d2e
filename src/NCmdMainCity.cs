/// <summary>
/// Notification ids; the numbers are a block of their own, apart from NotificationType and the
/// server's MessageType.
/// </summary>
public enum NCmdMainCity
{
    MAIN_CITY_ADD_UI_BILL_BOARD = 82801,
}
