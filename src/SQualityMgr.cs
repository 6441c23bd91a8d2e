/*
 * Maps a quality level to UI sprite names and labels taken from the SFQualityTR table. LoadData
 * builds a cache keyed by each row's quality on first use. Every quality getter goes through
 * GetFrameByQuality, which triggers that load, and returns a fixed fallback name when no row has
 * the quality. GetheroProfession ignores the table and maps a profession number straight to a
 * language entry.
 */
using UnityEngine;
using System.Collections;
using fb;
public class SQualityMgr : DBAbstract 
{
    private bool isLoad = false;
    /// <summary>
    /// Unlike the other managers, this cache is created up front and rebuilt from the raw table.
    /// Its keys are therefore quality values, not the keys the table came with.
    /// </summary>
    private Hashtable cache = new Hashtable();
    private static SQualityMgr instance=null;
    public SQualityMgr() { }
    public static SQualityMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance=new SQualityMgr();
            }
            return instance;
        }
    }
    public override void LoadData()
    {
        if (!isLoad)
        {
            // Clearing first matters if an earlier load threw partway through. isLoad is still
            // false in that case, and the retry must not run into keys that were already added.
            cache.Clear();
            Hashtable data = LocalDataManager.getInstance().GetDatas(typeof(SFQualityTR));
            foreach (DictionaryEntry item in data)
            {
                // The as cast yields null for any entry that is not an SFQualityTR, and such
                // entries are skipped.
                SFQualityTR tr = item.Value as SFQualityTR;
                if (tr != null)
                {
                    
                    // Hashtable.Add throws ArgumentException on a duplicate quality. That aborts
                    // the load before isLoad is set.
                    cache.Add(tr.quality, tr);
                }
            }
            isLoad = true;
        }
    }
    /// <summary>
    /// 通过品阶获取对应的边框
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public SFQualityTR GetFrameByQuality(int _quality)
    {
        LoadData();
        if (cache.ContainsKey(_quality)) {
            return cache[_quality] as SFQualityTR;
        }
        return null;
    }  
    /// <summary>
    /// 根据品阶获取装备边框
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetEquipFrame(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.equip_frame;
        }
        // Used only when no row has this quality. A row whose equip_frame is null still returns
        // null.
        return "ui_equip_single_bg_palegreen";
    }
    /// <summary>
    /// Reads chip_frame. GetItemChipFrame below has the same fallback but reads item_chip.
    /// </summary>
    public string GetChipFrame(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.chip_frame;
        }
        return "ui_equipchipframe_bai";
    }
    public string GetItemChipFrame(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.item_chip;
        }
        return "ui_equipchipframe_bai";
    }

    /// <summary>
    /// 职业英雄列表预制体背景
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetPrefabHeroFrameBG(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.prefab_hero_frame;
        }
        // Logs only when the row is missing, then returns the same fallback as GetEquipFrame.
        Debuger.Log("没有找到对应的卡牌职业背景,请检查数据库", string.Empty);
        return "ui_equip_single_bg_palegreen";
    }
    /// <summary>
    /// 职业英雄Item边框
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetHeroItemFrame(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.hero_item_frame;
        }
        return "ui_equip_single_bg_palegreen";
    }
    /// <summary>
    /// 通过品阶获取对用的头身
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetCardBG(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.hero_frame;
        }
        return "ui_frame_hui";
    }
    public string GetGachaCardBG(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.gacha_quality_fram;
        }
        return "i_hero_from_N";
    }
    /// <summary>
    /// 根据品阶获取装备类型名
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetEquipTypeName(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.equip_quality_name;
        }
        // Here the fallback is a string looked up by key in the language table, not a fixed sprite
        // name.
        return SLanguageChMgr.Instance.GetLanguageChValBykey(802);
    }
    /// <summary>
    /// 根据品阶获取icon遮罩
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetIconMaskName(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.icon_mask;
        }
        return "ui_icon_mask_hui";
    }
    /// <summary>
    /// 卡牌职业背景底
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetCardProfessionBG(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.hero_profession_bg;
        }
        return "ui_di_hui";
    }
    /// <summary>
    /// Uses neither the quality table nor LoadData. The profession number picks a language key
    /// directly, and the keys do not follow profession order: for example, 3 gives key 147 and 4
    /// gives 145. Any number outside 1 to 5, including 0, gets key 1503.
    /// </summary>
    public string GetheroProfession(int _profession)
    {
        switch (_profession)
        {
            case 1:
                return SLanguageChMgr.Instance.GetLanguageChValBykey(143);
            case 2:
                return SLanguageChMgr.Instance.GetLanguageChValBykey(144);
            case 3:
                return SLanguageChMgr.Instance.GetLanguageChValBykey(147);
            case 4:
                return SLanguageChMgr.Instance.GetLanguageChValBykey(145);
            case 5:
                return SLanguageChMgr.Instance.GetLanguageChValBykey(146);
            default:
                return SLanguageChMgr.Instance.GetLanguageChValBykey(1503);
        }
    }
    /// <summary>
    /// 获取物品背景
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetItemFrameBG(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.item_frame;
        }
        // Logs the same message as GetPrefabHeroFrameBG when the row is missing.
        Debuger.Log("没有找到对应的卡牌职业背景,请检查数据库", string.Empty);
        return "ui_equip_single_bg_palegreen";
    }
    /// <summary>
    /// 获取英雄属性图标背景
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetHeroPropertyIcon(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.hero_first_property_fram;
        }
        return "dyan_yls_d";
    }
    /// <summary>
    /// 获取卡牌信息界面左右背景
    /// </summary>
    /// <param name="_quality"></param>
    /// <param name="_type"></param>
    /// <returns></returns>
    public string GetHeroCardInfoBg(int _quality, int _type)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        string str = string.Empty;
        if (tr != null)
        {
            if (_type == 0)
            {
                str = tr.card_info_bg_left;
            }
            else
            {
                str = tr.card_info_bg_right;
            }
        }
        return str;
    }
    /// <summary>
    /// 获取英雄战力背景
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetHeroFightIconBG(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.fight_icon_bg;
        }
        return "ui_g_zd_1";
    }
    /// <summary>
    /// 获取英雄战力背景前景
    /// </summary>
    /// <param name="_quality"></param>
    /// <returns></returns>
    public string GetHeroFightIconFront(int _quality)
    {
        SFQualityTR tr = GetFrameByQuality(_quality);
        if (tr != null)
        {
            return tr.fight_icon_bg_front;
        }
        return "ui_g_zd_2";
    }
}
