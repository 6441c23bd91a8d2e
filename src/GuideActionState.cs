/// <summary>
/// Life of a guide action: SLEEP until its trigger is met, READY to run, EXECUTING, then FINISH.
/// </summary>
public enum GuideActionState
{
    SLEEP = 0,
    READY = 1,
    EXECUTING = 2,
    FINISH = 3,
}
