/*
 * Finds one owned hero for the guide to point at. HeroFiltrate gathers the player's heroes of a
 * given template and narrows them through a chain of filters, each written as a "type#direction"
 * string. Each filter sorts the candidates by one stat, takes the smallest value (direction 0) or
 * the largest (any other value), and keeps every hero tied with it. The chain stops as soon as one
 * hero remains or the last filter has run, and the id of the first remaining hero is returned.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 武将索引
/// </summary>
public class GuideFindTargetByHero : MonoBehaviour
{
    /// <summary>
    /// The values match the first field of each filter string, and the numbering starts at 1.
    /// </summary>
    private enum GuideHeroFiltrateType
    {
        TIME = 1,
        LEVEL = 2,
        RATE = 3,
        STAR = 4,
        FIGHT = 5,
        ATTACK = 6,
        MAGIC = 7,
        HP = 8,
    }

    /// <summary>
    /// Returns null when no owned hero has the template id, and also when filtrateParam is empty,
    /// because the loop then never reaches its return. Both parts of each string go through
    /// int.Parse, so each must be an integer.
    /// </summary>
    public static string HeroFiltrate(int heroTid, string[] filtrateParam)
    {
        List<HeroDetailData> allHeroDatas = new List<HeroDetailData>();
        List<string> keys = SimpleSingleton<PlayerInfoManager>.Instance.HaveHeroIds;
        for (int i = 0; i < keys.Count; i++)
        {
            HeroDetailData hd = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(keys[i]);
            if (hd != null && heroTid == hd.templateId)
            {
                allHeroDatas.Add(hd);
            }
        }
        if (allHeroDatas.Count > 0)
        {
            for (int i = 0; i < filtrateParam.Length; i++)
            {
                string[] param = filtrateParam[i].Split('#');
                // An integer that matches no case leaves the candidate list unchanged, and the
                // chain moves on.
                switch ((GuideHeroFiltrateType)int.Parse(param[0]))
                {
                    case GuideHeroFiltrateType.TIME:
                        allHeroDatas = HeroSpawnTimeFiltrate(allHeroDatas, int.Parse(param[1]));
                        break;
                    case GuideHeroFiltrateType.LEVEL:
                        allHeroDatas = HeroLvFiltrate(allHeroDatas, int.Parse(param[1]));
                        break;
                    case GuideHeroFiltrateType.RATE:
                        allHeroDatas = HeroRateFiltrate(allHeroDatas, int.Parse(param[1]));
                        break;
                    case GuideHeroFiltrateType.STAR:
                        allHeroDatas = HeroStarFiltrate(allHeroDatas, int.Parse(param[1]));
                        break;
                    case GuideHeroFiltrateType.FIGHT:
                        allHeroDatas = HeroFightForceFiltrate(allHeroDatas, int.Parse(param[1]));
                        break;
                    case GuideHeroFiltrateType.ATTACK:
                        allHeroDatas = HeroAttackFiltrate(allHeroDatas, int.Parse(param[1]));
                        break;
                    case GuideHeroFiltrateType.MAGIC:
                        allHeroDatas = HeroMagicHurtFiltrate(allHeroDatas, int.Parse(param[1]));
                        break;
                    case GuideHeroFiltrateType.HP:
                        allHeroDatas = HeroHPFiltrate(allHeroDatas, int.Parse(param[1]));
                        break;
                }
                // Example: three heroes at levels 3, 5 and 5 with filters {"2#1", "4#0"}. The
                // level filter keeps both level 5 heroes, so the chain continues. The star filter
                // then keeps the one with the lower star, or both if they tie, and the first of
                // the sorted list is returned.
                if (allHeroDatas.Count == 1 || i == filtrateParam.Length - 1)
                {
                    return allHeroDatas[0].heroId;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// 刷新时间
    /// </summary>
    /// <param name="heroDatas"></param>
    private static List<HeroDetailData> HeroSpawnTimeFiltrate(List<HeroDetailData> heroDatas, int _type)
    {
        List<HeroDetailData> filtrateHeroDatas = new List<HeroDetailData>();
        // Sorts the given list in place, in ascending order. List.Sort is not stable, so the order
        // among tied heroes is not guaranteed.
        heroDatas.Sort((x, y) => x.hero_spawn_time.CompareTo(y.hero_spawn_time));
        HeroDetailData hd = null;
        // Direction 0 takes the earliest spawn time; any other value takes the latest.
        if (_type == 0)
            hd = heroDatas[0];
        else
            hd = heroDatas[heroDatas.Count - 1];
        // Keeps every hero equal to the chosen value. The result therefore always holds at least
        // the chosen hero, and the next filter never receives an empty list.
        for (int i = 0; i < heroDatas.Count; i++)
        {
            if (hd.hero_spawn_time == heroDatas[i].hero_spawn_time)
            {
                filtrateHeroDatas.Add(heroDatas[i]);
            }
        }
        return filtrateHeroDatas;
    }
    /// <summary>
    /// 武将等级
    /// </summary>
    /// <param name="heroDatas"></param>
    private static List<HeroDetailData> HeroLvFiltrate(List<HeroDetailData> heroDatas, int _type)
    {
        List<HeroDetailData> filtrateHeroDatas = new List<HeroDetailData>();
        // Uses the same min-or-max-with-ties rule as HeroSpawnTimeFiltrate, applied to level; the
        // rate, star, fight force, attack, magic and hp filters below repeat the rule for their
        // own field.
        heroDatas.Sort((x, y) => x.level.CompareTo(y.level));
        HeroDetailData hd = null;
        if (_type == 0)
            hd = heroDatas[0];
        else
            hd = heroDatas[heroDatas.Count - 1];
        for (int i = 0; i < heroDatas.Count; i++)
        {
            if (hd.level == heroDatas[i].level)
            {
                filtrateHeroDatas.Add(heroDatas[i]);
            }
        }
        return filtrateHeroDatas;
    }
    /// <summary>
    /// 武将攻击速度
    /// </summary>
    /// <param name="heroDatas"></param>
    private static List<HeroDetailData> HeroRateFiltrate(List<HeroDetailData> heroDatas, int _type)
    {
        List<HeroDetailData> filtrateHeroDatas = new List<HeroDetailData>();
        heroDatas.Sort((x, y) => x.heroRate.CompareTo(y.heroRate));
        HeroDetailData hd = null;
        if (_type == 0)
            hd = heroDatas[0];
        else
            hd = heroDatas[heroDatas.Count - 1];
        for (int i = 0; i < heroDatas.Count; i++)
        {
            if (hd.heroRate == heroDatas[i].heroRate)
            {
                filtrateHeroDatas.Add(heroDatas[i]);
            }
        }
        return filtrateHeroDatas;
    }
    /// <summary>
    /// 武将星级
    /// </summary>
    /// <param name="heroDatas"></param>
    private static List<HeroDetailData> HeroStarFiltrate(List<HeroDetailData> heroDatas, int _type)
    {
        List<HeroDetailData> filtrateHeroDatas = new List<HeroDetailData>();
        heroDatas.Sort((x, y) => x.star.CompareTo(y.star));
        HeroDetailData hd = null;
        if (_type == 0)
            hd = heroDatas[0];
        else
            hd = heroDatas[heroDatas.Count - 1];
        for (int i = 0; i < heroDatas.Count; i++)
        {
            if (hd.star == heroDatas[i].star)
            {
                filtrateHeroDatas.Add(heroDatas[i]);
            }
        }
        return filtrateHeroDatas;
    }
    /// <summary>
    /// 武将战力
    /// </summary>
    /// <param name="heroDatas"></param>
    private static List<HeroDetailData> HeroFightForceFiltrate(List<HeroDetailData> heroDatas, int _type)
    {
        List<HeroDetailData> filtrateHeroDatas = new List<HeroDetailData>();
        heroDatas.Sort((x, y) => x.fightForce.CompareTo(y.fightForce));
        HeroDetailData hd = null;
        if (_type == 0)
            hd = heroDatas[0];
        else
            hd = heroDatas[heroDatas.Count - 1];
        for (int i = 0; i < heroDatas.Count; i++)
        {
            if (hd.fightForce == heroDatas[i].fightForce)
            {
                filtrateHeroDatas.Add(heroDatas[i]);
            }
        }
        return filtrateHeroDatas;
    }
    /// <summary>
    /// 武将集中
    /// </summary>
    /// <param name="heroDatas"></param>
    private static List<HeroDetailData> HeroAttackFiltrate(List<HeroDetailData> heroDatas, int _type)
    {
        List<HeroDetailData> filtrateHeroDatas = new List<HeroDetailData>();
        heroDatas.Sort((x, y) => x.attack.CompareTo(y.attack));
        HeroDetailData hd = null;
        if (_type == 0)
            hd = heroDatas[0];
        else
            hd = heroDatas[heroDatas.Count - 1];
        for (int i = 0; i < heroDatas.Count; i++)
        {
            if (hd.attack == heroDatas[i].attack)
            {
                filtrateHeroDatas.Add(heroDatas[i]);
            }
        }
        return filtrateHeroDatas;
    }

    /// <summary>
    /// 武将法术
    /// </summary>
    /// <param name="heroDatas"></param>
    private static List<HeroDetailData> HeroMagicHurtFiltrate(List<HeroDetailData> heroDatas, int _type)
    {
        List<HeroDetailData> filtrateHeroDatas = new List<HeroDetailData>();
        heroDatas.Sort((x, y) => x.magicHurt.CompareTo(y.magicHurt));
        HeroDetailData hd = null;
        if (_type == 0)
            hd = heroDatas[0];
        else
            hd = heroDatas[heroDatas.Count - 1];
        for (int i = 0; i < heroDatas.Count; i++)
        {
            if (hd.magicHurt == heroDatas[i].magicHurt)
            {
                filtrateHeroDatas.Add(heroDatas[i]);
            }
        }
        return filtrateHeroDatas;
    }

    /// <summary>
    /// 武将气血
    /// </summary>
    /// <param name="heroDatas"></param>
    private static List<HeroDetailData> HeroHPFiltrate(List<HeroDetailData> heroDatas, int _type)
    {
        List<HeroDetailData> filtrateHeroDatas = new List<HeroDetailData>();
        heroDatas.Sort((x, y) => x.hp.CompareTo(y.hp));
        HeroDetailData hd = null;
        if (_type == 0)
            hd = heroDatas[0];
        else
            hd = heroDatas[heroDatas.Count - 1];
        for (int i = 0; i < heroDatas.Count; i++)
        {
            if (hd.hp == heroDatas[i].hp)
            {
                filtrateHeroDatas.Add(heroDatas[i]);
            }
        }
        return filtrateHeroDatas;
    }
}
