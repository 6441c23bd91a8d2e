/// <summary>
/// Result of a behaviour node's tick: Ready before it runs, Executing while it runs.
/// </summary>
public enum BevRunningStatus
{
    Ready = 0,
    Executing,
    Success,
    failure,
}
