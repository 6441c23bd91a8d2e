/// <summary>
/// States of the battle camera.
/// </summary>
public enum FightCamState
{
    CAMSTATEFIXED = 0,
    CAMSTATEFLLOWTARGET,
    CAMSTATEMOVETOTARGET,
    CAMSTATESTARTFOCUS,
    CAMSTATEFOCUS,
    CAMSTATEENDFOCUS,
}
