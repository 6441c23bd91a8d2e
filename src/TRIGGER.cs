/// <summary>
/// What a custom-model action triggers (trigger_pars).
/// </summary>
public enum TRIGGER
{
    TRIGGER_FIGHT = 1,
}
