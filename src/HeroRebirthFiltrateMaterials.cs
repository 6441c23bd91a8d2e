/*
 * Collects the player's owned heroes, taken from PlayerInfoManager.HeroDataDic, that satisfy one
 * rebirth condition row from the local config table. GetMatchConditionHeros reads the row and
 * sends it to one of the private filters. Which filter runs depends on which condition fields are
 * set. Each filter scans the whole hero dictionary, except the profession overload that narrows a
 * list it is given. GetHeroDataByGivenHero is also public, so a '#'-separated list of template ids
 * can be matched directly.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 筛选转生材料
/// </summary>
public class HeroRebirthFiltrateMaterials
{
    /// <summary>
    /// 筛选条件匹配的英雄
    /// </summary>
    /// <param name="_hero_rebirth_condition_id">匹配条件</param>
    public static List<HeroDetailData> GetMatchConditionHeros(int _hero_rebirth_condition_id)
    {
        // A condition id with no row yields an empty list instead of null, so callers can iterate
        // the result without a check.
        fb.SCHeroRebirthConditionTR rebirth_condition = (fb.SCHeroRebirthConditionTR)LocalDataManager.getInstance().GetDataById(_hero_rebirth_condition_id, typeof(fb.SCHeroRebirthConditionTR));
        if (rebirth_condition == null)
        {
            return new List<HeroDetailData>();
        }
        List<HeroDetailData> legalHeros = new List<HeroDetailData>();
        // Only the first branch whose field is set runs, in this order: named template ids,
        // profession plus quality, profession, quality, then rebirth or level. For example, a row
        // with condition_hero_id "101" and quality 5 filters by template id alone and ignores the
        // quality. A row with every field empty or zero returns the empty list.
        if (!string.IsNullOrEmpty(rebirth_condition.condition_hero_id))                               // 指定材料员
        {
            legalHeros = GetHeroDataByGivenHero(rebirth_condition.condition_hero_id);
        }
        else if (rebirth_condition.condition_profession != 0 && rebirth_condition.condition_quality != 0)     // 指定职业和品级
        {
            // Quality is applied first over all owned heroes, then profession narrows that list,
            // leaving heroes that match both.
            legalHeros = GetHeroDataByQuality(rebirth_condition.condition_quality);
            legalHeros = GetHeroDataByProfession(rebirth_condition.condition_profession, legalHeros);
        }
        else if (rebirth_condition.condition_profession != 0)                                                // 根据职业
        {
            legalHeros = GetHeroDataByProfession(rebirth_condition.condition_profession);
        }
        else if (rebirth_condition.condition_quality != 0)                                                  // 根据品级
        {
            legalHeros = GetHeroDataByQuality(rebirth_condition.condition_quality);
        }
        else if (rebirth_condition.condition_rebirth != 0 || rebirth_condition.condition_level != 0)                             // 根据转生
        {
            legalHeros = GetHeroDataByRebirthAndLev(rebirth_condition.condition_rebirth, rebirth_condition.condition_level);
        }
        return legalHeros;
    }

    /// <summary>
    /// 按品质筛选英雄
    /// </summary>
    /// <param name="_quality">品质</param>
    private static List<HeroDetailData> GetHeroDataByQuality(int _quality)
    {
        List<HeroDetailData> legalHeros = new List<HeroDetailData>();
        List<HeroDetailData> heros = new List<HeroDetailData>();
        var hero_info = PlayerInfoManager.Instance.HeroDataDic;
        // The dictionary is walked through a non-generic IDictionaryEnumerator and each value is
        // cast to HeroDetailData, so every value stored there must be of that type.
        for (System.Collections.IDictionaryEnumerator iter = (System.Collections.IDictionaryEnumerator)hero_info.GetEnumerator(); iter.MoveNext(); )
        {
            var hero = (HeroDetailData)iter.Value;
            if (hero.heroRate == _quality)
            {
                heros.Add(hero);
            }
        }

        if (heros.Count > 0)
        {
            legalHeros = heros;
        }
        return legalHeros;
    }

    /// <summary>
    /// 按职业筛选英雄
    /// </summary>
    /// <param name="_profession">职业</param>
    private static List<HeroDetailData> GetHeroDataByProfession(int _profession, List<HeroDetailData> _heros)
    {
        List<HeroDetailData> legalHeros = new List<HeroDetailData>();
        // Keeps the input order and returns a new list, leaving _heros unchanged.
        for (int i = 0; i < _heros.Count; i++)
        {
            if (_heros[i].profession == _profession)
            {
                legalHeros.Add(_heros[i]);
            }
        }
        return legalHeros;
    }

    /// <summary>
    /// 按职业筛选英雄
    /// </summary>
    /// <param name="_profession">职业</param>
    private static List<HeroDetailData> GetHeroDataByProfession(int _profession)
    {
        List<HeroDetailData> legalHeros = new List<HeroDetailData>();
        var hero_info = PlayerInfoManager.Instance.HeroDataDic;
        for (System.Collections.IDictionaryEnumerator iter = (System.Collections.IDictionaryEnumerator)hero_info.GetEnumerator(); iter.MoveNext(); )
        {
            var hero = (HeroDetailData)iter.Value;
            if (hero.profession == _profession)
            {
                legalHeros.Add(hero);
            }
        }
        return legalHeros;
    }

    /// <summary>
    /// 按转生和等级筛选英雄
    /// </summary>
    /// <param name="_rebirth_count">转生次数</param>
    /// <param name="_level">等级</param>
    private static List<HeroDetailData> GetHeroDataByRebirthAndLev(int _rebirth_count, int _level)
    {
        List<HeroDetailData> legalHeros = new List<HeroDetailData>();
        var hero_info = PlayerInfoManager.Instance.HeroDataDic;
        for (System.Collections.IDictionaryEnumerator iter = (System.Collections.IDictionaryEnumerator)hero_info.GetEnumerator(); iter.MoveNext(); )
        {
            var hero = (HeroDetailData)iter.Value;

            // A hero qualifies with at least _rebirth_count rebirths and at least _level levels.
            if (hero.heroRebirth >= _rebirth_count && hero.level >= _level)
            {
                legalHeros.Add(hero);
            }
        }
        return legalHeros;
    }

    /// <summary>
    /// 指定材料英雄
    /// </summary>
    /// <param name="_rebirth_str">转生材料英雄模板id字符串</param>
    public static List<HeroDetailData> GetHeroDataByGivenHero(string _rebirth_str)
    {
        List<HeroDetailData> legalHeros = new List<HeroDetailData>();
        // Ids are separated by '#', so "101#102" accepts heroes whose template id is 101 or 102.
        string[] rebirth_str_arr = _rebirth_str.Split('#');

        var hero_info = PlayerInfoManager.Instance.HeroDataDic;
        for (System.Collections.IDictionaryEnumerator iter = (System.Collections.IDictionaryEnumerator)hero_info.GetEnumerator(); iter.MoveNext(); )
        {
            var hero = (HeroDetailData)iter.Value;
            for (int i = 0; i < rebirth_str_arr.Length; i++)
            {
                // The comparison uses the decimal string of templateId, so a token such as "0101"
                // or " 101" does not match 101. A hero is added once per matching token, so a
                // repeated id lists it twice.
                if (rebirth_str_arr[i] == hero.templateId.ToString())
                {
                    legalHeros.Add(hero);
                }
            }
        }
        return legalHeros;
    }
}
