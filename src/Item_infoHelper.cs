/// <summary>
/// Item types the item details window tells apart.
/// </summary>
public class Item_infoHelper
{
    public enum item_type
    {
        STRIP = 2, //碎片
    }
}
