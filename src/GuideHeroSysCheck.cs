/*
 * Static checks for hero actions the guide may direct. CheckHeroUpStar tests gold, the level cap
 * and upgrade materials for raising a hero's star. CheckHeroUpLv tests whether a hero can still
 * gain from being fed another hero. Both read PlayerInfoManager and return false when a hero id is
 * not found.
 */
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 武将相关系统全局检测方法类（前调用点击按钮后操作，此文件不参与任何业务逻辑）
/// </summary>
public class GuideHeroSysCheck
{

    /// <summary>
    /// 武将是否可以升星
    /// </summary>
    /// <param name="heroId"></param>
    /// <returns></returns>
    public static bool CheckHeroUpStar(string heroId)
    {
        if (SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(heroId) != null)
        {
            // Fails when gold is below upStarGold or when the hero has not yet reached the level
            // limit of its current star.
            HeroDetailData hd = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(heroId);
            //升星消耗金币足
            if (SimpleSingleton<PlayerInfoManager>.Instance.Gold < hd.upStarGold || hd.level < CommonFunction.GetLevelLimit(hd.star))
            {
                return false;
            }
            // Each entry is "itemId#count", and every item must be owned in at least that count.
            // An empty or null list returns false, so a star step with no materials is never
            // allowed here.
            string[] materials = hd.upStarNeedItems;
            if (materials != null && materials.Length > 0)
            {
                for (int i = 0; i < materials.Length; i++)
                {
                    string[] m = materials[i].Split('#');
                    int count = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(int.Parse(m[0]));
                    int needCount = int.Parse(m[1]);
                    if (needCount > count)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// 是否能合成武将，即武将是否可以被消耗被冲级
    /// </summary>
    /// <param name="curHeroId"></param>
    /// <param name="targetHeroId"></param>
    /// <returns></returns>
    public static bool CheckHeroUpLv(string curHeroId, string targetHeroId)
    {
        if (SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(curHeroId) != null && SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(targetHeroId) != null)
        {
            HeroDetailData hd = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(curHeroId);
            // At the level cap, feeding is refused when the two heroes have different templates;
            // heroes of the same template go on to the skill check.
            HeroDetailData heroDetailData = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(targetHeroId);
            //用于冲级的武将是否未满级
            if (hd.level >= CommonFunction.GetLevelLimit(hd.star) && hd.templateId != heroDetailData.templateId)
            {
                return false;
            }
            //用于冲级的武将主动技能是否未满级
            bool isSkillFull = true;
            // Looks for any active skill (cast_type 1) below its max level; one such skill is
            // enough to leave room to grow.
            for (int i = 0, count = hd.haveSkills.Count; i < count; i++)
            {
                SkillData skillData = hd.haveSkills[i];
                if (skillData.cast_type == 1 && skillData.skill_level < skillData.max_level)
                {
                    isSkillFull = false;
                    break;
                }
            }
            // Example: a capped hero whose active skills are all at max returns false. The same
            // hero with one active skill a level short returns true, provided the template check
            // above passed.
            if (hd.level >= CommonFunction.GetLevelLimit(hd.star) && isSkillFull)
            {
                return false;
            }
            return true;
        }
        return false;
    }
}
