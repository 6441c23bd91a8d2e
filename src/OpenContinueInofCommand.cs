/*
 * Builds the reward summary for a run of continuous battles and sends it on. It restores the
 * battle time scale, then reads three collections that BattleFieldManager accumulated: item
 * awards, minds grouped by key, and a second item collection. Each recognised entry becomes a
 * UILayoutBattleSetting.AwardItemData filled from the hero, item, equip, exp-card and quality
 * tables. The three groups are appended in that order to one list, which is packed with an open
 * type from GetOpenType into a Note_C_Info and sent as notification 0x77.
 */
using SOLRAZO.Battle;
using fb;
using ProtoBuf;
using com.drarilia.xianxia.protocols.proto;
using System;
using System.Collections.Generic;

public class OpenContinueInofCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        Singleton<BattleFieldManager>.Instance.RecoverTimeScale();
        // The cast expects the body to be a BattleResult, which is only used to choose the open
        // type at the end.
        BattleResult body = (BattleResult) note.Body;
        Dictionary<int, BagUpdateIndication.Item> continusBattleAwards = Singleton<BattleFieldManager>.Instance.ContinusBattleAwards;
        Dictionary<int, List<BagUpdateIndication.Mind>> continusBattleMinds = Singleton<BattleFieldManager>.Instance.ContinusBattleMinds;
        Dictionary<int, BagUpdateIndication.Item> continusBattleAHItems = Singleton<BattleFieldManager>.Instance.ContinusBattleAHItems;
        Note_C_Info info = new Note_C_Info();
        List<UILayoutBattleSetting.AwardItemData> awardList = new List<UILayoutBattleSetting.AwardItemData>();
        using (Dictionary<int, BagUpdateIndication.Item>.Enumerator enumerator = continusBattleAwards.GetEnumerator())
        {
            KeyValuePair<int, BagUpdateIndication.Item> current;
            while (enumerator.MoveNext())
            {
                current = enumerator.Current;
                // The item type picks the table used for the lookup. Types not listed in any case
                // fall out of the switch and add nothing to the list.
                switch (current.Value.itemType)
                {
                    case 0x22:
                    {
                        SCHeroTR heroDataById = SHeroMgr.Instance.GetHeroDataById(current.Value.templateId);
                        // A missing hero row is logged and the entry skipped, so the list can end
                        // up shorter than the dictionary.
                        if (heroDataById == null)
                        {
                            Debuger.Log(string.Format("SHero表中并无ID为{0}的物品数据", current.Value.templateId), string.Empty);
                            break;
                        }
                        UILayoutBattleSetting.AwardItemData heroAward = new UILayoutBattleSetting.AwardItemData {
                            id = current.Value.templateId,
                            num = current.Value.overlap,
                            frame = SQualityMgr.Instance.GetPrefabHeroFrameBG(heroDataById.rate_type)
                        };
                        // Without a configured icon, the icon name is built from the hero id, e.g.
                        // id 1001 gives i_h3_1001.
                        if (!string.IsNullOrEmpty(heroDataById.hero_icon))
                        {
                            heroAward.icon = heroDataById.hero_icon;
                        }
                        else
                        {
                            heroAward.icon = string.Format("i_h3_{0}", heroDataById.id);
                        }
                        heroAward.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(heroDataById.name);
                        heroAward.suiStr = SQualityMgr.Instance.GetChipFrame(heroDataById.rate_type);
                        awardList.Add(heroAward);
                        break;
                    }
                    // All these item types read the general item table, and each takes its frame
                    // and chip frame from the item's quality.
                    case 0x17:
                    case 0x18:
                    case 0x1c:
                    case 30:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 10:
                    case 0x2b:
                    case 0x2d:
                    case 0x2e:
                    case 0x2f:
                    case 14:
                    case 0x11:
                    {
                        SCItemTR itemDataById = SItemMgr.Instance.GetItemDataById(current.Value.templateId);
                        if (itemDataById == null)
                        {
                            Debuger.Log(string.Format("SItemn表中并无ID为{0}的物品数据，请把过甩给策划", current.Value.templateId), string.Empty);
                            break;
                        }
                        UILayoutBattleSetting.AwardItemData itemAward = new UILayoutBattleSetting.AwardItemData {
                            id = current.Value.templateId,
                            num = current.Value.overlap,
                            frame = SQualityMgr.Instance.GetEquipFrame(itemDataById.quality_type_id),
                            icon = itemDataById.icon,
                            name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(itemDataById.name),
                            suiStr = SQualityMgr.Instance.GetChipFrame(itemDataById.quality_type_id)
                        };
                        // Item type 14 is the only one that sets isSui on the award.
                        if (itemDataById.item_type_id == 14)
                        {
                            itemAward.isSui = true;
                        }
                        else
                        {
                            itemAward.isSui = false;
                        }
                        awardList.Add(itemAward);
                        break;
                    }
                    case 0x1a:
                    {
                        SCEquipTR equipDataById = SEquipMgr.Instance.GetEquipDataById(current.Value.templateId);
                        // A missing equip row is logged as an error rather than a plain log line,
                        // and nothing is added.
                        if (equipDataById == null)
                        {
                            Debuger.LogError(string.Format("没有该装备 id = {0}", current.Value.templateId));
                        }
                        else
                        {
                            // Equip awards set no suiStr or isSui, so those fields keep their
                            // defaults.
                            UILayoutBattleSetting.AwardItemData equipAward = new UILayoutBattleSetting.AwardItemData {
                                id = current.Value.templateId,
                                num = current.Value.overlap,
                                name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(equipDataById.name),
                                icon = equipDataById.icon,
                                frame = SQualityMgr.Instance.GetEquipFrame(equipDataById.quality)
                            };
                            awardList.Add(equipAward);
                            Debuger.Log("现在获取 的是装备", string.Empty);
                        }
                        break;
                    }
                    case 0x30:
                    {
                        // Exp cards come from the generic local data store, looked up by id and
                        // type, and use the hero frame for their rate.
                        SCExpCardTR expCard = (SCExpCardTR) LocalDataManager.getInstance().GetDataById(current.Value.templateId, typeof(SCExpCardTR));
                        if (expCard == null)
                        {
                            Debuger.LogError(string.Format("没有经验卡 id = {0}", current.Value.templateId));
                        }
                        else
                        {
                            UILayoutBattleSetting.AwardItemData expCardAward = new UILayoutBattleSetting.AwardItemData {
                                id = current.Value.templateId,
                                num = current.Value.overlap,
                                name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(expCard.name),
                                icon = expCard.hero_icon,
                                frame = SQualityMgr.Instance.GetPrefabHeroFrameBG(expCard.rate_type)
                            };
                            awardList.Add(expCardAward);
                        }
                        break;
                    }
                }
            }
        }
        // Minds are grouped per key, and each group becomes one award.
        using (Dictionary<int, List<BagUpdateIndication.Mind>>.Enumerator mindEnumerator = continusBattleMinds.GetEnumerator())
        {
            UILayoutBattleSetting.AwardItemData item;
            while (mindEnumerator.MoveNext())
            {
                item = new UILayoutBattleSetting.AwardItemData();
                // The star level is fixed at 50, so the lookup key depends only on the dictionary
                // key and the group size. For example, key 7 with three minds gives 7#3#50.
                int starLevel = 50;
                int key = mindEnumerator.Current.Key;
                int mindCount = mindEnumerator.Current.Value.Count;
                string itemKey = string.Format("{0}#{1}#{2}", key, mindCount, starLevel);
                CommonItemData itemDataByString = SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByString(itemKey);
                // If no item matches the key string, the award is still added with all fields at
                // their defaults, so the list keeps one entry per group.
                if (itemDataByString != null)
                {
                    item.icon = itemDataByString.icon;
                    item.des = itemDataByString.des;
                    item.frame = itemDataByString.quality;
                    item.name = itemDataByString.name;
                    item.awardType = itemDataByString.itemType;
                    item.id = itemDataByString.itemid;
                    item.suitFram = itemDataByString.suitFram;
                    item.start = itemDataByString.starCount;
                }
                awardList.Add(item);
            }
        }
        using (Dictionary<int, BagUpdateIndication.Item>.Enumerator itemEnumerator = continusBattleAHItems.GetEnumerator())
        {
            while (itemEnumerator.MoveNext())
            {
                KeyValuePair<int, BagUpdateIndication.Item> current = itemEnumerator.Current;
                UILayoutBattleSetting.AwardItemData item = new UILayoutBattleSetting.AwardItemData();
                // Here exp cards (type 0x30) are looked up in the local data store and every other
                // type in the item table, so no entry is skipped by type.
                if (current.Value.itemType == 0x30)
                {
                    SCExpCardTR expCard = (SCExpCardTR) LocalDataManager.getInstance().GetDataById(current.Value.templateId, typeof(SCExpCardTR));
                    if (expCard != null)
                    {
                        item.frame = SQualityMgr.Instance.GetHeroItemFrame(expCard.rate_type);
                        item.rate = expCard.rate_type;
                        item.icon = expCard.hero_icon;
                        item.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(expCard.description);
                        item.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(expCard.name);
                        item.awardType = current.Value.itemType;
                    }
                    else
                    {
                        // A missing row is logged, but the entry is still added with only num and
                        // id filled in below.
                        Debuger.LogError(string.Format("没有该材料卡 id = {0}", current.Value.templateId));
                    }
                }
                else
                {
                    SCItemTR itemDataById = SItemMgr.Instance.GetItemDataById(current.Value.templateId);
                    if (itemDataById != null)
                    {
                        item.frame = SQualityMgr.Instance.GetItemFrameBG(itemDataById.quality_type_id);
                        item.rate = itemDataById.quality_type_id;
                        item.icon = itemDataById.icon;
                        // Descriptions use ## as a line-break marker, and each one is replaced
                        // with a newline.
                        item.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(itemDataById.info).Replace("##", "\n");
                        item.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(itemDataById.name);
                        item.awardType = itemDataById.item_type_id;
                        if (itemDataById.item_type_id == 14)
                        {
                            item.isSui = true;
                            item.suiStr = SQualityMgr.Instance.GetChipFrame(itemDataById.quality_type_id);
                        }
                    }
                    else
                    {
                        Debuger.LogError(string.Format("没有该物品 id = {0}", current.Value.templateId));
                    }
                }
                // Count and id come straight from the bag entry. They are set after the lookup, so
                // they are present even when the table row is missing.
                item.num = current.Value.overlap;
                item.id = current.Value.templateId;
                awardList.Add(item);
            }
        }
        // The open type is chosen only after all awards are collected, and both parts travel in
        // one Note_C_Info.
        info.type = this.GetOpenType(body);
        info.awards = awardList;
        FacadeManager.Instance.SendNotification(0x77, info);
    }

    private CI_OpenType GetOpenType(BattleResult result)
    {
        // Every branch below assigns a value, so this initial one is always overwritten.
        CI_OpenType openType = CI_OpenType.TYPE_BATTLE_END_WIN;
        // Fight type 0x20 is always reported as a win, whatever the result. Otherwise a win, an
        // energy shortage and a ticket shortage each map to their own type, and any other result
        // counts as a failure.
        if (SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType == 0x20)
        {
            openType = CI_OpenType.TYPE_BATTLE_END_WIN;
        }
        else if (result == BattleResult.WIN)
        {
            openType = CI_OpenType.TYPE_BATTLE_END_WIN;
        }
        else if (result == BattleResult.ENEGRY_NOT_ENOUGH)
        {
            openType = CI_OpenType.TYPE_BATTLE_ENERGY_NOT_ENOUGH;
        }
        else if (result == BattleResult.TICKETS_NOT_ENOUCH)
        {
            openType = CI_OpenType.TYPE_BATTLE_TICKETS_NOT_ENOUGH;
        }
        else
        {
            openType = CI_OpenType.TYPE_BATTLE_END_FAIL;
        }
        return openType;
    }
}
