/// <summary>
/// 兵种类型
/// </summary>
public static class _s_hero_type
{
    /// <summary>
    /// Unit role codes 1 to 7; building is used for walls.
    /// </summary>
    public const int hero = 1;/// <summary>英雄</summary>
    public const int solider = 2;/// <summary>小兵</summary>
    public const int summon = 3;/// <summary>召唤师</summary>
    public const int boss = 4;/// <summary>巨魔</summary>
    public const int mid_solider = 5;/// <summary>中型小兵</summary>
    public const int large_solider = 6;/// <summary>大型小兵</summary>
    public const int building = 7;/// <summary>城墙</summary>
}
