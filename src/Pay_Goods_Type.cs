/// <summary>
/// Goods types of the recharge table (SCRechargeTR.goods_type).
/// </summary>
public enum Pay_Goods_Type
{
    MONTH_CARD = 1,
    STAR_CARD = 2,
    REPLENISH = 3,
    PK_COIN_80G = 4,
    GROW_GIFT = 5,
}
