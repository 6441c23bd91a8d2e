/*
 * Represents one equipment entry in the backpack: a dynamic id, a static table id and a count. The
 * item and equipment table rows for that static id are loaded lazily from LocalDataManager and
 * cached. UpdateItemEquipData overwrites every value from another instance and drops both cached
 * rows, so the next property read reloads them.
 */
using UnityEngine;
using fb;

public class ItemEquipData
{
    private string dyId;
    private int staticId;
    private int itemType = (int)eBackpackFabaoType.ItemEquip;
    private SCItemTR cacheItemStaticData;
    private SCEquipTR cacheEquipStaticData;
    private int itemCount;

    public ItemEquipData(int _staticId, string _dyid, int count)
    {
        this.dyId = _dyid;
        this.staticId = _staticId;
        this.itemCount = count;
    }

    #region Properties

    public string DyId { get { return dyId; } }
    public int StaticId { get { return staticId; } }

    /// <summary>
    /// Loads both rows together even when only one cache is empty. A missing row stays null, so
    /// every later read of either property repeats both lookups and logs the error again.
    /// </summary>
    private void GetLocalData()
    {
        cacheItemStaticData = (SCItemTR)LocalDataManager.getInstance().GetDataById(staticId, typeof(SCItemTR));
        if (cacheItemStaticData == null)
        {
            Debuger.LogError(string.Format("没有id = {0}的物品信息", this.staticId));
        }

        cacheEquipStaticData = (SCEquipTR)LocalDataManager.getInstance().GetDataById(staticId, typeof(SCEquipTR));
        if (cacheEquipStaticData == null)
        {
            Debuger.LogError(string.Format("没有id = {0}的装备", this.staticId));
        }
    }

    public SCItemTR CacheItemStaticData
    {
        get
        {
            if (cacheItemStaticData == null)
            {
                GetLocalData();
            }
            return cacheItemStaticData;
        }
    }

    public SCEquipTR CacheEquipStaticData
    {
        get
        {
            if (cacheEquipStaticData == null)
            {
                GetLocalData();
            }
            return cacheEquipStaticData;
        }
    }

    public int ItemType { get { return itemType; } }

    public int ItemCount
    {
        get { return itemCount; }
        set { itemCount = value; }
    }

    #endregion

    #region Public Functions

    /// <summary>
    /// staticId changes clear the caches, so the rows are looked up again for the new
    /// id.
    /// </summary>
    public void UpdateItemEquipData(ItemEquipData other)
    {
        if (other == null)
        {
            throw new System.NullReferenceException("要更新的对象不存在!");
        }
        this.dyId = other.dyId;
        this.staticId = other.staticId;
        // Both caches are cleared even when the id is unchanged, so the next read always does a
        // fresh lookup.
        this.cacheItemStaticData = null;
        this.cacheEquipStaticData = null;
        this.itemCount = other.itemCount;
    }

    #endregion
}
