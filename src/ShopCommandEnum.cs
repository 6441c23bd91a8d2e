/// <summary>
/// Notification ids of the shop; a block of ids of their own, apart from the other notification
/// classes. Nothing in the code fixes the values.
/// </summary>
public enum ShopCommandEnum
{
    OpenShopWindow = 84801,
}
