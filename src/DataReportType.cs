/// <summary>
/// What UtilsDataReport reports: a fight or a story step.
/// </summary>
public enum DataReportType
{
    FIGHT = 0,
    STORY = 1,
}
