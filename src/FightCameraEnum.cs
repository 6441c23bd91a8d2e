/// <summary>
/// Fight camera ids (rows of SFOtherPointTR).
/// </summary>
public enum FightCameraEnum
{
    FIGHT_CAMERA_SIX = 6,
}
