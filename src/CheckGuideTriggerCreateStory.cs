/*
 * Runs when the main UI is shown or hidden and decides whether one of the guide stories not yet
 * executed should start now. Excetue walks GuideControl's unexecuted story list in order and hands
 * each story to CheckCreatGuide, stopping at the first one reported as handled. CheckCreatGuide
 * first needs the story's fight stage to have a positive score, then tests a condition chosen by
 * trigger_type, such as the current scene, whether a feature is open, a hero's star or the
 * player's level. When the condition holds, CreateStoryTree builds the guide actions and sends the
 * save request through GuideServerMsg; a few types send the save without building anything.
 */
using System.Collections.Generic;
using fb;

/// <summary>
/// 每次通知主UI显隐 查看半透屏蔽时 检测当前新手条件是否达成
/// </summary>
public class CheckGuideTriggerCreateStory : SimpleCommand
{
    /// <summary>
    /// Written only by FiltrateAllHero, which stores here the first owned hero id that meets the
    /// star level it was given.
    /// </summary>
    private string filtrateHeroId;//筛选武将
    public CheckGuideTriggerCreateStory()
    {

    }
    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        // No new story is considered while a guide is already running, so this command never
        // starts a second guide tree on top of a running one.
        if (SimpleSingleton<GuideControl>.Instance.GuideRunning)
        {
            return;
        }
        List<SCStoryLineTR> storyList = SimpleSingleton<GuideControl>.Instance.UnexecutedStoryList;
        if (storyList != null && storyList.Count > 0)
        {
            // List order sets priority: the loop ends at the first story for which CheckCreatGuide
            // returns true, so later stories wait for a later notification.
            for (int i = 0; i < storyList.Count; i++)
            {
                if (CheckCreatGuide(storyList[i]))
                {
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Returns true when the story was handled and the scan should stop, and false to let Excetue
    /// try the next story. A missing stage or a score of zero or less returns false for every
    /// trigger type, and so does any trigger_type not listed below.
    /// </summary>
    private bool CheckCreatGuide(SCStoryLineTR sStory)
    {
        // The second argument selects the stage type. The fight_id stage must already have a
        // positive score before any trigger is tested.
        SmallMapData _data = MapManager.Instance.GetSmallMapData(sStory.fight_id, 1);
        if (_data != null && _data.FightMapIndiData.score > 0)
        {
            switch (sStory.trigger_type)
            {
                case 1://嘉年华
                    if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.MainCityScene)
                    {
                        if (SimpleSingleton<PlayerInfoManager>.Instance.IsOpenCarnival)
                        {
                            //创建新手 story 树
                            CreateStoryTree(sStory.id);
                            return true;
                        }
                    }
                    break;
                case 2://合成索引
                    // Among owned heroes of template 41, this picks the one with the earliest
                    // spawn time: "1#0" is filter type 1 (TIME), and direction 0 takes the
                    // smallest value. It returns null when no such hero is owned.
                    string heroid = GuideFindTargetByHero.HeroFiltrate(41, new string[] { "1#0" });
                    HeroDetailData heroData = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(heroid);
                    // A hero below 2 stars starts the story. Otherwise, including when no hero
                    // data is found, the story is saved as done without being shown, and false is
                    // returned so the scan goes on.
                    if (heroData != null && heroData.star < 2)
                    {
                        //创建新手 story 树
                        CreateStoryTree(sStory.id);
                        return true;
                    }
                    else
                        GuideServerMsg.SendSaveActionNodeMessage(sStory.id);
                    break;
                case 3://招募教学
                    if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.MainCityScene)
                    {
                        CreateStoryTree(sStory.id);
                        return true;
                    }
                    break;
                case 4://军团游戏开启
                    // All three must hold: the main city scene is current, the CAMP function
                    // button is displayed, and Utils.CheckHolidatOpen returns true.
                    if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.MainCityScene && SimpleSingleton<FunctionButtonManager>.Instance.GetFuncBtnDisplay((int)FunBtnID.CAMP) && Utils.CheckHolidatOpen())
                    {
                        //创建新手 story 树
                        CreateStoryTree(sStory.id);
                        return true;
                    }
                    break;
                case 5://神谕开启
                case 6://历练开启
                case 12://酒徒开启
                case 13://焚香开启
                case 20://插旗开启
                case 21://祈愿开启
                case 22://春日狩猎开启
                case 23://仙剑开启
                case 24://大闹仙宗开启
                    // Each of these trigger types maps to a unit id that LiLianManager checks. The
                    // tree is created only when CheckLiLianInTimeStatus returns 1, and the unit id
                    // is then stored in GuideControl.SameUnitID, which GuideMonitorCommand later
                    // sends with UPDATE_SELECT_HERO.
                    string unitTid = string.Empty;
                    if (sStory.trigger_type == 5)
                    {
                        unitTid = "1";
                    }
                    else if (sStory.trigger_type == 6)
                    {
                        unitTid = "2";
                    }
                    else if (sStory.trigger_type == 12)
                    {
                        unitTid = "9";
                    }
                    else if (sStory.trigger_type == 13)
                    {
                        unitTid = "8";
                    }
                    else if (sStory.trigger_type == 20)
                    {
                        unitTid = "20";
                    }
                    else if (sStory.trigger_type == 21)
                    {
                        unitTid = "21";
                    }
                    else if (sStory.trigger_type == 22)
                    {
                        unitTid = "6";
                    }
                    else if (sStory.trigger_type == 23)
                    {
                        unitTid = "19";
                    }
                    else if (sStory.trigger_type == 24)
                    {
                        unitTid = "18";
                    }
                    if (!string.IsNullOrEmpty(unitTid) && SimpleSingleton<LiLianManager>.Instance.CheckLiLianInTimeStatus(int.Parse(unitTid)) == 1)
                    {
                        CreateStoryTree(sStory.id);
                        SimpleSingleton<GuideControl>.Instance.SameUnitID = unitTid;
                    }
                    // Returns true whether or not the tree was created, so a story of any of these
                    // types always ends the scan in Excetue.
                    return true;
                case 8:
                    if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.MainCityScene)
                    {
                        // AllActivityDataManager is reached through HotFixMgr.CallMethod by type
                        // name and method name. A null instance skips the check and falls through
                        // to break.
                        object m_instance = SimpleSingleton<HotFixMgr>.Instance.CallMethod("AllActivityDataManager", null, "get_Instance", null, null, null);
                        if (m_instance != null)
                        {
                            // The return value is cast to bool, so the called method must return a
                            // boolean. When it returns false, the story is saved as done without
                            // being shown.
                            bool result = (bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod("AllActivityDataManager", m_instance, "GetIsOpenFirstRecharge", null, 0, null);
                            if (result)
                            {
                                CreateStoryTree(sStory.id);
                                return true;
                            }
                            else
                                GuideServerMsg.SendSaveActionNodeMessage(sStory.id);
                        }
                    }
                    break;
                case 7:
                case 9://主角上阵||副将上阵
                case 14://宝物招募开启
                case 15://战符1开启
                    // These types need no condition beyond the stage score checked above.
                    CreateStoryTree(sStory.id);
                    return true;
                case 10:
                    object instance = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_UIMgr", null, "get_Instance", null, null, null);
                    if (instance != null)
                    {
                        // Asks whether the fight-failed window is open. The story starts only when
                        // it is open and the current fight type is 1 or 2.
                        bool exit = (bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_UIMgr", instance, "CheckMediatorExist", null, 1, new object[] { "TALTANO_HotFix.UIWindowFightFailedNew" });
                        if (exit)
                        {
                            //战斗失败，常规战、群雄战
                            if (SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType == 1 || SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType == 2)
                            {
                                CreateStoryTree(sStory.id);
                                return true;
                            }
                        }
                    }
                    break;
                case 11://战斗结束
                    // Compares the name of the current scene, not its type.
                    if (Singleton<SceneMgr>.Instance.CurrentScene == "scene_fight_js")
                    {
                        CreateStoryTree(sStory.id);
                        return true;
                    }
                    break;
                case 16:
                    // Starts once the player's level reaches the story's open_level; for example,
                    // an open_level of 15 fires at level 15 or above.
                    if (SimpleSingleton<PlayerInfoManager>.Instance.Level >= sStory.open_level)
                    {
                        CreateStoryTree(sStory.id);
                        return true;
                    }
                    break;
                case 17:
                case 18:
                    //创建新手 story 树
                    CreateStoryTree(sStory.id);
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 创建action树
    /// </summary>
    /// <param name="storyId"></param>
    private void CreateStoryTree(int storyId)
    {
        //创建新手 story 树
        SimpleSingleton<GuideControl>.Instance.CreateGuideActions(storyId);
        //保存标记
        GuideServerMsg.SendSaveActionNodeMessage(storyId);
    }

    /// <summary>
    /// Scans owned heroes in HaveHeroIds order and stops at the first one whose star is at or above
    /// starLv, recording its id in filtrateHeroId. Returns false when no hero qualifies or the list
    /// is empty.
    /// </summary>
    private bool FiltrateAllHero(int starLv)
    {
        List<string> keys = SimpleSingleton<PlayerInfoManager>.Instance.HaveHeroIds;
        for (int i = 0; i < keys.Count; i++)
        {
            HeroDetailData hd = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(keys[i]);
            if (hd != null && hd.star >= starLv)
            {
                filtrateHeroId = keys[i];
                return true;
            }
        }
        return false;
    }

}
