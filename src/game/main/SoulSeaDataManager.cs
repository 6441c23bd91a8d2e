/*
 * Keeps the player's battle souls in two parallel collections: a list, and a dictionary keyed by
 * item id. Server responses change an item's owner, level, attributes or lock state in place. When
 * an item equipped on a hero changes, the hero is looked up and told to Refresh. Attribute queries
 * add up the main and vice values of a hero's items plus set bonuses, which are unlocked once
 * enough items of the same suit are counted. The lookups by id go through soulSeaDic, while the
 * filters and scans walk AllItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;
using fb;

namespace game.main
{
    /// <summary>
    /// Non-null after construction. AddItemsToBag and DecomposeMinds update it together with
    /// AllItems, and every id lookup in this class reads from it.
    /// </summary>
    public class SoulSeaDataManager
    {
        /// <summary>
        /// 存储战魂-ID索引数据
        /// </summary>
        public Dictionary<string, SoulSeaItemData> soulSeaDic;

        /// <summary>
        /// 战魂数据的集合
        /// </summary>
        private List<SoulSeaItemData> AllItems = new List<SoulSeaItemData>();

        public SoulSeaDataManager()
        {
            soulSeaDic = new Dictionary<string, SoulSeaItemData>();
        }

        /// <summary>
        /// 添加战魂
        /// </summary>
        /// <param name="items"></param>
        public void AddItemsToBag(List<SoulSeaItemData> items)
        {
            // Collects each distinct, non-empty owner id so that every affected hero refreshes
            // only once, after all items are stored.
            List<string> herIds = new List<string>();
            for (int i = 0; i < items.Count; i++)
            {
                // Contains uses reference equality, because SoulSeaItemData does not override
                // Equals. Passing the same object again is skipped, but a different object with an
                // existing Id reaches soulSeaDic.Add, which throws ArgumentException for a
                // duplicate key.
                if (!AllItems.Contains(items[i]))
                {
                    if (!herIds.Contains(items[i].heroId) && !string.IsNullOrEmpty(items[i].heroId))
                    {
                        herIds.Add(items[i].heroId);
                    }
                    AllItems.Add(items[i]);
                    soulSeaDic.Add(items[i].Id, items[i]);
                }
            }
            //设置属性
            for (int i = 0; i < herIds.Count; i++)
            {
                HeroDetailData hero = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(herIds[i]);
                if (hero != null)
                {
                    hero.Refresh();
                }
            }

            // Called after every add, even when nothing new was stored, so the red-dot tree is
            // always asked to update.
            SimpleSingleton<RedManager>.Instance.UpdateRedTree(8, CParam.EMPTY, true, false);
        }
        /// <summary>
        /// 获取所有战魂数据
        /// </summary>
        /// <returns></returns>
        public List<SoulSeaItemData> GetAllItems()
        {
            // Returns the live internal list, so changes made by the caller affect this manager's
            // state.
            return AllItems;
        }
        /// <summary>
        /// 获取未装备的战魂数据
        /// </summary>
        /// <returns></returns>
        public List<SoulSeaItemData> GetNotUseItems()
        {
            List<SoulSeaItemData> _NotUseItems = new List<SoulSeaItemData>();
            foreach (var i in AllItems)
            {
                // An empty or null heroId marks an item as not equipped. The unload methods clear
                // heroId to string.Empty to produce exactly this state.
                if (string.IsNullOrEmpty(i.heroId))
                {
                    _NotUseItems.Add(i);
                }
            }
            return _NotUseItems;
        }
        /// <summary>
        /// 获取未装备的战魂数据
        /// </summary>
        /// <returns></returns>
        public List<SoulSeaItemData> GetNotUseItems(string notAddId)
        {
            List<SoulSeaItemData> _NotUseItems = new List<SoulSeaItemData>();
            foreach (var i in AllItems)
            {
                // Same filter as the overload above, but also excludes the item with the given id.
                // It is used to list materials without the item being strengthened.
                if (string.IsNullOrEmpty(i.heroId) && !i.Id.Equals(notAddId))
                {
                    _NotUseItems.Add(i);
                }
            }
            return _NotUseItems;
        }
        /// <summary>
        /// 根据武将id得到武将的战魂数据列表
        /// </summary>
        /// <returns></returns>
        public List<SoulSeaItemData> GetUseItemsByHero(string heroId)
        {
            List<SoulSeaItemData> items = new List<SoulSeaItemData>();
            foreach (var i in AllItems)
            {
                // Uses plain string equality, so a null or empty heroId argument matches all
                // unequipped items.
                if (i.heroId == heroId)
                {
                    items.Add(i);
                }
            }
            return items;
        }
        /// <summary>
        /// 存储战魂-ID索引数据
        /// </summary>
        /// <returns></returns>
        public SoulSeaItemData GetItemById(string soulId)
        {
            // Returns null when the id is not stored. Every caller below checks for that before
            // using the result.
            SoulSeaItemData temp = null;
            if (soulSeaDic.ContainsKey(soulId))
            {
                temp = soulSeaDic[soulId];
            }
            return temp;
        }
        /// <summary>
        /// 更新战魂的装备状态
        /// </summary>
        /// <param name="response"></param>
        public void UpdataItemDress(com.drarilia.xianxia.protocols.proto.MindDressResponse response)
        {
            // The equipped item gets the new owner and the unloaded item, if any, is cleared. Only
            // the hero in the response is refreshed.
            SoulSeaItemData temp = GetItemById(response.mindId);
            if (temp != null)
            {
                temp.heroId = response.heroId;
            }
            SoulSeaItemData unloadTemp = GetItemById(response.unloadId);
            if (unloadTemp != null)
            {
                unloadTemp.heroId = string.Empty;
            }
            HeroDetailData hero = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(response.heroId);
            if (hero != null)
            {
                hero.Refresh();
            }
        }
        /// <summary>
        /// 更新战魂的强化状态
        /// </summary>
        /// <param name="response"></param>
        public void UpdateItemStrength(com.drarilia.xianxia.protocols.proto.MindStrengthenResponse response)
        {
            // Removes the consumed items from AllItems. The k-- keeps the index on the element
            // that shifted into the removed slot, so two adjacent matches are both removed.
            foreach (var i in response.useMindIds)
            {
                for (int k = 0; k < AllItems.Count; k++)
                {
                    if (AllItems[k].Id == i)
                    {
                        AllItems.RemoveAt(k);
                        k--;
                    }
                }
            }
            SoulSeaItemData selectItem = GetItemById(response.mindId);
            if (selectItem == null)
            {
                // If the strengthened item is not found, no stats change and no notification is
                // sent.
                return;
            }
            selectItem.exp = response.exp;
            selectItem.level = response.level;
            // Upserts each rolled value, overwriting existing property ids and adding new ones.
            // Properties missing from the response keep their old values.
            foreach (BagUpdateIndication.RandomValue rValue in response.mainRandomValues)
            {
                if (selectItem.main_attribute.ContainsKey(rValue.propertyId))
                {
                    selectItem.main_attribute[rValue.propertyId] = rValue.value;
                }
                else
                {
                    selectItem.main_attribute.Add(rValue.propertyId, rValue.value);
                }
            }
            foreach (BagUpdateIndication.RandomValue rValue in response.viceRandomValues)
            {
                if (selectItem.vice_attributes.ContainsKey(rValue.propertyId))
                {
                    selectItem.vice_attributes[rValue.propertyId] = rValue.value;
                }
                else
                {
                    selectItem.vice_attributes.Add(rValue.propertyId, rValue.value);
                }
            }
            if (!string.IsNullOrEmpty(selectItem.heroId))
            {
                HeroDetailData hero = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(selectItem.heroId);
                if (hero != null)
                {
                    hero.Refresh();
                }
            }
            // The panel data is built after all changes, so the material list already excludes the
            // consumed items and the strengthened item itself.
            StrenghPanelData panelData = new StrenghPanelData();
            panelData.bagData = GetNotUseItems(selectItem.Id);
            panelData.mData = selectItem;
            FacadeManager.Instance.SendNotification(NotificationType.GET_HEARTSOUL_STRENGHEN_RESPONSE, panelData);
        }
        /// <summary>
        /// 更新战魂的卸下状态
        /// </summary>
        /// <param name="response"></param>
        public void UpdateUnloadItem(com.drarilia.xianxia.protocols.proto.MindUnloadResponse response)
        {
            // Wraps the single id so that the list overload handles the clearing and the refresh.
            List<string> tempList = new List<string>();
            tempList.Add(response.mindId);
            UpdateUnloadItem(tempList);
        }
        /// <summary>
        /// 更新战魂的卸下状态
        /// </summary>
        /// <param name="_mindIds"></param>
        public void UpdateUnloadItem(List<string> _mindIds)
        {
            if (_mindIds != null && _mindIds.Count > 0)
            {
                int len = _mindIds.Count;
                for (int i = 0; i < len; i++)
                {
                    string mindIds = _mindIds[i];
                    SoulSeaItemData temp = GetItemById(mindIds);
                    if (temp == null)
                    {
                        // An id that is not found ends the whole method at once, so any later ids
                        // in the list are not processed.
                        return;
                    }
                    // The owner is saved before it is cleared, because that hero must be refreshed
                    // to drop the item's bonuses.
                    string heroId = temp.heroId;
                    temp.heroId = string.Empty;
                    if (!string.IsNullOrEmpty(heroId))
                    {
                        HeroDetailData hero = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(heroId);
                        if (hero != null)
                        {
                            hero.Refresh();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 更新战魂的一键卸下状态
        /// </summary>
        /// <param name="response"></param>
        public void UpdateUnloadAllItem(com.drarilia.xianxia.protocols.proto.MindUnloadAllResponse response)
        {
            // Holds the owner of the last found item only. After the loop a single hero is
            // refreshed, which covers the case where every id belongs to one hero.
            string tempHeroId_One = string.Empty;

            foreach (var i in response.mindIds)
            {
                SoulSeaItemData temp = GetItemById(i);
                if (temp == null)
                {
                    continue;
                }
                tempHeroId_One = temp.heroId;
                temp.heroId = string.Empty;
            }

            if (!string.IsNullOrEmpty(tempHeroId_One))
            {
                HeroDetailData hero = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(tempHeroId_One);
                if (hero != null)
                {
                    hero.Refresh();
                }
            }
        }

        /// <summary>
        /// Only clears ownership. No hero is refreshed here, so the caller is responsible for
        /// refreshing any affected hero.
        /// </summary>
        public void UnLoadMinds(List<string> _mindIds)
        {
            if (!Utils.CollectionIsNullOrEmpty(_mindIds))
            {
                for (int i = 0; i < _mindIds.Count; ++i)
                {
                    SoulSeaItemData temp = GetItemById(_mindIds[i]);
                    if (temp == null)
                    {
                        continue;
                    }
                    temp.heroId = string.Empty;
                }
            }
        }

        /// <summary>
        /// Removes each found item from both collections, keeping the dictionary and the list in
        /// step. Ids that are not found are skipped.
        /// </summary>
        public void DecomposeMinds(List<string> _mindIds)
        {
            if (!Utils.CollectionIsNullOrEmpty(_mindIds))
            {
                for (int i = 0; i < _mindIds.Count; ++i)
                {
                    SoulSeaItemData unloadTemp = GetItemById(_mindIds[i]);
                    if (unloadTemp != null)
                    {
                        soulSeaDic.Remove(unloadTemp.Id);
                        AllItems.Remove(unloadTemp);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling as the MindUnloadAllResponse overload, driven by the minds list of a hero
        /// level-up response.
        /// </summary>
        public void UpdateUnloadAllItem(UpHeroLevelResponse response)
        {
            string tempHeroId_One = string.Empty;

            foreach (var i in response.minds)
            {
                SoulSeaItemData temp = GetItemById(i);
                if (temp == null)
                {
                    continue;
                }
                tempHeroId_One = temp.heroId;
                temp.heroId = string.Empty;
            }

            if (!string.IsNullOrEmpty(tempHeroId_One))
            {
                HeroDetailData hero = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(tempHeroId_One);
                if (hero != null)
                {
                    hero.Refresh();
                }
            }
        }

        /// <summary>
        /// 更新战魂的锁定状态
        /// </summary>
        /// <param name="response"></param>
        public void UpdateLockItem(com.drarilia.xianxia.protocols.proto.MindLockOrUnLockResponse response)
        {
            if (response != null)
            {
                SoulSeaItemData temp = GetItemById(response.mindId);
                if (temp != null)
                {
                    temp.isLock = response.isLock;
                }
            }
        }
        /// <summary>
        /// 是否拥有对应的战魂
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public bool IsHaveSomeOneItem(int itemId)
        {
            // Matches by template id rather than instance id, so any copy of that template counts.
            bool bRes = false;
            foreach (var i in AllItems)
            {
                if (i.templateId == itemId)
                {
                    bRes = true;
                    break;
                }
            }
            return bRes;
        }

        /// <summary>
        /// Adds up the attribute across the given items' main and vice values, then adds the set
        /// bonus for the same id. For example, main 10 and vice 5 on one item, plus a set bonus of
        /// 3, gives 18.
        /// </summary>
        public float GetAttributeById(List<SoulSeaItemData> useItems, int arrtibuteId)
        {
            float result = 0;
            foreach (SoulSeaItemData item in useItems)
            {
                if (item.main_attribute.ContainsKey(arrtibuteId))
                {
                    result += item.main_attribute[arrtibuteId];
                }

                if (item.vice_attributes.ContainsKey(arrtibuteId))
                {
                    result += item.vice_attributes[arrtibuteId];
                }
            }

            // This overload copies the list before grouping, so the caller's list is not
            // shortened.
            Dictionary<int, float> suitAttr = GetSuitAttribute(useItems);

            if (suitAttr.ContainsKey(arrtibuteId))
            {
                result += suitAttr[arrtibuteId];
            }

            return result;
        }

        /// <summary>
        /// 根据hero id 获取该武将对应属性的战魂数值
        /// </summary>
        /// <param name="heroId"></param>
        /// <param name="arrtibuteId"></param>
        /// <returns></returns>
        public float GetAttributeById(string heroId, int arrtibuteId)
        {
            float result = 0;
            // Another list is fetched inside GetSuitAttribute, so the grouping there does not
            // shrink this one.
            List<SoulSeaItemData> items = GetUseItemsByHero(heroId);

            foreach (SoulSeaItemData item in items)
            {
                if (item.main_attribute.ContainsKey(arrtibuteId))
                {
                    result += item.main_attribute[arrtibuteId];
                }

                if (item.vice_attributes.ContainsKey(arrtibuteId))
                {
                    result += item.vice_attributes[arrtibuteId];
                }
            }

            Dictionary<int, float> suitAttr = GetSuitAttribute(heroId);

            if (suitAttr.ContainsKey(arrtibuteId))
            {
                result += suitAttr[arrtibuteId];
            }
            return result;
        }

        /// <summary>
        /// Counts items per suit and, for every suit row whose amount is met, adds its bonuses. The
        /// property string is read as "id#value" pairs joined by '|'; a pair whose id or value does
        /// not parse is skipped.
        /// </summary>
        public Dictionary<int, float> GetSuitAttribute(string heroId)
        {
            Dictionary<int, float> result = new Dictionary<int, float>();

            Dictionary<int, int> suit = new Dictionary<int, int>();

            List<SoulSeaItemData> useItems = GetUseItemsByHero(heroId);

            for (int i = 0; i < useItems.Count; i++)
            {
                // Safe from duplicate keys, because the inner loop removes every later item that
                // shares this suit before the index reaches it. For example, suits [5, 7, 5]
                // become counts {5:2, 7:1}, and the list becomes [5, 7].
                suit.Add(useItems[i].suitId, 1);

                for (int j = useItems.Count - 1; j > i; j--)
                {
                    if (useItems[i].suitId == useItems[j].suitId)
                    {
                        useItems.RemoveAt(j);
                        suit[useItems[i].suitId]++;
                    }
                }
            }

            foreach (KeyValuePair<int, int> item in suit)
            {
                //判断count
                List<SCMindSkillTR> trs = CommonFunction.GetMindSkillTrsBySuidId(item.Key);

                foreach (SCMindSkillTR tr in trs)
                {
                    // All tiers whose amount is at or below the count apply together. With 4
                    // items, tiers with amount 2 and 4 both add their values.
                    if (item.Value >= tr.amount && !string.IsNullOrEmpty(tr.mind_property_id))
                    {
                        //累加
                        string[] splitId = tr.mind_property_id.Split('|');

                        for (int i = 0; i < splitId.Length; i++)
                        {
                            string[] splitIdVal = splitId[i].Split('#');

                            int id;

                            float val;

                            if (int.TryParse(splitIdVal[0], out id) && float.TryParse(splitIdVal[1], out val))
                            {
                                if (result.ContainsKey(id))
                                {
                                    result[id] += val;
                                }
                                else
                                {
                                    result.Add(id, val);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        public Dictionary<int, float> GetSuitAttribute(List<SoulSeaItemData> useItems)
        {
            Dictionary<int, float> result = new Dictionary<int, float>();

            Dictionary<int, int> suit = new Dictionary<int, int>();

            // Working copy, because the grouping loop removes entries. The counting and tier rules
            // match the heroId overload.
            List<SoulSeaItemData> tempItems = new List<SoulSeaItemData>(useItems);

            for (int i = 0; i < tempItems.Count; i++)
            {
                suit.Add(tempItems[i].suitId, 1);

                for (int j = tempItems.Count - 1; j > i; j--)
                {
                    if (tempItems[i].suitId == tempItems[j].suitId)
                    {
                        tempItems.RemoveAt(j);
                        suit[tempItems[i].suitId]++;
                    }
                }
            }

            foreach (KeyValuePair<int, int> item in suit)
            {
                //判断count
                List<SCMindSkillTR> trs = CommonFunction.GetMindSkillTrsBySuidId(item.Key);

                foreach (SCMindSkillTR tr in trs)
                {
                    if (item.Value >= tr.amount && !string.IsNullOrEmpty(tr.mind_property_id))
                    {
                        //累加
                        string[] splitId = tr.mind_property_id.Split('|');

                        for (int i = 0; i < splitId.Length; i++)
                        {
                            string[] splitIdVal = splitId[i].Split('#');

                            int id;

                            float val;

                            if (int.TryParse(splitIdVal[0], out id) && float.TryParse(splitIdVal[1], out val))
                            {
                                if (result.ContainsKey(id))
                                {
                                    result[id] += val;
                                }
                                else
                                {
                                    result.Add(id, val);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }
    }
}
