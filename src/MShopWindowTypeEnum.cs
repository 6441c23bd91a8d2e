/// <summary>
/// Pages of the shop window, sent with ShopCommandEnum.OpenShopWindow. Nothing in the code fixes
/// the values.
/// </summary>
public enum MShopWindowTypeEnum
{
    Shop_Vip_Mall = 1,
}
