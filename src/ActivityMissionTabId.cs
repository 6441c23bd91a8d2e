/// <summary>
/// Tabs of the activity mission window.
/// </summary>
public enum ActivityMissionTabId
{
    EXCITING = 1,
}
