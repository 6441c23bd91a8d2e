/// <summary>
/// Shared enums of the gacha code.
/// </summary>
public class Common_Enum
{
    /// <summary>
    /// Draw types; 3 and 4 are paid with friendship points (see GachaServerMessage).
    /// </summary>
    public enum HeroRandGetEnum
    {
        FRIENDPOINT_SINGLE = 3, //友情点单抽
        FRIENDPOINT_ALL = 4,    //友情点十连
    }
}
