/// <summary>
/// Enums that the config tables use.
/// </summary>
public class Tbl_Enum
{
    /// <summary>
    /// What a gacha gives: heroes or yaofu.
    /// </summary>
    public enum GachaType
    {
        HERO = 1,
    }
}
