/// <summary>
/// 物品数据
/// </summary>
public class ItemData
{

	private string itemId;
	private int typeId;
	private int staticId;
	private fb.SCItemTR itemInfo; //物品静态表信息
    public int overlap { get; set; }

	/// <summary>
	/// This overload sets only the static record, so ItemId stays null and TypeId and StaticId stay
	/// 0.
	/// </summary>
	public ItemData(int _templateId)
	{
		itemInfo = SItemMgr.Instance.GetItemDataById(_templateId);
	}

	/// <summary>
	/// _typeId defaults to 0 when no container type is given.
	/// </summary>
	public ItemData(int _templateId, string _id, int _typeId = 0)
	{
		itemId = _id;
        typeId = _typeId;
        staticId = _templateId;
		// 物品静态表数据
		itemInfo = SItemMgr.Instance.GetItemDataById(_templateId);
        // A missing template is only logged, so ItemInfo can be null afterwards and callers must
        // check it.
        if (null == itemInfo)
        {
            Debuger.LogError(string.Format("物品id = {0}不存在", _templateId));
        }
	}

	/// <summary>
	/// 物品ID
	/// </summary>
	public string ItemId
	{
		get { return itemId; }
	}


	/// <summary>
	/// 容器枚举
	/// </summary>
	public int TypeId
	{
		get { return typeId; }
	}

	/// <summary>
	///  物品静态Id
	/// </summary>
	public int StaticId
	{
		get { return staticId; }
	}

	/// <summary>
	///  物品静态数据
	/// </summary>
	public fb.SCItemTR ItemInfo
	{
		get { return itemInfo; }
	}
}
