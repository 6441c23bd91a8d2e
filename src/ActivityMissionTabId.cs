/// <summary>
/// Tabs of the activity mission window: MissionToggleMenu sends a tab's index + 2 with notification 123.
/// </summary>
public enum ActivityMissionTabId
{
    EXCITING = 2,
}
