/*
 * Turns item references from configuration into display-ready CommonItemData, and counts how many
 * of an item the player owns. GetMutiItemDataByString splits a reward string such as
 * "10#1001|5#2002#3" into entries. GetItemDataByString splits each entry on '#' and parses its
 * fields. It then hands the integers to GetItemDataByItemIdAndTypeAndNum, which picks a
 * static-data table by item type and fills names, descriptions, icons and frame resources through
 * the language and quality managers. Failed lookups come back as null; the list builder logs and
 * drops them. GetItemDataByItemIdAndType answers the ownership question separately from
 * PlayerInfoManager, and CommonItemData compares equal by item id and type.
 */
using game.main;
using System.Collections.Generic;
using fb;

/// <summary>
/// Access goes through SimpleSingleton and the class holds no fields, so every result is rebuilt
/// from the static tables and player data on each call.
/// </summary>
public class ItemDataMgr : SimpleSingleton<ItemDataMgr>
{
    #region Get Data
    /// <summary>
    /// 获取SItem数据
    /// </summary>
    public fb.SCItemTR GetSItemDataByStaticID(int staticId)
    {
        // Fetches the SCItemTR record with this id from LocalDataManager; a null lookup result
        // passes through the cast and is returned to the caller unchanged.
        return (fb.SCItemTR)LocalDataManager.getInstance().GetDataById(staticId, typeof(fb.SCItemTR));
    }

    /// <summary>
    /// Builds a CommonItemData for one item: itemType selects which static table itemId is looked
    /// up in, and the matching record's fields are translated and mapped into the result. Every
    /// branch returns null when its record is missing, and all but the default branch also log an
    /// error. num is copied into the result in most branches, but several branches override it.
    /// itemType is written onto the result after the switch.
    /// </summary>
    public CommonItemData GetItemDataByItemIdAndTypeAndNum(int itemId, int itemType, int num = 0)
    {
//        itemId = s_item中静态数据ID
//        itemType = 物品类型
//        num = 物品数量

        CommonItemData itemData = new CommonItemData();
        
        // C# rejects duplicate case labels, so each ITEM_TYPE member used below differs from all
        // the numeric literals in the first group.
        switch (itemType)
        {
            // All of these numeric types read an SCItemTR record from SItemMgr and share one
            // mapping, with extra handling for chip types.
            case 43:
            case 45:
            case 46:
            case 47:
            case 49:
            case 56:
            case 58:
            case 23:
            case 24:
            case 26:
            case 28:
            case 30:
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 10:
            case 14:
            case 17:
            case 57:
                fb.SCItemTR temp = SItemMgr.Instance.GetItemDataById(itemId);
                if (temp != null)
                {
                    itemData.itemid = itemId;
                    itemData.icon = temp.icon;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp.name);
                    itemData.shortInfo = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp.short_info);
                    itemData.quality = SQualityMgr.Instance.GetItemFrameBG(temp.quality_type_id);
					itemData.rateType =  temp.quality_type_id;
                    // is_show_in_bag uses 0 to mean shown, so 0 maps to true and any other value
                    // maps to false.
                    itemData.isShowInBag = temp.is_show_in_bag == 0 ? true : false;
                    itemData.sellInfo = temp.selling_rate;
                    // Both the chip frame and the suit frame start from the item chip frame for
                    // the quality; type 14 replaces both of them below.
                    itemData.chipQuality = SQualityMgr.Instance.GetItemChipFrame(temp.quality_type_id);
                    itemData.suitFram = SQualityMgr.Instance.GetItemChipFrame(temp.quality_type_id);
                    // The chip test reads the record's own item_type_id, not the itemType
                    // argument. A record of type 14 or 58 is flagged as a chip whatever type the
                    // caller passed.
                    if (temp.item_type_id == 14 || temp.item_type_id == 58)
                    {
                        itemData.isChip = true;
                    }
                    else {
                        itemData.isChip = false;
                    }
                    // Type 14 alone gets the chip and hero frame set and keeps '#' in its
                    // description; every other type here has each '#' turned into a line break.
                    if (temp.item_type_id == 14)
                    {
                        itemData.chipQuality = SQualityMgr.Instance.GetChipFrame(temp.quality_type_id);
                        itemData.quality = SQualityMgr.Instance.GetHeroItemFrame(temp.quality_type_id);
                        itemData.suitFram = SQualityMgr.Instance.GetChipFrame(temp.quality_type_id);
                        itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp.info);
                    }
                    else
                    {
                        itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp.info).Replace("#", "\n");
                    }
                    
                    itemData.isHero = false;
                }
                else
                {
                    Debuger.LogError(string.Format("s_item中{0}不存在", itemId));
                    return null;
                }
                // num is stored exactly as given, including 0.
                itemData.num = num;
                break;
            // Box types read SCBoxTR, and their frame comes from GetEquipFrame rather than the
            // item frame used for SCItemTR records.
            case (int)ITEM_TYPE.BOX:
            case (int)ITEM_TYPE.BOX1:
                fb.SCBoxTR temp3 = (fb.SCBoxTR)LocalDataManager.getInstance().GetDataById(itemId, typeof(fb.SCBoxTR));
                if (temp3 != null)
                {
                    itemData.itemid = itemId;
                    itemData.icon = temp3.icon;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp3.name);
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp3.des).Replace("#", "\n");
					itemData.quality = SQualityMgr.Instance.GetEquipFrame(temp3.quality_type);
                    itemData.isChip = false;
                    itemData.isHero = false;
                }
                else
                {
                    Debuger.LogError(string.Format("s_box{0}不存在", itemId));
                    return null;
                }
                itemData.num = num;
                break;
            case (int)ITEM_TYPE.YAOFU:
                fb.SCYaofuTR temp4 = (fb.SCYaofuTR)LocalDataManager.getInstance().GetDataById(itemId, typeof(fb.SCYaofuTR));
                if (temp4 != null)
                {
                    itemData.itemid = itemId;
                    itemData.icon = temp4.icon;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp4.name);
                    // The count is fixed at 1 here regardless of num.
                    itemData.num = 1;
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp4.short_des).Replace("#", "\n");
                    // des and shortInfo both come from short_des, but only des gets '#' turned
                    // into line breaks.
                    itemData.shortInfo = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp4.short_des);
                    itemData.quality = SQualityMgr.Instance.GetPrefabHeroFrameBG(temp4.quality);
                    itemData.rateType = temp4.quality;
                    itemData.isChip = false;
                    itemData.isHero = false;
                }
                else
                {
                    Debuger.LogError(string.Format("s_yaofu = {0}不存在", itemId));
                    return null;
                }
                break;
            case (int)ITEM_TYPE.HERO:
                fb.SCHeroTR temp5 = SHeroMgr.Instance.GetHeroDataById(itemId);

                // A num of 0 is treated as one hero, so num 0 gives 1 and num 3 gives 3. This is
                // set before the record check, but a missing record still makes the method return
                // null.
                if (num != 0)
                {
                    itemData.num = num;
                }
                else
                {
                    itemData.num = 1;
                }
                
                if (temp5 != null)
                {
                    itemData.itemid = itemId;
                    // With no hero_icon configured, the icon name is built from the hero id; for
                    // example, id 1005 gives "i_h3_1005".
                    if (string.IsNullOrEmpty(temp5.hero_icon))
                    {
                        itemData.icon = string.Format("i_h3_{0}", temp5.id);
                    }
                    else
                    {
                        itemData.icon = temp5.hero_icon;
                    }
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp5.name);
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp5.info).Replace("#", "\n");
                    itemData.shortInfo =SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp5.info);
					itemData.rateType = temp5.rate_type;
                  
                    itemData.profession = temp5.profession;

					itemData.quality = SQualityMgr.Instance.GetPrefabHeroFrameBG (temp5.rate_type); 
                    itemData.isChip = false;
                    itemData.isHero = true;
                }
                else
                {
                    Debuger.LogError(string.Format("s_hero{0}不存在", itemId));
                    return null;
                }
                break;
            case (int)ITEM_TYPE.HERONORMALHEAD:
            case (int)ITEM_TYPE.HERORARITYUNCIOMN:
                fb.SCHeadTR temp6 = (fb.SCHeadTR)LocalDataManager.getInstance().GetDataById(itemId, typeof(fb.SCHeadTR));
                // Head types always report a count of 1. It is set before the lookup, so a missing
                // record still returns null.
                itemData.num = 1;
                if (temp6 != null)
                {
                    itemData.itemid = itemId;
                    itemData.icon = temp6.head;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp6.name);
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp6.des).Replace("#", "\n");
                    itemData.shortInfo = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp6.des);
                    itemData.quality = SQualityMgr.Instance.GetItemFrameBG(temp6.quality);
                    itemData.isChip = false;
                    itemData.isHero = false;
                }
                else
                {
                    Debuger.LogError(string.Format("s_head{0}不存在", itemId));
                    return null;
                }
                break;
            case (int)ITEM_TYPE.EXPPAGOD:
                // Experience cards take their icon from hero_icon and their frame from
                // GetHeroItemFrame keyed by rate_type.
                fb.SCExpCardTR temp7 = (fb.SCExpCardTR)LocalDataManager.getInstance().GetDataById(itemId, typeof(fb.SCExpCardTR));
                if (temp7 != null)
                {
                    itemData.itemid = itemId;
                    itemData.icon = temp7.hero_icon;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp7.name);
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp7.description).Replace("#", "\n");
                    itemData.num = num;
                    itemData.shortInfo = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp7.description);
                    itemData.quality = SQualityMgr.Instance.GetHeroItemFrame(temp7.rate_type);
					itemData.rateType = temp7.rate_type;
                    itemData.isChip = false;
                    itemData.isHero = false;
                }
                else
                {
                    Debuger.LogError(string.Format("s_c_expcard{0} 不存在", itemId));
                    return null;
                }
                break;
            case (int)ITEM_TYPE.HEROSKIN:
                fb.SCHeroSkinTR temp8 = (fb.SCHeroSkinTR)LocalDataManager.getInstance().GetDataById(itemId, typeof(fb.SCHeroSkinTR));
                if (temp8 != null)
                {
                    itemData.itemid = itemId;
                    // The skin's hero is resolved only to build the icon as "i_h3_" + hero id +
                    // skin suffix; for example, hero 1005 with suffix "_2" gives "i_h3_1005_2". If
                    // the hero record is missing, the icon stays null.
                    fb.SCHeroTR m_SCHeroTR = (fb.SCHeroTR)LocalDataManager.getInstance().GetDataById(temp8.hero_id, typeof(fb.SCHeroTR));
                    if (m_SCHeroTR != null)
                    {
                        itemData.icon = string.Format("i_h3_{0}{1}", m_SCHeroTR.id, temp8.suffix);
                    }

                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp8.introduction).Replace("#", "\n");
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp8.skin_name);
                    // This value is written again with the same itemType after the switch. isChip
                    // and isHero are not set in this branch and keep their default false.
                    itemData.itemType = itemType;
                    itemData.shortInfo = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp8.introduction);
                    itemData.num = num;
                    // The frame always comes from GetItemFrameBG with the constant 5, independent
                    // of the skin record.
                    itemData.quality = SQualityMgr.Instance.GetItemFrameBG(5);
                }
                else
                {
                    Debuger.LogError(string.Format("s_c_hero_skin表中id{0}不存在", itemId));
                    return null;
                }
                break;
            case (int)ITEM_TYPE.SOUL:
                fb.SCMindTR temp9 = (fb.SCMindTR)LocalDataManager.getInstance().GetDataById(itemId, typeof(fb.SCMindTR));
                if (temp9 != null)
                {
                    // The item id is taken from the record rather than from the argument.
                    itemData.itemid = temp9.id;
                    itemData.icon = temp9.mind_icon;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp9.name);
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp9.des).Replace("#", "\n");
                    itemData.shortInfo = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp9.des);
                    // The frame is chosen by star count through Utils.LoadHeartSoulFrame1.
                    // suitFram becomes "weizhi_" plus the position; for example, position 3 gives
                    // "weizhi_3".
                    itemData.quality =Utils.LoadHeartSoulFrame1(temp9.star);
                    itemData.suitFram = string.Format("weizhi_{0}",temp9.position);
                    itemData.starCount = temp9.star;
                    itemData.rateType = 0;
                    itemData.isChip = false;
                    itemData.isHero = false;
                    itemData.num = num;
                }
                else
                {
                    Debuger.LogError(string.Format("s_c_mind表中id{0}不存在", itemId));
                    return null;
                }
                break;
            case (int)ITEM_TYPE.HEART_SOUL_SUITT:
                fb.SFMindSuitInfoTR temp10 = (fb.SFMindSuitInfoTR)LocalDataManager.getInstance().GetDataById(itemId, typeof(fb.SFMindSuitInfoTR));
                if (temp10 != null)
                {
                    // Suit entries use the record's id, a fixed GetItemFrameBG(0) frame and a
                    // rateType of 0.
                    itemData.itemid = temp10.id;
                    itemData.icon = temp10.suit_icon;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp10.suit_name);
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp10.item_des).Replace("#", "\n");
                    itemData.shortInfo = temp10.item_des;
                    itemData.quality =SQualityMgr.Instance.GetItemFrameBG(0);
                    itemData.rateType = 0;
                    itemData.isChip = false;
                    itemData.isHero = false;
                    itemData.num = num;
                }
                else
                {
                    Debuger.LogError(string.Format("s_mind_suit_info表中id{0}不存在", itemId));
                    return null;
                }
                break;
            case (int)ITEM_TYPE.HEART_SOUL_BOX:
                fb.SCMindBoxTR temp11 = (fb.SCMindBoxTR)LocalDataManager.getInstance().GetDataById(itemId, typeof(fb.SCMindBoxTR));
                if (temp11 != null)
                {
                    // The mind-box branch does not set isChip or isHero, so both keep their
                    // default false.
                    itemData.itemid = temp11.id;
                    itemData.icon = temp11.icon;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp11.name);
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp11.info);
                    itemData.shortInfo = temp11.info;
                    itemData.rateType = temp11.item_quality;
                    itemData.quality = SQualityMgr.Instance.GetItemFrameBG(temp11.item_quality);
                    itemData.num = num;
                }
                else
                {
                    Debuger.LogError(string.Format("s_b_mind_box表中id{0}不存在", itemId));
                    return null;
                }
                break;
            case (int)ITEM_TYPE.POCKET:
                fb.SCRedEnvelopeInfoTR temp12 = (fb.SCRedEnvelopeInfoTR)LocalDataManager.getInstance().GetDataById(itemId, typeof(fb.SCRedEnvelopeInfoTR));
                if (temp12 != null)
                {
                    // Red-envelope entries take the frame and rateType from the record's quality
                    // field.
                    itemData.itemid = temp12.id;
                    itemData.icon = temp12.icon;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp12.name);
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp12.des).Replace("#", "\n");
                    itemData.shortInfo = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp12.des);
                    itemData.quality =SQualityMgr.Instance.GetItemFrameBG(temp12.quality);
                    itemData.rateType = temp12.quality;
                    itemData.isChip = false;
                    itemData.isHero = false;
                    itemData.num = num;
                }
                else {
                    Debuger.LogError(string.Format("s_c_red_envelope_info表中id{0}不存在", itemId));
                    return null;
                }
            break;

            // Any other type falls back to the SCItemTR lookup with a reduced mapping: no chip or
            // hero flags, no '#' replacement in des, and itemid taken from the record. A missing
            // record returns null without logging.
            default:
                fb.SCItemTR temp14 = SItemMgr.Instance.GetItemDataById(itemId);
                if (temp14 != null)
                {
                    itemData.itemid = temp14.id;
                    itemData.icon = temp14.icon;
                    itemData.name = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp14.name);
                    itemData.des = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp14.info);
                    itemData.shortInfo = SLanguageMulityMgr.Instance.GetLanguageChValBykey(temp14.short_info);
                    itemData.quality = SQualityMgr.Instance.GetItemFrameBG(temp14.quality_type_id);
                  itemData.rateType =  temp14.quality_type_id;
                    itemData.num = num;
                    itemData.isShowInBag = temp14.is_show_in_bag == 0 ? true : false;
                    itemData.sellInfo = temp14.selling_rate;
                }
                else
                {
                    return null;
                }
                break;
        }
        itemData.itemType = itemType;
        return itemData;
    }

    /// <summary>
    /// Splits mutiStr on sign and converts each piece with GetItemDataByString. The result is never
    /// null: a split list that Utils.CollectionIsNullOrEmpty rejects yields an empty list. Pieces
    /// that fail to convert are logged with the whole input and skipped, so "10#1001|bad" yields at
    /// most one entry.
    /// </summary>
    public List<CommonItemData> GetMutiItemDataByString(string mutiStr, char sign = '|')
    {
        List<CommonItemData> CommonItembaseData = null;
        
        List<string> itemDataStrList = Utils.ConventString2ListBySplitSign(mutiStr, sign);

        if (Utils.CollectionIsNullOrEmpty(itemDataStrList))
        {
            CommonItembaseData = new List<CommonItemData>();
            return CommonItembaseData;
        }

        CommonItembaseData = new List<CommonItemData>();

        int i = 0;
        int li = itemDataStrList.Count;

        for (; i < li; i++)
        {
            CommonItemData tmp = GetItemDataByString(itemDataStrList[i]);
            if (tmp == null)
            {
                Debuger.LogError(string.Format("奖励数据拼写错误！请检查 {0}", mutiStr));
                continue;
            }

            CommonItembaseData.Add(tmp);
        }

        return CommonItembaseData;
    }

    /// <summary>
    /// Parses one entry of '#'-separated integers: field 0 goes to num, field 1 to itemId and field
    /// 2, when present, to type. Any further fields are ignored. Null, empty or single-field input
    /// is logged and yields null. Fields that fail to parse become 0 through ConverToInt, so
    /// "x#1001" still proceeds with num 0.
    /// </summary>
    public CommonItemData GetItemDataByString(string info)
    {
        if (string.IsNullOrEmpty(info))
        {
            Debuger.LogError(" GetItemDataByString  info  is null! ");
            return null;
        }

        string[] strArr = info.Split('#');
        if (strArr.Length < 2)
        {
            Debuger.LogError(" GetItemDataByString  intList Count < 2 :  " + info);
            return null;
        }

        int itemId = 0;
        int num = 0;
        // type stays 0 for two-field entries, and 0 is one of the types resolved through SCItemTR
        // by GetItemDataByItemIdAndTypeAndNum.
        int type = 0;

        if (strArr.Length == 2)
        {
            num = ConverToInt(strArr[0]);
            itemId = ConverToInt(strArr[1]);
        }
        else
        {
            num = ConverToInt(strArr[0]);
            itemId = ConverToInt(strArr[1]);
            type = ConverToInt(strArr[2]);
        }

        // A null result from the lookup is returned unchanged, which GetMutiItemDataByString
        // treats as a malformed entry.
        return GetItemDataByItemIdAndTypeAndNum(num, type, itemId);
    }

    /// <summary>
    /// Returns the parsed value, or 0 after logging when s is null or not a valid int. Callers
    /// cannot tell a bad field from a literal 0.
    /// </summary>
    public int ConverToInt(string s)
    {
        int result = 0;
        if (!int.TryParse(s, out result))
        {
            Debuger.LogError(string.Format("int解析错误   {0}", s));
        }
        return result;
    }

    /// <summary>
    /// 获得玩家拥有道具的数量
    /// </summary>
    /// <returns>The item data by item identifier and type.</returns>
    /// <param name="itemId">Item identifier.</param>
    /// <param name="itemType">
    /// ITEM_TYPE
    /// </param>
    //角色面板物品数量判断
    public int GetItemDataByItemIdAndType(int itemId, int itemType = 0)
    {
        // Counts the player's holdings of one item, with itemType choosing the data source in
        // PlayerInfoManager. The starting 0 is the answer for unhandled types, for both head types
        // and for BOX.
        int itemNumber = 0;

        switch (itemType)
        {
            // These numeric types are counted by item id from the player's item store. This list
            // is not the same as the one used when building display data; type 26, for example, is
            // absent here and falls to the default 0.
            case 23:
            case 24:
            case 25:
            case 28:
            case 30:
            case 43:
            case 45:
            case 46:
            case 47:
            case 49:
            case 53:
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 10:
            case 14:
            case 57:
            case 56:
            case 58:
            case 59:
                itemNumber = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(itemId);
                break;

            // Type 17 reports the player's current stamina cast to int, not an item count.
            case 17:
                itemNumber = (int)SimpleSingleton<PlayerInfoManager>.Instance.CurrentStamina;
                break;
            case (int)ITEM_TYPE.TREASURE:
                itemNumber = SimpleSingleton<PlayerInfoManager>.Instance.GetItemEquipCountByStaticId(itemId);
                break;

            case (int)ITEM_TYPE.BOX:
                itemNumber = 0;
                break;

            case (int)ITEM_TYPE.YAOFU:
                // Each yaofu is a separate entry, so the count is the number of entries whose
                // StaticId matches. A null list gives 0.
                List<ItemYaoFuData> tempYaofuList = SimpleSingleton<PlayerInfoManager>.Instance.GetItemYaoFuDataAll();
                if (tempYaofuList != null)
                {
                    for (int i = 0; i < tempYaofuList.Count; i++)
                    {
                        if (tempYaofuList[i].StaticId == itemId)
                        {
                            itemNumber += 1;
                        }
                    }
                }
                break;

            case (int)ITEM_TYPE.HERO:
                // Counts hero instances with this static id by the size of the list
                // PlayerInfoManager returns.
                itemNumber = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroDetailByStaticId(itemId).Count;
                break;

            case (int)ITEM_TYPE.HERONORMALHEAD:
            case (int)ITEM_TYPE.HERORARITYUNCIOMN:
                break;

            case (int)ITEM_TYPE.EXPPAGOD:
                // Fodder entries carry their own stack size, so the ItemCount values of matching
                // entries are summed; for example, stacks of 5 and 3 give 8.
                List<ItemFodderData> tempFodderList = SimpleSingleton<PlayerInfoManager>.Instance.GetItemFodderDataAll();
                if (tempFodderList != null)
                {
                    for (int i = 0; i < tempFodderList.Count; i++)
                    {
                        if (tempFodderList[i].StaticId == itemId)
                        {
                            itemNumber += tempFodderList[i].ItemCount;
                        }
                    }
                }
                break;
            case (int)ITEM_TYPE.HEROSKIN:
                // Walks every key of heroSkinDic and counts skins across all heroes whose SkinTid
                // matches and whose State is not 2.
                System.Collections.IDictionaryEnumerator dic_enum = SimpleSingleton<PlayerInfoManager>.Instance.heroSkinDic.GetEnumerator();
                while (dic_enum.MoveNext())
                {
                    List<HeroSkinData> tmp_heroSkin = SimpleSingleton<PlayerInfoManager>.Instance.heroSkinDic[(int)dic_enum.Key];
                    for (int i = 0; i < tmp_heroSkin.Count; i++)
                    {
                        if (tmp_heroSkin[i].SkinTid == itemId && tmp_heroSkin[i].State != 2)
                        {
                            itemNumber += 1;
                        }
                    }
                }
                break;
            case (int)ITEM_TYPE.SOUL:
                // Each soul-sea entry counts once when its templateId matches itemId.
                List<SoulSeaItemData> soulsealist = SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAllItems();
                for (int i = 0; i < soulsealist.Count; i++)
                {
                    if (soulsealist[i].templateId == itemId)
                    {
                        itemNumber += 1;
                    }
                }
                break;
            case (int)ITEM_TYPE.HEART_SOUL_SUITT:
                itemNumber = Utils.GetHeartSoulCountOfTheSuit(itemId);
                break;
            case (int)ITEM_TYPE.POCKET:
                // The red-envelope count comes from BagDataObj and does not depend on itemId.
                itemNumber = SimpleSingleton<PlayerInfoManager>.Instance.BagDataObj.GetChatRedOverlap();
                break;
            default:
                break;
        }

        return itemNumber;
    }

    #endregion
}

/// <summary>
/// 通用得到的数据
/// </summary>
public class CommonItemData
{
    /// <summary>
    /// 非解析内容
    /// </summary>
    public int itemType;

    /// <summary>
    /// 实例id
    /// </summary>
    public string idDyn;
    /// <summary>
    /// s_item中静态数据ID
    /// </summary>
    public int itemid;
    /// <summary>
    /// 图标名（晒资源的图标）
    /// </summary>
    public string icon;
    /// <summary>
    /// 数量
    /// </summary>
    public int num;
    /// <summary>
    /// 物品边框资源
    /// </summary>
    public string quality;

    /// <summary>
    /// 芯片框资源
    /// </summary>
    public string chipQuality;
    /// <summary>
    /// 套装框资源
    /// </summary>
    public string suitFram;

    /// <summary>
    /// 几星
    /// </summary>
    public int starCount;

    /// <summary>
    /// 名称
    /// </summary>
    public string name;
    /// <summary>
    /// 物品描述
    /// </summary>
    public string des;
    /// <summary>
    /// 功能描述
    /// </summary>
    public string shortInfo;

    /// <summary>
    /// 芯片标记
    /// </summary>
    public bool isChip;
    /// <summary>
    /// 英雄标记
    /// </summary>
    public bool isHero;

    /// <summary>
    /// 英雄职业
    /// </summary>
    public int profession;
	/// <summary>
	/// 英雄和碎片品阶
	/// </summary>
	public int rateType;
	/// <summary>
	/// 是否是其他途径获得英雄
	/// </summary>
	public bool isFirst;

	/// <summary>
	/// Filled from selling_rate by the SCItemTR branches only; other types leave it null.
	/// </summary>
	public string sellInfo;

    /// <summary>
    /// Only the SCItemTR branches overwrite this field, so every other type keeps true.
    /// </summary>
    public bool isShowInBag = true;  //宝箱是否显示在背包中,现专门给宝箱用

    public CommonItemData()
    {
    }

    #region 复写方法 直接从Dictionary里取值的时候必须要重写Equals和GetHashCode方法
    /// <summary>
    /// Equality looks only at itemid and itemType. Two results for the same item with different num
    /// or text are equal, and a dictionary keyed by CommonItemData treats them as one key.
    /// </summary>
    public override bool Equals(object obj)
    {
        var other = obj as CommonItemData;
        if (other == null) return false;
        if (itemid != other.itemid) return false;
        if (itemType != other.itemType) return false;
        return true; ;
    }

    /// <summary>
    /// Combines the same two fields Equals uses, so equal objects always get equal hashes; for
    /// example, itemid 2 with itemType 3 gives 794 ^ 3 = 793. Large ids wrap around in the default
    /// unchecked context.
    /// </summary>
    public override int GetHashCode()
    {
        return (itemid * 397) ^ itemType;
    }
    #endregion
}
