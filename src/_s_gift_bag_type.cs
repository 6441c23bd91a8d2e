/// <summary>
/// s_gift_bag 礼包类型
/// </summary>
public static class _s_gift_bag_type{
    /// <summary>
    /// Value 4 is unused.
    /// </summary>
    public const int limit_gift_bag = 1;//限购礼包
    public const int weeks_month_card = 2;//周月卡
    public const int overflow_gift_bag = 3;//溢出领取
    public const int gem_gift_bag = 5;//钻石礼包
}
