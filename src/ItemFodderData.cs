/*
 * Holds one experience-card stack: its instance id, static id, time obtained and count, with
 * ItemType fixed to the card type. The matching experience-card table record is fetched from
 * LocalDataManager on first read and then cached. UpdateItemFodderData copies another instance's
 * fields and clears the cache when the static id changes, so the next read reloads the record.
 */
using System;

public class ItemFodderData
{
    private String id;                 // 物品id
    private int staticId;            // 静态数据id
    private long getTime;           // 获得的时间
    private int itemCount;
    private fb.SCExpCardTR cacheExpCardData;
	private int itemType = (int)fb.ITEM_TYPE.ECARD; // 道具类型,英雄卡


    public ItemFodderData(int _staticId,String _id,long _time, int count)
    {
        id = _id;
        staticId = _staticId;
        getTime = _time;
        itemCount = count;
    }

    public String Id
    {
        get { return id; }
    }

    public int StaticId
    {
        get { return staticId; }
    }

    public long GetTime
    {
        get { return getTime; }
    }

    public fb.SCExpCardTR CacheExpCardData
    {
        get
        {
            // A failed lookup leaves the cache null, so every later read retries the lookup and
            // logs the error again.
            if (cacheExpCardData == null)
            {
                cacheExpCardData = (fb.SCExpCardTR)LocalDataManager.getInstance().GetDataById(staticId, typeof(fb.SCExpCardTR));
                if (null == this.cacheExpCardData)
                {
                    Debuger.LogError(string.Format("没有id = {0}的装备", staticId));
                }
            }

            return cacheExpCardData;
        }
    }

    public int ItemCount
    {
        set { itemCount = value; }
        get { return itemCount; }
    }

	public int ItemType
	{
		get { return itemType;}
	}

    public void UpdateItemFodderData(ItemFodderData other)
    {
        if (other == null)
        {
            throw new NullReferenceException("要更新的对象不存在!");
        }
        this.id = other.id;
        // Compare before overwriting staticId; otherwise a record cached for the old id would be
        // kept.
        if (this.staticId != other.staticId)
        {
            this.cacheExpCardData = null;
        }
        this.staticId = other.staticId;
        this.getTime = other.getTime;
        this.itemCount = other.itemCount;
    }
}
