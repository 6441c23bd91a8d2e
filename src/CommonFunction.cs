/*
 * Static lookups over configuration tables held by LocalDataManager. Each method fetches one table
 * as a Hashtable keyed by row id, or as an array, then scans or indexes it and turns the matching
 * rows into a number, string or filtered list. The values cover hero experience and levels, gacha
 * prices, star bonuses, skins, localized text and the mind-system tables. No method keeps state
 * between calls, so the tables must be loaded before any lookup runs. Most methods fall back to 0,
 * an empty string or an empty list, but GetAllHero returns null instead.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using fb;

/// <summary>
/// Holds only static helpers and no fields, so callers never construct it.
/// </summary>
public class CommonFunction
{
    /// <summary>
    /// 通过id获取英雄经验表
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static int GetHeroExpLevelDataById(int id,int _rate,float _addExp)
    {
        //通过表名拿到数据
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroExpLevelTR));
        //遍历找到对应key的数据
        if (null != ht)
        {
            // A linear scan over the id field rather than a key lookup; the first row whose id
            // matches is used.
            IDictionaryEnumerator enu = ht.GetEnumerator();
            while (enu.MoveNext())
            {
                //拿到经验表
                SCHeroExpLevelTR expTr = (SCHeroExpLevelTR)enu.Value;
                //拿到表里的经验
                if (id == expTr.id)
                {
                    int exp = 0;
                    // _rate picks which rarity column supplies the base experience; a rate outside
                    // 1 to 5 leaves exp at 0, so the method returns 0 for that row.
                    switch (_rate)
                    {
                        case 1:
                            exp = expTr.hero_exp_n;
                            break;
                        case 2:
                            exp = expTr.hero_exp_r;
                            break;
                        case 3:
                            exp = expTr.hero_exp_sr;
                            break;
                        case 4:
                            exp = expTr.hero_exp_ssr;
                            break;
                        case 5:
                            exp = expTr.hero_exp_ssr;
                            break;
                        default:
                            break;
                    }
                    // The bonus is a fraction added to 1 and the product is truncated toward zero:
                    // base 100 with _addExp 0.25 gives 125, and base 7 with 0.5 gives (int)10.5 =
                    // 10.
                    exp = (int)(exp * (1.0f + _addExp));
                    return exp;
                }
            }
        }
        // Reached when the table is missing or no row has this id.
        return 0;
    }

    /// <summary>
    /// 获取所有英雄id
    /// </summary>
    /// <returns></returns>
    public static List<int> GetAllHero()
    {
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SFHeroHandbookTR));
        // Stays null unless the table has at least one row, so callers must check for null rather
        // than for an empty list.
        List<int> _idList = null;
        if (null != ht && ht.Count > 0)
        {
            _idList = new List<int>();
            foreach (DictionaryEntry entry in ht)
            {
                // Keys are cast to int, so this only works if the handbook table is keyed by int
                // ids.
                _idList.Add((int)entry.Key);
            }
        }
        return _idList;
    }

    /// <summary>
    /// Finds the highest level whose need_exp threshold the given experience reaches, so the order
    /// of the table does not matter.
    /// </summary>
    public static int GetLevelByExp(int exp)
    {
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroLevelUpTR));
        int level = 0;
        if (null != ht)
        {
            IDictionaryEnumerator enu = ht.GetEnumerator();
            while (enu.MoveNext())
            {
                SCHeroLevelUpTR LevelUP = (SCHeroLevelUpTR)enu.Value;
                // Take rows (level 1, need 0), (2, 100) and (3, 250). Exp 180 passes the first two
                // thresholds, so the largest level kept is 2. Exp below every threshold returns 0.
                if (exp >= LevelUP.need_exp)
                {
                    if (level < LevelUP.level)
                    {
                        level = LevelUP.level;
                    }
                }
            }
        }
        return level;
    }
    /// <summary>
    /// 获取抽卡的消耗
    /// </summary>
    /// <returns></returns>
    public static int GetHeroRandGetCost(int _type)
    {
        // Scans the gacha type table for the row whose type matches, then reads the second
        // '#'-separated field of cost_item.
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroRandTypeTR));
        if (null != ht)
        {
            if (ht.Count > 0)
            {
                IDictionaryEnumerator enumertor = ht.GetEnumerator();
                while (enumertor.MoveNext())
                {
                    // The 'as' cast turns a row of another type into null, and that row is then
                    // skipped instead of throwing.
                    SCHeroRandTypeTR randType = enumertor.Value as SCHeroRandTypeTR;
                    if (null != randType)
                    {
                        if (randType.type == _type)
                        {
                            if (!string.IsNullOrEmpty(randType.cost_item))
                            {
                                // cost_item is parsed as '#'-separated integers, so "3#50" yields
                                // 50 here. A string with fewer than two fields or a non-numeric
                                // part throws instead of returning 0.
                                string[] strArray = randType.cost_item.Split('#');
                                return int.Parse(strArray[1]);
                            }
                        }
                    }
                }
            }
        }
        // Zero covers a missing table, no matching type, or an empty cost_item.
        return 0;
    }
    /// <summary>
    /// 获取抽卡的钻石价格
    /// </summary>
    /// <param name="_type"></param>
    /// <returns></returns>
    public static int GetHeroRandGetMoney(int _type)
    {
        // Same scan as GetHeroRandGetCost, but it returns the first '#' field of cost_item, so
        // "3#50" yields 3.
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroRandTypeTR));
        if (null != ht)
        {
            if (ht.Count > 0)
            {
                IDictionaryEnumerator enumertor = ht.GetEnumerator();
                while (enumertor.MoveNext())
                {
                    SCHeroRandTypeTR randType = enumertor.Value as SCHeroRandTypeTR;
                    if (null != randType)
                    {
                        if (randType.type == _type)
                        {
                            if (!string.IsNullOrEmpty(randType.cost_item))
                            {
                                string[] strArray = randType.cost_item.Split('#');
                                return int.Parse(strArray[0]);
                            }
                        }
                    }
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// 获取抽卡货币类型（精灵球或钻石）
    /// </summary>
    /// <param name="_type"></param>
    /// <returns></returns>
    public static int GetHeroRandGetPriceIcon(int _type)
    {
        // Reads the same first cost_item field as GetHeroRandGetMoney, so both return equal values
        // for any type.
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroRandTypeTR));
        if (null != ht)
        {
            if (ht.Count > 0)
            {
                IDictionaryEnumerator enumertor = ht.GetEnumerator();
                while (enumertor.MoveNext())
                {
                    SCHeroRandTypeTR randType = enumertor.Value as SCHeroRandTypeTR;
                    if (null != randType)
                    {
                        if (randType.type == _type)
                        {
                            if (!string.IsNullOrEmpty(randType.cost_item))
                            {
                                string[] strArray = randType.cost_item.Split('#');
                                return int.Parse(strArray[0]);
                            }
                        }
                    }
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// 获取十连抽赠送的消耗
    /// </summary>
    /// <param name="_type"></param>
    /// <returns></returns>
    public static int GetHeroRandGetCostInfo(int _type)
    {
        // Unlike the cost lookups, this parses extra_reward and returns its second '#' field; a
        // short or non-numeric string throws in the same way.
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroRandTypeTR));
        if (null != ht)
        {
            if (ht.Count > 0)
            {
                IDictionaryEnumerator enumertor = ht.GetEnumerator();
                while (enumertor.MoveNext())
                {
                    SCHeroRandTypeTR randType = enumertor.Value as SCHeroRandTypeTR;
                    if (null != randType)
                    {
                        if (randType.type == _type)
                        {
                            if (!string.IsNullOrEmpty(randType.extra_reward))
                            {
                                string[] strArray = randType.extra_reward.Split('#');
                                return int.Parse(strArray[1]);
                            }
                        }
                    }
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Maps rarity numbers 1 to 5 to display labels. For 5, localized text from SLanguageChMgr is
    /// put in front of "SSR". Any other id yields an empty string.
    /// </summary>
    public static string GetScoreTypeById(int _id)
    {
        string _str = string.Empty;
        switch (_id)
        {
            case 1:
                _str = "N";
                break;
            case 2:
                _str = "R";
                break;
            case 3:
                _str = "SR";
                break;
            case 4:
                _str = "SSR";
                break;
            case 5:
                _str = string.Format("{0}SSR", SLanguageChMgr.Instance.GetLanguageChValBykey(50132));
                break;
            default:
                break;
        }
        return _str;
    }

    /// <summary>
    /// Collects every skin row whose hero_id matches, by scanning the full table. Each call builds
    /// a new list, which is empty if the table is missing or nothing matches.
    /// </summary>
    public static List<SCHeroSkinTR> GetHeroSkinByHeroId(int _id)
    {
        List<SCHeroSkinTR> _skinTrList = new List<SCHeroSkinTR>();
        //通过表名获取数据
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroSkinTR));
        if (null != ht)
        {
            foreach (DictionaryEntry entry in ht)
            {
                //获取皮肤表
                SCHeroSkinTR skinTR = (SCHeroSkinTR)entry.Value;
                if (skinTR.hero_id == _id)
                {
                    _skinTrList.Add(skinTR);
                }
            }
        }
        return _skinTrList;
    }

    /// <summary>
    /// Here star rows are looked up directly by Hashtable key instead of being scanned, so the
    /// table must be keyed by the boxed int star. A missing star gives 0.
    /// </summary>
    public static int GetLevelLimit(int _star)
    {
        int _level = 0;
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroStarTR));
        // Checking ContainsKey first keeps a missing star away from the indexer; the result stays
        // 0 both then and when the stored row is null.
        if (null != ht && ht.ContainsKey(_star))
        {
            SCHeroStarTR heroStarTR = (SCHeroStarTR)ht[_star];
            if (null != heroStarTR)
                _level = heroStarTR.level_limit;
        }
        return _level;
    }

    /// <summary>
    /// Reads the row for the next star (_star + 1), so _star 3 returns rebirth from row 4. When
    /// there is no next row the result is 0.
    /// </summary>
    public static int GetRebirthLimit(int _star)
    {
        int _rebirth = 0;
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroStarTR));
        if (null != ht && ht.ContainsKey(_star + 1))
        {
            SCHeroStarTR heroStarTR = (SCHeroStarTR)ht[_star + 1];
            if (null != heroStarTR)
            {
                _rebirth = heroStarTR.rebirth;
            }
        }
        return _rebirth;
    }

    /// <summary>
    /// The _property codes 101 to 109 each select one bonus column of the star row. The cases do
    /// not follow column order: 102 is magic_attack_add and 103 is armor_add. Any other code
    /// returns 0.
    /// </summary>
    public static int GetValDataByStar(int _star, int _property)
    {
        int _val = 0;
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCHeroStarTR));
        if (null != ht && ht.ContainsKey(_star))
        {
            SCHeroStarTR heroStarTR = (SCHeroStarTR)ht[_star];
            if (null != heroStarTR)
            {
                switch (_property)
                    {
                        case 101:
                            _val = heroStarTR.attack_add;
                            break;
                        case 103:
                            _val = heroStarTR.armor_add;
                            break;
                        case 102:
                            _val = heroStarTR.magic_attack_add;
                            break;
                        case 105:
                            _val = heroStarTR.hp_add;
                            break;
                        case 104:
                            _val = heroStarTR.magic_defence_add;
                            break;
                        case 106:
                            _val = heroStarTR.hit_add;
                            break;
                        case 107:
                            _val = heroStarTR.dodge_add;
                            break;
                        case 108:
                            _val = heroStarTR.crit_add;
                            break;
                        case 109:
                            _val = heroStarTR.tenacity_add;
                            break;
                        default:
                            break;
                    }
                
            }
        }
        return _val;
    }

    /// <summary>
    /// Resolves a text id in two steps. The language table row gives a key val, which is passed to
    /// SLanguageMulityMgr. If that lookup returns null, the raw val is returned. If the id is not
    /// in the table at all, the id itself comes back as text, e.g. 1234 gives "1234".
    /// </summary>
    public static string GetLanguageValBykey(int _id)
    {
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SFLanguageTR));
        if (null != ht)
        {
            if (ht.ContainsKey(_id))
            {
                SFLanguageTR languageTR = (SFLanguageTR)ht[_id];
                // The manager is called twice with the same key: once to test for null and once to
                // return the value.
                return SLanguageMulityMgr.Instance.GetLanguageChValBykey(languageTR.val) == null ? languageTR.val : SLanguageMulityMgr.Instance.GetLanguageChValBykey(languageTR.val);
            }
        }
        return _id.ToString();
    }

    /// <summary>
    /// Gathers every description row for one skill_id by scanning the whole table. Each call
    /// returns a new list, which is empty when nothing matches.
    /// </summary>
    public static List<SFSkillDescriptionTR> GetDatasByProperty(int _skillId)
    {
        List<SFSkillDescriptionTR> _skilldesList = new List<SFSkillDescriptionTR>();
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SFSkillDescriptionTR));
        if (null != ht)
        {
            foreach (DictionaryEntry entry in ht)
            {
                //获取技能描述表
                SFSkillDescriptionTR skillDesTR = (SFSkillDescriptionTR)entry.Value;
                if (skillDesTR.skill_id == _skillId)
                {
                    _skilldesList.Add(skillDesTR);
                }
            }
        }
        return _skilldesList;
    }
	
	/// <summary>
	/// Quadratic Bezier point. The weights (1-t)^2, 2t(1-t) and t^2 always sum to 1, so t = 0 gives
	/// P0, t = 1 gives P2, and t = 0.5 gives 0.25·P0 + 0.5·P1 + 0.25·P2. t is not clamped, so
	/// values outside 0 to 1 extrapolate past the end points.
	/// </summary>
	public static Vector3 BezierCurve(Vector3 P0,Vector3 P1,Vector3 P2,float t)  
	{  
		Vector3 result = Vector3.zero;
		float ts = (float)(1-t)*(1-t);  
		float ms = 2*t*(1-t);  
		float ss = t*t;  
		result = P0*ts + P1*ms + P2*ss;
		return result;
	}

    #region 复苏类通用方法

    /// <summary>
    /// Returns need_exp of the exp_type 1 row for level curLv + 1 at the given star, which is the
    /// next level's threshold. A negative curLv returns 0 before the table is read.
    /// </summary>
    public static int GetNextLvExpByCurLv(int curLv,int star)
    {
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCMindExpTR));
        List<SCMindExpTR> expList = new List<SCMindExpTR>();
		if(curLv < 0){
			return 0;
		}
        foreach (DictionaryEntry entry in ht)
        {
            SCMindExpTR heartExpTR = (SCMindExpTR)entry.Value;
            // Only exp_type 1 rows count here; GetGiveExp and GetCostGold read exp_type 2 rows
            // instead.
            if (heartExpTR.exp_type == 1)
            {
				if(heartExpTR.level == curLv + 1 && heartExpTR.star == star){
					return heartExpTR.need_exp;
				}
            }  
        }
        return 0;
    }

    /// <summary>
    /// Reads need_exp from the exp_type 2 row for the current level (not the next one) and star.
    /// GetCostGold uses the same row. Returns 0 when no row matches.
    /// </summary>
    public static int GetGiveExp(int curLv,int star)
    {
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCMindExpTR));
        List<SCMindExpTR> expList = new List<SCMindExpTR>();
        foreach (DictionaryEntry entry in ht)
        {
            SCMindExpTR heartExpTR = (SCMindExpTR)entry.Value;
            if (heartExpTR.exp_type == 2)
            {
                if (heartExpTR.level == curLv && heartExpTR.star == star)
                {
                    return heartExpTR.need_exp;
                }
            } 
        }
        return 0;
    }

    /// <summary>
    /// Same row selection as GetGiveExp, but returns that row's gold value.
    /// </summary>
    public static int GetCostGold(int curLv, int star)
    {
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCMindExpTR));
        List<SCMindExpTR> expList = new List<SCMindExpTR>();
        foreach (DictionaryEntry entry in ht)
        {
            SCMindExpTR heartExpTR = (SCMindExpTR)entry.Value;
            if (heartExpTR.exp_type == 2)
            {
                if (heartExpTR.level == curLv && heartExpTR.star == star)
                {
                    return heartExpTR.gold;
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Takes max_level from row 1 of SCMindSystemTR and returns how much experience is still needed
    /// to reach that level's threshold at this star. A threshold of 5000 with curExp 4200 gives
    /// 800; curExp above the threshold gives a negative result.
    /// </summary>
    public static int GetMaxExpNeed(int curLv, int star, int curExp)
    {
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCMindExpTR));
        SCMindSystemTR sysTR = LocalDataManager.getInstance().GetDataById(1, typeof(SCMindSystemTR)) as SCMindSystemTR;
        List<SCMindExpTR> expList = new List<SCMindExpTR>();
        foreach (DictionaryEntry entry in ht)
        {
            SCMindExpTR heartExpTR = (SCMindExpTR)entry.Value;
            if (heartExpTR.exp_type == 1)
            {
                if (heartExpTR.level == sysTR.max_level && heartExpTR.star == star)
                {
                    return heartExpTR.need_exp - curExp;
                }
            }
        }
        return 0;
    }

    //根据经验获取等级
    public static int GetHeartSoulLvByExp(long exp ,int star)
    {
        // Works like GetLevelByExp but only on exp_type 1 rows of one star. Level L counts as
        // reached once exp meets row L's need_exp, which matches the threshold that
        // GetNextLvExpByCurLv reports for L. The largest qualifying level wins whatever the row
        // order, and the result is 0 below every threshold.
        int level = 0;
        Hashtable ht = LocalDataManager.getInstance().GetDatas(typeof(SCMindExpTR));
        foreach (DictionaryEntry entry in ht)
        {
            SCMindExpTR heartExpTR = (SCMindExpTR)entry.Value;
            if (heartExpTR.exp_type == 1)
            {
                if(heartExpTR.star == star && heartExpTR.need_exp <= exp){ 
                    level = heartExpTR.level > level ? heartExpTR.level : level;
                }
            }  
        }
        return level;
    }
    #endregion


    #region 获取同技能组的技能
    /// <summary>
    /// 获取同技能组的技能
    /// </summary>
    /// <param name="suitId"></param>
    /// <returns></returns>
    public static List<SCMindSkillTR> GetMindSkillTrsBySuidId(int suitId)
    {
        // Uses the table's array form instead of the Hashtable and keeps each skill whose suit_id
        // equals suitId. The foreach casts every element, so the array may hold only SCMindSkillTR
        // rows.
        List<SCMindSkillTR> skillList = new List<SCMindSkillTR>();
        System.Array array = LocalDataManager.getInstance().GetDataList(typeof(SCMindSkillTR));
        foreach (SCMindSkillTR mindSkillTr in array)
        {
            if (mindSkillTr.suit_id == suitId)
            {
                skillList.Add(mindSkillTr);
            }
        }
        return skillList;
    }
    #endregion
}
