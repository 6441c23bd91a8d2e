/// <summary>
/// Bag item types of equipment and yaofu, the itemType numbers of fb.ItemType.
/// </summary>
public enum eBackpackFabaoType
{
    ItemYaoFu = fb.ItemType.ItemType_Yaofu,
    ItemEquip = fb.ItemType.EQUIP_CARD,
}
