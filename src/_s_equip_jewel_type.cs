/// <summary>
/// Integer codes 1 to 6 for six jewel colors, red through cyan.
/// </summary>
public static class _s_equip_jewel_type
{
    public const int red_jewel = 1;
    public const int orange_jewel = 2;
    public const int blue_jewel = 3;
    public const int peach_jewel = 4;
    public const int yellow_jewel = 5;
    public const int cyan_jewel = 6;
}
