/// <summary>
/// Item types of fight rewards; the numbers are the message's itemType, as fb.ItemType has them.
/// </summary>
public enum EBattleItemType
{
    YAOFU = fb.ItemType.ItemType_Yaofu,
    HERO = fb.ItemType.ItemType_Hero,
    EXPCARD = fb.ItemType.ItemType_Exp_Card,
}
