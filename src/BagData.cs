/*
 * Keeps the client-side copy of the player's inventory, split by item kind. Gems are keyed by
 * template id, fodder cards, equipment and talismans by dynamic id, red envelopes by template id,
 * and all other items sit in a list plus a dynamic-id index. InitItem clears the stores and
 * rebuilds them from a full bag response. UpdateItem applies incremental bag messages, routing
 * each entry by itemType to a per-kind updater where a zero count removes an entry, then asks the
 * backpack window for fresh data. Talismans arrive through their own init and update messages, and
 * the ByStaticId getters build fresh objects carrying the held count instead of returning stored
 * instances.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using fb;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 背包数据
/// </summary>
public class BagData
{

    /// <summary>
    /// Ordinary items and red envelopes in arrival order. It must stay in step with id_item,
    /// because counts are summed from this list while lookups and removals go through id_item.
    /// </summary>
    private List<ItemData> bagItems = new List<ItemData>();                         //背包物品数组
    /// <summary>
    /// Index from dynamic item id to the same ItemData instances held in bagItems, so changing
    /// overlap through either collection changes both.
    /// </summary>
    private Dictionary<string, ItemData> id_item = new Dictionary<string, ItemData>();      //根据ItemID 获得物品
    /// <summary>
    /// Gems keyed by template id, so every stack of one gem template shares a single entry whose
    /// overlap is the latest count received; the entries are built with item type 0.
    /// </summary>
    private Dictionary<int, ItemData> gemID_gemNum = new Dictionary<int, ItemData>();//根据StaticID 首饰数量
    /// <summary>
    /// Fodder cards keyed by dynamic id (the Id of each ItemFodderData).
    /// </summary>
    private Dictionary<string, ItemFodderData> itemFodderDataDic = new Dictionary<string, ItemFodderData>();//伙伴魂魄
    /// <summary>
    /// Talismans keyed by dynamic id; InitItem does not touch this dictionary, only the talisman
    /// methods below do.
    /// </summary>
    private Dictionary<string, ItemYaoFuData> itemYaoFuDataDic = new Dictionary<string, ItemYaoFuData>();//伙伴妖符
    private Dictionary<string, ItemData> itemBagPakcage = new Dictionary<string, ItemData>();//背包道具
    /// <summary>
    /// Red envelopes keyed by template id; each entry keeps the item id first seen for that
    /// template.
    /// </summary>
    private Dictionary<int, ChatRedPacketData> chatRedDataDict = new Dictionary<int, ChatRedPacketData>();//聊天红包
    /// <summary>
    /// Equipment keyed by dynamic id (DyId).
    /// </summary>
    private Dictionary<string, ItemEquipData> itemEquipDataDic = new Dictionary<string, ItemEquipData>();//装备数据

    public BagData()
    {
    } // end func BagData

    // 所有的首饰数据
    public Dictionary<int, ItemData> GemDict
    {
        // Returns the live dictionary rather than a copy, so a caller that edits it changes bag
        // state directly; the accessors below behave the same way.
        get { return gemID_gemNum; }
    }

    public Dictionary<string, ItemFodderData> ItemFodderDataDic
    {
        get { return itemFodderDataDic; }
    }


    public Dictionary<string, ItemYaoFuData> ItemYaoFuDataDic
    {
        get { return itemYaoFuDataDic; }
    }

    public Dictionary<string, ItemData> ItemBagPakcage
    {
        get { return itemBagPakcage; }
    }

    public Dictionary<int, ChatRedPacketData> ChatRedDataDict
    {
        get { return chatRedDataDict; }
    }

    /// <summary>
    /// get all ItemData
    /// </summary>
    /// <returns></returns>
    public List<ItemData> GetItemBagPakcageDataAll()
    {
        if (id_item == null)
        {
            return null;
        }
        // Copies the values of id_item into a new list, so ordinary items and red envelopes are
        // included but gems, fodder, equipment and talismans are not. The copy can be changed
        // without affecting the bag.
        return new List<ItemData>(id_item.Values);
    }

    /// <summary>
    /// 装备数据
    /// </summary>
    public Dictionary<string, ItemEquipData> ItemEquipDataDic
    {
        get { return itemEquipDataDic; }
    }

    /// <summary>
    /// 获得当前背包单个装备数据
    /// </summary>
    /// <param name="staticId"></param>
    /// <returns></returns>
    public ItemEquipData GetBagItemEquipDataByStaticId(int staticId)
    {
        if (Utils.CollectionIsNullOrEmpty(ItemEquipDataDic))
        {
            return null;
        }
        // Scans a snapshot of the values and matches on the cached item table row's id, not on
        // StaticId. Entries with no cached row are skipped, and the first match in dictionary
        // enumeration order is returned.
        var values = new List<ItemEquipData>(ItemEquipDataDic.Values);
        for (int i = 0, max = values.Count; i < max; i++)
        {
            ItemEquipData itemEquipData = values[i];
            if (itemEquipData == null)
            {
                continue;
            }
            SCItemTR itemCacheStaticData = itemEquipData.CacheItemStaticData;
            if (itemCacheStaticData == null)
            {
                continue;
            }
            if (staticId != itemCacheStaticData.id)
            {
                continue;
            }
            return itemEquipData;
        }
        return null;
    }

    /// <summary>
    /// 默认
    /// 获得装备数据
    /// </summary>
    /// <param name="staticId"></param>
    /// <returns></returns>
    public ItemEquipData GetItemEquipDataByStaticId(int staticId)
    {
        if (itemEquipDataDic == null)
        {
            return null;
        }
        // Both the equipment table and the item table must have a row for staticId; either miss
        // logs an error and returns null before the bag is consulted.
        SCEquipTR localEquipTR = (SCEquipTR)LocalDataManager.getInstance().GetDataById(staticId, typeof(SCEquipTR));
        if (localEquipTR == null)
        {
            Debuger.LogError(string.Format("GetItemEquipDataByStaticId SCEquipTR staticId : {0} not exists!", staticId));
            return null;
        }
        SCItemTR localItemTR = SimpleSingleton<ItemDataMgr>.Instance.GetSItemDataByStaticID(staticId);
        if (localItemTR == null)
        {
            Debuger.LogError(string.Format("GetItemEquipDataByStaticId SCItemTR staticId : {0} not exists!", staticId));
            return null;
        }
        ItemEquipData star_item = null;
        // Builds a new object instead of returning the stored one. With a held stack it copies
        // that stack's dynamic id and count, so a stack of 3 gives count 3. Otherwise the dynamic
        // id is null and the count 0.
        ItemEquipData itemEquipData = GetBagItemEquipDataByStaticId(staticId);
        int bagCOunt = 0;
        if (itemEquipData != null)
        {
            bagCOunt = itemEquipData.ItemCount;
            star_item = new ItemEquipData(localEquipTR.id, itemEquipData.DyId, bagCOunt);
        }
        else
        {
            star_item = new ItemEquipData(localEquipTR.id, null, bagCOunt);
        }
        return star_item;
    }

    /// <summary>
    /// 根据唯一id获得装备数据
    /// </summary>
    /// <param name="dyId"></param>
    /// <returns></returns>
    public ItemEquipData GetItemEquipDataByDynamicId(string dyId)
    {
        // An empty id logs an error and returns null; an unknown id yields null through
        // TryGetValue.
        if (string.IsNullOrEmpty(dyId))
        {
            Debuger.LogError("GetItemEquipDataByDynamicId", " dyid is null!");
            return null;
        }
        if (Utils.CollectionIsNullOrEmpty(itemEquipDataDic))
        {
            return null;
        }
        ItemEquipData star_equip = null;
        itemEquipDataDic.TryGetValue(dyId, out star_equip);
        return star_equip;
    } // end GetItemEquipDataByDynamicId

    /// <summary>
    /// 获得装备数量
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public int GetItemEquipCountByStaticId(int id)
    {
        // Counts matching entries, not their ItemCount. Two equipment objects of one template
        // holding 2 and 5 give 2.
        List<ItemEquipData> itemEquipDatas = GetItemEquipListByStaticId(id);
        return itemEquipDatas.Count;
    }

    public bool CheckItemEquipExistByStaticId(int id)
    {
        if (Utils.CollectionIsNullOrEmpty(itemEquipDataDic))
        {
            return false;
        }
        // Uses the same StaticId match as GetItemEquipListByStaticId but stops at the first hit;
        // null entries are skipped.
        var values = new List<ItemEquipData>(itemEquipDataDic.Values);
        for (int i = 0, max = values.Count; i < max; i++)
        {
            ItemEquipData itemEquipData = values[i];
            if (itemEquipData == null)
            {
                continue;
            }
            int staticId = itemEquipData.StaticId;
            if (staticId != id)
            {
                continue;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// 获得装备
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public List<ItemEquipData> GetItemEquipListByStaticId(int id)
    {
        if (Utils.CollectionIsNullOrEmpty(itemEquipDataDic))
        {
            // Returns an empty list rather than null, which lets GetItemEquipCountByStaticId read
            // Count without a null check.
            return new List<ItemEquipData>();
        }
        var values = new List<ItemEquipData>(itemEquipDataDic.Values);
        var dynIds = new List<ItemEquipData>();
        for (int i = 0, max = values.Count; i < max; i++)
        {
            ItemEquipData itemEquipData = values[i];
            if (itemEquipData == null)
            {
                continue;
            }
            int staticId = itemEquipData.StaticId;
            if (staticId != id)
            {
                continue;
            }
            dynIds.Add(itemEquipData);
        }
        return dynIds;
    }

    /// <summary>
    /// 增量更新单次装备有效数据
    /// </summary>
    /// <param name="updateItemData"></param>
    /// <returns></returns>
    private void UpdateItemEquipData(BagUpdateIndication.Item updateItemData)
    {
        ItemEquipData star = null;
        // Only an overlap of exactly zero deletes. Zero for an unknown id is ignored and zero for
        // a known id removes it. Any other value either creates the entry or merges a freshly
        // built copy into the stored instance, so references already handed out keep pointing at
        // the live object.
        bool hasItemEquipData = itemEquipDataDic.TryGetValue(updateItemData.itemId, out star);
        if (!hasItemEquipData)
        {
            if (updateItemData.overlap == 0)
            {
                return;
            }
            else
            {
                star = new ItemEquipData(updateItemData.templateId, updateItemData.itemId, updateItemData.overlap);
                itemEquipDataDic[star.DyId] = star;
            }
        }
        else
        {
            if (updateItemData.overlap == 0)
            {
                itemEquipDataDic.Remove(star.DyId);
            }
            else
            {
                star.UpdateItemEquipData(new ItemEquipData(updateItemData.templateId, updateItemData.itemId, updateItemData.overlap));
            }
        }
    }

    /// <summary>
    /// 获得装备数量
    /// </summary>
    /// <param name="dyId"></param>
    /// <returns></returns>
    public int GetItemEquipDataCountByDynamicId(string dyId)
    {
        // A missing entry, including one rejected for an empty id, reads as a count of 0.
        ItemEquipData star_equip = GetItemEquipDataByDynamicId(dyId);
        if (star_equip == null)
        {
            return 0;
        }
        return star_equip.ItemCount;
    } // end GetItemEquipDataCountByDynamicId

    /// <summary>
    /// 更新装备数量
    /// </summary>
    /// <param name="dyId"></param>
    /// <param name="_gem_num"></param>
    /// <returns></returns>
    public bool UpdateItemEquipDataCount(string dyId, int _gem_num)
    {
        // A count of zero removes the entry and reports success even if dyId was absent. Otherwise
        // the count is set in place, and false means no entry was found; an empty dyId also logs
        // an error.
        if (_gem_num == 0)
        {
            itemEquipDataDic.Remove(dyId);
            return true;
        }
        ItemEquipData star_equip = GetItemEquipDataByDynamicId(dyId);
        if (star_equip == null)
        {
            return false;
        }
        star_equip.ItemCount = _gem_num;
        return true;
    } // end func UpdateItemEquipDataCount

    /// <summary>
    /// 当前背包单个妖符数据
    /// </summary>
    /// <param name="staticId"></param>
    /// <returns></returns>
    public ItemYaoFuData GetBagItemYaoFuDataByStaticId(int staticId)
    {
        if (Utils.CollectionIsNullOrEmpty(itemYaoFuDataDic))
        {
            return null;
        }
        // Same scan as the equipment version, matching on the cached talisman table row's id and
        // returning the first hit.
        var values = new List<ItemYaoFuData>(itemYaoFuDataDic.Values);
        for (int i = 0, max = values.Count; i < max; i++)
        {
            ItemYaoFuData itemYaoFuData = values[i];
            if (itemYaoFuData == null)
            {
                continue;
            }
            SCYaofuTR itemCacheStaticData = itemYaoFuData.CacheYaoFuStaticData;
            if (itemCacheStaticData == null)
            {
                continue;
            }
            if (staticId != itemCacheStaticData.id)
            {
                continue;
            }
            return itemYaoFuData;
        }
        return null;
    }

    /// <summary>
    /// 默认
    /// 获得妖符数据
    /// </summary>
    /// <param name="staticId"></param>
    /// <returns></returns>
    public ItemYaoFuData GetItemYaoFuDataByStaticId(int staticId)
    {
        // Unlike the equipment variant, an empty talisman dictionary returns null here before the
        // table lookup. The zero-level default below is therefore only built when at least one
        // talisman is held.
        if (Utils.CollectionIsNullOrEmpty(itemYaoFuDataDic))
        {
            return null;
        }
        SCYaofuTR localYaoFuTR = (SCYaofuTR)LocalDataManager.getInstance().GetDataById(staticId, typeof(SCYaofuTR));
        if (localYaoFuTR == null)
        {
            Debuger.LogError(string.Format("GetItemYaoFuDataByStaticId staticId : {0} not exists!", staticId));
            return null;
        }
        ItemYaoFuData star_item = null;
        ItemYaoFuData bagYaoFuData = GetBagItemYaoFuDataByStaticId(staticId);
        if (bagYaoFuData != null)
        {
            // Copies level, exp, star and rebirth from the held talisman but passes 0 in the sixth
            // position. With none held, every value is 0 and the dynamic id is null.
            star_item = new ItemYaoFuData(localYaoFuTR.id, bagYaoFuData.DyId, bagYaoFuData.Level, bagYaoFuData.Exp, bagYaoFuData.Star, 0, bagYaoFuData.YaofuRebirth);
        }
        else
        {
            star_item = new ItemYaoFuData(localYaoFuTR.id, null, 0, 0, 0, 0, 0);
        }
        return star_item;
    }

    /// <summary>
    /// 根据唯一id获得妖符数据
    /// </summary>
    /// <param name="dyId"></param>
    /// <returns></returns>
    public ItemYaoFuData GetItemYaoFuDataByDynamicId(string dyId)
    {
        if (string.IsNullOrEmpty(dyId))
        {
            Debuger.LogError("GetItemYaoFuDataByDynamicId", " dyid is null!");
            return null;
        }
        if (Utils.CollectionIsNullOrEmpty(itemYaoFuDataDic))
        {
            return null;
        }
        ItemYaoFuData star_equip = null;
        // An unknown id leaves star_equip null, so null is returned without logging.
        itemYaoFuDataDic.TryGetValue(dyId, out star_equip);
        return star_equip;
    } // end GetItemYaoFuDataByDynamicId

    /// <summary>
    /// 妖符初始化根据服务器数据
    /// </summary>
    /// <param name="updateItemData"></param>
    /// <returns></returns>
    public ItemYaoFuData InitItemYaoFuData(YaofuInfoIndication.Yaofu updateItemData)
    {
        ItemYaoFuData star = null;
        // Creates the entry on first sight, otherwise merges a new copy into the stored instance;
        // the returned object is the one kept in the dictionary either way. This path passes the
        // server's lock value, while UpdateItemYaoFuData passes 0 in that position.
        bool hasItemYaoFuData = itemYaoFuDataDic.TryGetValue(updateItemData.id, out star);
        if (!hasItemYaoFuData)
        {
            star = new ItemYaoFuData(updateItemData.templateId, updateItemData.id, updateItemData.level, updateItemData.exp
                , updateItemData.star, updateItemData.@lock, updateItemData.rebirth);
            itemYaoFuDataDic[star.DyId] = star;
        }
        else
        {
            star.UpdateItemYaoFuData(new ItemYaoFuData(updateItemData.templateId, updateItemData.id, updateItemData.level
                , updateItemData.exp, updateItemData.star, updateItemData.@lock, updateItemData.rebirth));
        }
        return star;
    }

    /// <summary>
    /// 增量更新单次妖符有效数据
    /// </summary>
    /// <param name="updateItemData"></param>
    /// <returns></returns>
    public ItemYaoFuData UpdateItemYaoFuData(YaofuInfoUpdateIndication.Yaofu updateItemData)
    {
        ItemYaoFuData star = null;
        // Same create-or-merge rule as InitItemYaoFuData, and like it this path never removes an
        // entry; the only talisman removal here is RemoveYaoFuByDyId.
        bool hasItemYaoFuData = itemYaoFuDataDic.TryGetValue(updateItemData.id, out star);
        if (!hasItemYaoFuData)
        {
            star = new ItemYaoFuData(updateItemData.templateId, updateItemData.id, updateItemData.level, updateItemData.exp
                , updateItemData.star, 0, updateItemData.rebirth);
            itemYaoFuDataDic[star.DyId] = star;
        }
        else
        {
            star.UpdateItemYaoFuData(new ItemYaoFuData(updateItemData.templateId, updateItemData.id, updateItemData.level
                , updateItemData.exp, updateItemData.star, 0, updateItemData.rebirth));
        }
        return star;
    }

    /// <summary>
    /// 妖符初始化数据
    /// </summary>
    /// <param name="serverYaoFuList"></param>
    public void InitItemYaoFuDataList(List<YaofuInfoIndication.Yaofu> serverYaoFuList, bool hasEvent)
    {
        // A null or empty list returns before AnalysisData runs, so the rebirth manager is not
        // refreshed in that case.
        if (Utils.CollectionIsNullOrEmpty(serverYaoFuList))
        {
            return;
        }
        List<ItemYaoFuData> datas = new List<ItemYaoFuData>();
        for (int i = 0, max = serverYaoFuList.Count; i < max; i++)
        {
            YaofuInfoIndication.Yaofu updateItemData = serverYaoFuList[i];
            if (updateItemData == null)
            {
                continue;
            }
            ItemYaoFuData star = InitItemYaoFuData(updateItemData);
            datas.Add(star);
        }
        // Runs once after every entry is stored, so the rebirth manager sees the whole talisman
        // set rather than a partial one.
        YaofuRebirthManager.Instance.AnalysisData();
    }

    /// <summary>
    /// 更新妖符数据
    /// </summary>
    /// <param name="serverYaoFuList"></param>
    public void UpdateItemYaoFuDataList(List<YaofuInfoUpdateIndication.Yaofu> serverYaoFuList, bool hasEvent)
    {
        if (Utils.CollectionIsNullOrEmpty(serverYaoFuList))
        {
            return;
        }
        List<ItemYaoFuData> datas = new List<ItemYaoFuData>();
        for (int i = 0, max = serverYaoFuList.Count; i < max; i++)
        {
            YaofuInfoUpdateIndication.Yaofu updateItemData = serverYaoFuList[i];
            if (updateItemData == null)
            {
                continue;
            }
            ItemYaoFuData star = UpdateItemYaoFuData(updateItemData);
            datas.Add(star);
        }
        // Without hasEvent the data is still stored but no listener is told. With it, the event
        // carries the list of stored instances just touched, and the bag-change notification
        // follows.
        if (!hasEvent)
        {
            return;
        }
        EventCenter.CEventMgr.Instance.CreateEvent().AddParam(new object[] { datas }).PostSelf("EVENT_YAOFU_LIST_UPDATE");
        FacadeManager.Instance.SendNotification(NotificationType.YAO_FU_BAG_DATA_CHANGE, null);
    }

    public bool RemoveYaoFuByDyId(string dyId)
    {
        if (string.IsNullOrEmpty(dyId))
        {
            return false;
        }
        // Dictionary.Remove reports false when the id is not held.
        return itemYaoFuDataDic.Remove(dyId);
    } // end RemoveYaoFuByDyId

    /// <summary>
    /// 当前背包单个魂魄数据
    /// </summary>
    /// <param name="staticId"></param>
    /// <returns></returns>
    public ItemFodderData GetBagItemFodderDataByStaticId(int staticId)
    {
        if (Utils.CollectionIsNullOrEmpty(itemFodderDataDic))
        {
            return null;
        }
        // Same scan as the equipment version, matching on the cached exp-card table row's id.
        var values = new List<ItemFodderData>(itemFodderDataDic.Values);
        for (int i = 0, max = values.Count; i < max; i++)
        {
            ItemFodderData itemFodderData = values[i];
            if (itemFodderData == null)
            {
                continue;
            }
            SCExpCardTR itemCacheStaticData = itemFodderData.CacheExpCardData;
            if (itemCacheStaticData == null)
            {
                continue;
            }
            if (staticId != itemCacheStaticData.id)
            {
                continue;
            }
            return itemFodderData;
        }
        return null;
    }

    /// <summary>
    /// 默认
    /// 获得魂魄数据
    /// </summary>
    /// <param name="staticId"></param>
    /// <returns></returns>
    public ItemFodderData GetItemFodderDataByStaticId(int staticId)
    {
        if (Utils.CollectionIsNullOrEmpty(itemFodderDataDic))
        {
            return null;
        }
        SCExpCardTR localExpCardTR = (SCExpCardTR)LocalDataManager.getInstance().GetDataById(staticId, typeof(SCExpCardTR));
        if (localExpCardTR == null)
        {
            Debuger.LogError(string.Format("GetItemFodderDataByStaticId staticId : {0} not exists!", staticId));
            return null;
        }
        ItemFodderData star_item = null;
        // Same pattern as the equipment getter: a fresh object with the held stack's Id and count,
        // or a null id and count 0. The third argument is 0 in both branches.
        ItemFodderData bagFodderData = GetBagItemFodderDataByStaticId(staticId);
        int bagCOunt = 0;
        if (bagFodderData != null)
        {
            bagCOunt = bagFodderData.ItemCount;
            star_item = new ItemFodderData(localExpCardTR.id, bagFodderData.Id, 0, bagCOunt);
        }
        else
        {
            star_item = new ItemFodderData(localExpCardTR.id, null, 0, bagCOunt);
        }
        return star_item;
    }

    /// <summary>
    /// 根据唯一id获得魂魄数据
    /// </summary>
    /// <param name="dyId"></param>
    /// <returns></returns>
    public ItemFodderData GetItemFodderDataByDynamicId(string dyId)
    {
        if (string.IsNullOrEmpty(dyId))
        {
            Debuger.LogError("GetItemFodderDataByDynamicId", " dyid is null!");
            return null;
        }
        if (Utils.CollectionIsNullOrEmpty(itemFodderDataDic))
        {
            return null;
        }
        ItemFodderData star_equip = null;
        itemFodderDataDic.TryGetValue(dyId, out star_equip);
        return star_equip;
    } // end GetItemFodderDataByDynamicId

    /// <summary>
    /// 增量更新单次魂魄有效数据
    /// </summary>
    /// <param name="updateItemData"></param>
    /// <returns></returns>
    private void UpdateItemFodderData(BagUpdateIndication.Item updateItemData)
    {
        ItemFodderData star = null;
        // Follows the same exact-zero rule as UpdateItemEquipData: ignore, remove, create, or
        // merge into the stored instance.
        bool hasItemFodderData = itemFodderDataDic.TryGetValue(updateItemData.itemId, out star);
        if (!hasItemFodderData)
        {
            if (updateItemData.overlap == 0)
            {
                return;
            }
            else
            {
                star = new ItemFodderData(updateItemData.templateId, updateItemData.itemId, 0, updateItemData.overlap);
                itemFodderDataDic[star.Id] = star;
            }
        }
        else
        {
            if (updateItemData.overlap == 0)
            {
                itemFodderDataDic.Remove(star.Id);
            }
            else
            {
                star.UpdateItemFodderData(new ItemFodderData(updateItemData.templateId, updateItemData.itemId, 0, updateItemData.overlap));
            }
        }
        // This runs on every call, even a removal. When the exp-card table has the template and
        // the BeforeHaveHero list exists, the card's hero_handbook_id is appended to that list
        // once, since duplicates are checked first.
        SCExpCardTR itemBaseData = (SCExpCardTR)LocalDataManager.getInstance().GetDataById(updateItemData.templateId, typeof(SCExpCardTR));
        if (itemBaseData != null)
        {
            List<int> besidesData = SimpleSingleton<PlayerInfoManager>.Instance.BeforeHaveHero;
            int handbookID = itemBaseData.hero_handbook_id;
            if (besidesData != null && !besidesData.Contains(handbookID))
            {
                SimpleSingleton<PlayerInfoManager>.Instance.BeforeHaveHero.Add(handbookID);
            }
        }
    }

    /// <summary>
    /// 获得魂魄数量
    /// </summary>
    /// <param name="dyId"></param>
    /// <returns></returns>
    public int GetItemFodderDataCountByDynamicId(string dyId)
    {
        ItemFodderData star_equip = GetItemFodderDataByDynamicId(dyId);
        if (star_equip == null)
        {
            return 0;
        }
        return star_equip.ItemCount;
    } // end GetItemFodderDataCountByDynamicId

    /// <summary>
    /// 更新魂魄数量
    /// </summary>
    /// <param name="dyId"></param>
    /// <param name="_gem_num"></param>
    /// <returns></returns>
    public bool UpdateItemFodderDataCount(string dyId, int _gem_num)
    {
        // Same contract as UpdateItemEquipDataCount: zero removes unconditionally and returns
        // true, and false means no fodder entry with that id.
        if (_gem_num == 0)
        {
            itemFodderDataDic.Remove(dyId);
            return true;
        }
        ItemFodderData star_equip = GetItemFodderDataByDynamicId(dyId);
        if (star_equip == null)
        {
            return false;
        }
        star_equip.ItemCount = _gem_num;
        return true;
    } // end func UpdateItemFodderDataCount

    /// <summary>
    /// 增量更新单个物品类型
    /// </summary>
    /// <param name="_bagUpdateIndication"></param>
    public void UpdateItem(BagUpdateIndication _bagUpdateIndication)
    {
        // Passes the message's item list to the list overload, which also posts the backpack
        // window refresh.
        UpdateItem(_bagUpdateIndication.items);
    } // end func UpdateItem

    /// <summary>
    /// 若成功获取，则返回之前或之后的各类魂魄的id
    /// 若不成功，则返回null
    /// _type：0：之前的，其他：之后的
    /// </summary>
    /// <param name="_type"> 0：之前的,其他：之后的 </param>
    /// <param name="_heroId"> 当前魂魄的id </param>
    public string GetLeftOrRightMaterialId(int _type, string _heroId)
    {
        // Neighbours follow the dictionary's key enumeration order and wrap around. With keys [a,
        // b, c], type 0 from a gives c, type 1 from c gives a, and type 1 from a gives b; with a
        // single key the id itself comes back. An empty dictionary only logs, and like an id not
        // among the keys it ends in null.
        List<string> _result = new List<string>(itemFodderDataDic.Keys);
        if (_result == null || (_result != null && _result.Count == 0))
        {
            Debuger.LogError("排序列表为空");
        }
        int _lenth = _result.Count;
        for (int i = 0; i < _lenth; i++)
        {
            if (_heroId == _result[i])
            {
                int left_index = i;
                if (_type == 0)
                {
                    if (left_index == 0)
                    {
                        left_index = _lenth - 1;
                    }
                    else
                    {
                        left_index = left_index - 1;
                    }
                }
                else
                {
                    if (left_index == _lenth - 1)
                    {
                        left_index = 0;
                    }
                    else
                    {
                        left_index = left_index + 1;
                    }
                }
                return _result[left_index];
            }
        }

        return null;
    } // end GetLeftOrRightMaterialId

    /// <summary>
    /// 整理过的背包物品更新 都保存到字段里
    /// </summary>
    /// <param name="_items"></param>
    public void UpdateItem(List<BagUpdateIndication.Item> _items)
    {
        if (_items == null)
        {
            return;
        }
        for (int i = 0, _length = _items.Count; i < _length; i++)
        {
            ItemData _data = null;
            BagUpdateIndication.Item _item = _items[i];

            // Entries with a non-positive templateId are skipped for every item kind.
            if (_item.templateId <= 0)
            {
                continue;
            }

            switch (_item.itemType)
            {
                case fb.ItemType.GEM_CARD:
                    // Gem stacks merge by template. A non-positive overlap removes the template;
                    // otherwise its count is overwritten, or a new entry with item type 0 is
                    // added.
                    if (_item.overlap <= 0)
                    {
                        gemID_gemNum.Remove(_item.templateId);
                    }
                    else
                    {
                        if (gemID_gemNum.TryGetValue(_item.templateId, out _data))
                        {
                            _data.overlap = _item.overlap;
                        }
                        else
                        {
                            _data = new ItemData(_item.templateId, _item.itemId, 0);
                            _data.overlap = _item.overlap;
                            gemID_gemNum[_item.templateId] = _data;
                        }
                    }
                    break;
                case ItemType.FODDER_CARD:
                    // Fodder and equipment delegate to their own updaters, which treat only
                    // exactly zero as removal.
                    UpdateItemFodderData(_item);
                    break;
                case ItemType.EQUIP_CARD:
                    UpdateItemEquipData(_item);
                    break;
                case ItemType.RED_ENVELOPE:
                    // Red envelopes feed both the per-template red envelope table and the ordinary
                    // item stores, so they also appear in bagItems and id_item.
                    UpdateChatRedPacket(_item);
                    // Looks up the stored object by itemId, so removals and count changes reach
                    // the same instance held in bagItems.
                    if (_item.overlap <= 0)
                    {
                        if (id_item.TryGetValue(_item.itemId, out _data))
                        {
                            id_item.Remove(_item.itemId);
                            bagItems.Remove(_data);
                        }
                    }
                    else if (id_item.TryGetValue(_item.itemId, out _data))
                    {
                        _data.overlap = _item.overlap;
                    }
                    else
                    {
                        _data = new ItemData(_item.templateId, _item.itemId, _item.itemType);
                        _data.overlap = _item.overlap;
                        id_item[_data.ItemId] = _data;
                        bagItems.Add(_data);
                    }
                    break;
                default:
                    // Any other kind is an ordinary item. A non-positive count drops it from both
                    // bagItems and id_item, an existing id gets its count overwritten, and a new
                    // id is added to both.
                    if (_item.overlap <= 0)
                    {
                        if (id_item.TryGetValue(_item.itemId, out _data))
                        {
                            bagItems.Remove(_data);
                            id_item.Remove(_item.itemId);
                        }
                    }
                    else
                    {
                        if (id_item.TryGetValue(_item.itemId, out _data))
                        {
                            _data.overlap = _item.overlap;
                        }
                        else
                        {
                            _data = new ItemData(_item.templateId, _item.itemId, _item.itemType);
                            _data.overlap = _item.overlap;
                            id_item[_data.ItemId] = _data;
                            bagItems.Add(_data);

                        }
                    }
                    break;
            }//end switch
        }

        // Runs after every non-null batch, even when all entries were skipped, requesting backpack
        // window data for the player's BackPackPage and UseObjectIdDyn.
        CParam cp = CParam.CreateInstance;
        cp.AddParam(CParam.P1, SimpleSingleton<PlayerInfoManager>.Instance.BackPackPage);
        cp.AddParam(CParam.P2, SimpleSingleton<PlayerInfoManager>.Instance.UseObjectIdDyn);
        FacadeManager.Instance.SendNotification(NotificationType.REQ_BACK_PACK_WIND_DATA, cp);
    } // end func UpdateItem

    /// <summary>
    /// 全量更新单个物品类型
    /// </summary>
    /// <param name="_pinfo"></param>
    public void InitItem(GetAllBagInfoResponse _pinfo)
    {
        // Full sync: the talisman dictionary is not cleared here.
        bagItems.Clear();
        // Every store except talismans starts empty, so any entry missing from the response is
        // dropped rather than kept.
        chatRedDataDict.Clear();
        id_item.Clear();
        gemID_gemNum.Clear();
        itemFodderDataDic.Clear();
        itemEquipDataDic.Clear();
        itemBagPakcage.Clear();

        if (_pinfo != null)
        {
            List<BagUpdateIndication.Item> _items = _pinfo.items;
            if (_items != null)
            {
                for (int i = 0, _lenth = _items.Count; i < _lenth; i++)
                {
                    ItemData _data = null;
                    BagUpdateIndication.Item _item = _items[i];

                    // Unlike UpdateItem, entries with a non-positive templateId are not skipped,
                    // and gem and ordinary entries are stored whatever their overlap. Fodder,
                    // equipment and red envelopes go through the incremental updaters, which
                    // ignore a zero count for an entry not yet stored.
                    switch (_item.itemType)
                    {
                        case fb.ItemType.GEM_CARD:
                            _data = new ItemData(_item.templateId, _item.itemId, 0);
                            _data.overlap = _item.overlap;
                            // Dictionary.Add throws ArgumentException if one response holds two
                            // gem entries with the same templateId.
                            gemID_gemNum.Add(_item.templateId, _data);
                            break;
                        case ItemType.FODDER_CARD:
                            UpdateItemFodderData(_item);
                            break;
                        case ItemType.EQUIP_CARD:
                            UpdateItemEquipData(_item);
                            break;
                        case ItemType.RED_ENVELOPE:
                            UpdateChatRedPacket(_item);
                            _data = new ItemData(_item.templateId, _item.itemId, _item.itemType);
                            _data.overlap = _item.overlap;
                            id_item[_data.ItemId] = _data;
                            bagItems.Add(_data);
                            break;
                        default:
                            _data = new ItemData(_item.templateId, _item.itemId, _item.itemType);
                            _data.overlap = _item.overlap;
                            id_item[_data.ItemId] = _data;
                            bagItems.Add(_data);
                            break;
                    } // end switch
                }
            }
        }
    } // end InitItem

    /// <summary>
    /// 通过物品的templateId查询该物品在背包中的个数
    /// </summary>
    /// <param name="_templateId"></param>
    /// <returns></returns>
    public int GetItemCountByTemplateId(int _templateId)
    {
        // Sums overlap over bagItems only, so gems, fodder and equipment count as 0 here. For
        // example, two stacks of one template with overlap 3 and 4 give 7. Items whose table row
        // is missing are skipped.
        int _total = 0;
        for (int i = 0, _lenth = bagItems.Count; i < _lenth; i++)
        {
            if (bagItems[i].ItemInfo == null)
            {
                continue;
            }
            if (bagItems[i].ItemInfo.id == _templateId)
            {
                _total += bagItems[i].overlap;
            }
        }
        return _total;
    } // end func GetItemCountByTemplateId

    /// <summary>
    /// 通过物品的templateId查询该物品在背包中动态的itemId
    /// 查不到返回null
    /// </summary>
    /// <param name="_templateId"></param>
    /// <returns></returns>
    public string GetItemIdDynByTemplateId(int _templateId)
    {
        // Keeps scanning after a match, so the last matching stack in bagItems order wins, and
        // null comes back when none matches. Entries are filtered on ItemInfo but compared by
        // StaticId.
        string _val = null;
        int _lenth = bagItems.Count;
        ItemData _data = null;

        for (int i = 0; i < _lenth; i++)
        {
            _data = bagItems[i];
            if (_data.ItemInfo == null)
            {
                continue;
            }
            if (_data.StaticId == _templateId)
            {
                _val = _data.ItemId;
            }
        }
        return _val;
    } // end func GetItemIdDynByTemplateId

    public void UpdateBagGemData(int _gem_id, int _gem_num)
    {
        // Only adjusts a gem that is already present: an unknown id is ignored rather than added,
        // and a count of zero removes the entry.
        if (gemID_gemNum.ContainsKey(_gem_id))
        {
            if (_gem_num == 0)
            {
                gemID_gemNum.Remove(_gem_id);
            }
            else
            {
                gemID_gemNum[_gem_id].overlap = _gem_num;
            }
        }
    } // end func UpdateBagGemData

    public void UpdateChatRedPacket(BagUpdateIndication.Item updateItemData)
    {
        ChatRedPacketData star = null;
        // Keyed by template. A first nonzero count creates an entry holding the item id and the
        // table's icon, or an empty string if the table has no row. Later updates change only
        // overlap, so red_packet_id keeps the first item id seen. Zero removes the template, and
        // zero for an unknown template does nothing.
        bool hasRedPacketData = chatRedDataDict.TryGetValue(updateItemData.templateId, out star);
        if (!hasRedPacketData)
        {
            if (updateItemData.overlap == 0)
            {
                return;
            }
            SCRedEnvelopeInfoTR cacheData = (SCRedEnvelopeInfoTR)LocalDataManager.getInstance().GetDataById(updateItemData.templateId, typeof(SCRedEnvelopeInfoTR));
            string iconStr = cacheData != null ? cacheData.icon : string.Empty;
            star = new ChatRedPacketData()
            {
                red_packet_id = updateItemData.itemId,
                overlap = updateItemData.overlap,
                templatID = updateItemData.templateId,
                iconStr = iconStr
            };
            chatRedDataDict.Add(updateItemData.templateId, star);
        }
        else
        {
            if (updateItemData.overlap == 0)
            {
                chatRedDataDict.Remove(updateItemData.templateId);
            }
            else
            {
                chatRedDataDict[updateItemData.templateId].overlap = updateItemData.overlap;
            }
        }
    }

    /// <summary>
    /// 获取红包的数量
    /// </summary>
    /// <returns></returns>
    public int GetChatRedOverlap()
    {
        if (chatRedDataDict == null || chatRedDataDict.Count == 0)
        {
            return 0;
        }
        int result = 0;
        // Adds the overlap of every template, so two templates holding 2 and 1 give 3.
        IDictionaryEnumerator tor = chatRedDataDict.GetEnumerator();
        while (tor.MoveNext())
        {
            result += (tor.Value as ChatRedPacketData).overlap;
        }
        return result;
    }

    public string GetChatRedPacketID()
    {
        // Returns the item id of the first entry in dictionary enumeration order, or an empty
        // string when no red envelope is held.
        string result = string.Empty;
        IDictionaryEnumerator tor = chatRedDataDict.GetEnumerator();
        while (tor.MoveNext())
        {
            result = (tor.Value as ChatRedPacketData).red_packet_id;
            break;
        }
        return result;
    }

    /// <summary>
    /// 根据红包的ID获取图标的名字
    /// </summary>
    public string GetRedPacketIcon(string _id)
    {
        // Matches on the stored item id rather than the template key, scanning linearly; no match
        // gives an empty string.
        string result = string.Empty;
        IDictionaryEnumerator tor = chatRedDataDict.GetEnumerator();
        while (tor.MoveNext())
        {
            ChatRedPacketData itemData = (ChatRedPacketData)tor.Value;
            if (itemData.red_packet_id == _id)
            {
                result = itemData.iconStr;
                break;
            }
        }
        return result;
    }
} // end class BagData

/// <summary>
/// Holds one red envelope template's stack as kept by BagData: the item id first seen, the count,
/// the template id and the icon name read from the red envelope table.
/// </summary>
public class ChatRedPacketData
{
    public string red_packet_id;                //红包的ItemID
    public int overlap;                         //红包的数量
    public int templatID;                       //红包的StaticID
    public string iconStr;                      //红包的图标名字
}
