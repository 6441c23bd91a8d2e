/// <summary>
/// 物品类型
/// </summary>
public static class _s_bag_type
{
    /// <summary>
    /// money is 0 and is listed out of order; suit_piece is 6.
    /// </summary>
    public const int material = 1;      //军备材料             
    public const int expstone = 2;      //经验石
    public const int gift = 3;          //礼包
    public const int soulstone = 4;     //灵魂石
    public const int other = 5;         //特殊道具（各种代币等）
    public const int money = 0;         //游戏币系统                   
    public const int suit_piece = 6;    //心法碎片
}
