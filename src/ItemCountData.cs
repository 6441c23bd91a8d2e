/*
 * Pairs an item's static table record with a count; the record is either looked up by id through
 * SItemMgr or passed in directly, and neither value changes after construction.
 */
using UnityEngine;

/// <summary>
/// 道具和数量
/// </summary>
public class ItemCountData
{
	private fb.SCItemTR itemInfo;
	private int num;

	public ItemCountData(int _id, int _count)
	{
		itemInfo = SItemMgr.Instance.GetItemDataById(_id);
		num = _count;
	}

    public ItemCountData(fb.SCItemTR _tr,int _count)
    {
        itemInfo = _tr;
        num = _count;
    }
	/// <summary>
	/// 物品静态信息
	/// </summary>
	public fb.SCItemTR ItemInfo
	{
		get { return itemInfo; }
	}

	/// <summary>
	/// 道具数量
	/// </summary>
	public int Num
	{
		get { return num; }
	}
}
