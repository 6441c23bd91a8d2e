/// <summary>
/// s_equip 装备类型
/// </summary>
public static class _s_equip_type{
    /// <summary>
    /// Slots 1 to 9; weapon_2 is 9, after treasure.
    /// </summary>
    public const int weapon = 1;//武器
    public const int helmet = 2;//头盔
    public const int clothes = 3;//衣服
    public const int shoes = 4;//鞋子
    public const int off_hand = 5;//副手
    public const int necklace = 6;//项链
    public const int ring = 7;//戒指
    public const int treasure = 8; //珍宝 
    public const int weapon_2 = 9;//兵法
}
