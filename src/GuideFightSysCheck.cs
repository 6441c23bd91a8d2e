/*
 * Static checks the guide uses to decide whether a map or battle step can go ahead: whether a
 * small stage or middle map is reachable, whether stamina covers a stage's cost, and whether a
 * hero can join the normal fight team or is already in it. Each method only reads the current
 * state from MapManager, AssetResourcesMgr and PlayerInfoManager.
 */
using UnityEngine;

/// <summary>
///  战斗相关系统全局检测（前调用点击按钮后操作，此文件不参与任何业务逻辑）
/// </summary>
public class GuideFightSysCheck
{

    /// <summary>
    ///小关卡是否能到达条件 / 是否可以进入的体力判断 / 小关卡进入后武将上阵是否满足 / 武将是否可以上阵，武将上阵成功后下发
    /// </summary>
    /// <param name="smallMapId"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public static bool CheckSmallMap(int smallMapId, int type)
    {
        // For a stage to count as reachable, its hand point transform must exist and have at least
        // one child, and the stage data must be OPEN.
        Transform _mapTra = Singleton<AssetResourcesMgr>.Instance.GetEmtryHandingPoint(smallMapId.ToString());
        SmallMapData _data = MapManager.Instance.GetSmallMapData(smallMapId, type);
        if (_data != null && _mapTra != null && _data.Status == MapStatus.OPEN && _mapTra.childCount > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 中地图是否能到达条件
    /// </summary>
    /// <param name="middleId"></param>
    /// <returns></returns>
    public static bool CheckMiddleMap(int middleId)
    {
        MiddleMapBaseData _data = MapManager.Instance.GetMiddleMapData(middleId);
        // The middle map must be open and must belong to the chapter currently opened, with the
        // same difficulty type and the same big map id as curOpenChpaterData.
        if (_data != null && _data.Status == MapStatus.OPEN && _data.MiddleMapData.difficulty_type_id == MapManager.Instance.curOpenChpaterData._mapType && _data.MiddleMapData.big_map_id == MapManager.Instance.curOpenChpaterData._chapterId)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 小关卡是否可以进入的体力是否足够
    /// </summary>
    /// <param name="smallMapId"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public static bool CheckSmallMapStartFight(int smallMapId, int type)
    {
        SmallMapData _data = MapManager.Instance.GetSmallMapData(smallMapId, type);
        // Stamina is enough when it is at least win_stamina_cost; for example, 12 stamina passes a
        // cost of 12 but not a cost of 13.
        if (_data != null && SimpleSingleton<PlayerInfoManager>.Instance.CurrentStamina >= _data.SmallMapOtherData.win_stamina_cost)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// True when the hero exists, no team entry holds a hero with the same static id, CheckIsUpTeam
    /// says the hero is not already up, and fewer than 5 team entries have type 1.
    /// </summary>
    public static bool CheckBattleHero(string heroId)
    {

        HeroDetailData heroData = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(heroId);
        if (heroData != null)
        {
            int upCount = 0;
            for (int i = 0; i < SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam.Count; i++)
            {
                if (SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam[i].type == 1)
                {
                    upCount++;
                }
                // Heroes are compared by static id, so another copy of a hero already in the team
                // is rejected even though its dynamic id differs. The method returns here before
                // the type 1 count is finished.
                if (SimpleSingleton<PlayerInfoManager>.Instance.GetHeroStaticIdByDyna(SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam[i].heroId) == SimpleSingleton<PlayerInfoManager>.Instance.GetHeroStaticIdByDyna(heroId))
                {
                    return false;
                }
            }
            if (!SimpleSingleton<PlayerInfoManager>.Instance.CheckIsUpTeam(heroId) && upCount < 5)
            {
                return true;
            }

        }
        return false;
    }

    /// <summary>
    /// True when a type 1 team entry carries exactly this hero id. An empty or null id instead
    /// accepts any team that has at least one entry.
    /// </summary>
    public static bool ChackBattleHeroStartFight(string heroId)
    {

        for (int i = 0; i < SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam.Count; i++)
        {
            if (SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam[i].type == 1 && SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam[i].heroId == heroId)
            {
                return true;
            }
        }
        if (string.IsNullOrEmpty(heroId) && SimpleSingleton<PlayerInfoManager>.Instance.NormalFightTeam.Count > 0)
        {
            return true;
        }
        return false;
    }

}
