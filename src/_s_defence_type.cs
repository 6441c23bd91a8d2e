/// <summary>
/// 防御类型
/// </summary>
public static class _s_defence_type
{
    /// <summary>
    /// Armor classes 1 to 5; hero_armor pairs with hero_attack.
    /// </summary>
    public const int light_armor = 1;//轻甲
    public const int middle_armor = 2;//中甲
    public const int heavy_armor = 3;//重甲
    public const int castle_armor = 4;//城墙
    public const int hero_armor = 5;//英雄防御
}
