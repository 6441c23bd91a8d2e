namespace fb
{

/// <summary>
/// Item type numbers of the bag and reward messages, as int constants so that a switch over the
/// message's int itemType can use them as case labels. The kinds that ITEM_TYPE also names share
/// its numbers.
/// </summary>
public static class ItemType
{
  public const int FODDER_CARD = 6;
  public const int ItemType_Yaofu = 7;
  public const int ItemType_Hero = 8;
  public const int ItemType_Exp_Card = 15;
  public const int EQUIP_CARD = 22;
  public const int GEM_CARD = 27;
  public const int RED_ENVELOPE = 29;
  public const int HE_COIN = 31;
  public const int ItemType_Currency = 32;
};


}
