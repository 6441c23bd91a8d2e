/*
 * Holds holiday battle handling whose execute, loading, scene-entry and direct-win methods have
 * empty bodies. The only working code is CreateHeroUIData. It turns each owned hero into a
 * BattleArrayItem row for a lineup display, taking the profession from the hero's SHeroMgr
 * template.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;

/// <summary>
/// 节日相关
/// </summary>
public class HolidayCommand : SimpleCommand
{
    private int holidayFightId = 0; // 节日事件的那个时候的战斗Id
    private int fightId = 0;


    public override void Excetue(INotification note)
    {
        
    }

   

    /// <summary>
    /// 资源加载完成，进入战斗界面
    /// </summary>
    private void OnLoadingFinish()
    {
    }

   
    /// <summary>
    /// 进入战斗场景交互作用
    /// </summary>
    private void OnEnterFightSceneCallBack()
    {
    }

    /// <summary>
    /// 直接赢得节日关卡
    /// </summary>
    private void DirectWin()
    {
    }

    /// <summary>
    /// 获得战斗的角色UI展示数据
    /// </summary>
    private List<BattleArrayItem> CreateHeroUIData()
    {
        List<string> haveHero = SimpleSingleton<PlayerInfoManager>.Instance.HaveHeroIds;

        int length = haveHero.Count;

        List<BattleArrayItem> persons = new List<BattleArrayItem>();
        for (int i = 0; i < length; i++)
        {
            HeroDetailData hero = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(haveHero[i]);
            // Ids with no hero data are skipped, so the result can be shorter than HaveHeroIds.
            if (hero == null)
            {
                continue;
            }
            BattleArrayItem item = new BattleArrayItem();
            item.name = hero.name;
            // Icon names come from the template id; for example, template 1001 gives "i_h1_1001"
            // here and "i_h3_1001" for the battle icon.
            item.icon = string.Format("i_h1_{0}", hero.templateId);
            item.cardIcon = hero.hero_painting;
            item.battleIcon = string.Format("i_h3_{0}", hero.templateId);
            item.level = hero.level;
            SCHeroTR heroInfo = SHeroMgr.Instance.GetHeroDataById(hero.templateId);
            item.heroPosition = heroInfo.profession;
            item.heroRate = hero.heroRate;
            // heroStar is 0 on every row, whatever the hero's own star count.
            item.heroStar = 0;
            item.force = hero.fightForce;
            item.id = hero.heroId;
            item.templedId = hero.templateId;
            persons.Add(item);
        }
        return persons;

    }
}
