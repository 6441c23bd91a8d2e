/// <summary>
/// Item ids that the gacha windows count for prices.
/// </summary>
public enum SItemExpect
{
    essence = 1010, //抽卡券(资源条GachaTicket)
}
