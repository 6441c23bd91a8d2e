/// <summary>
/// Notifications that guide and story triggers listen for; a block of ids of their own.
/// </summary>
public enum TriggerEventType
{
    EnterMap = 84101,
    LotteryCHOUNENG = 84102,
    ClickFirstPay = 84103,
    ChapterModeSelect = 84104,
}
