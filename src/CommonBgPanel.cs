/// <summary>
/// Shared window backgrounds that CommonUIFactory.CreatBgPanelByType builds.
/// </summary>
public enum CommonBgPanel
{
    /// <summary>
    /// The values run from 0 to 8 without gaps. Add new backgrounds at the end so existing numbers
    /// keep their meaning.
    /// </summary>
    HERO_LIST_BG = 0,                   //英雄列表背景
    COMMON_TAN_CHUANG = 1,              //通用弹窗
    COMMON_TAN_CHUANG_TIANHUAN = 2,     //替换弹窗
    FAMILY_MAIN_BG = 3,                 //家族主界面背景
    COMMON_TAN_CHUANG_FAMILY_ICON = 4,  //家族图标弹窗
    COMMON_TAN_CHUANG_FAMILY_BIG = 5,   //家族大弹窗
    MISSION_BG = 6,                     //任务背景
    COMMON_BIG_WINDOW_BG = 7,           //通用大窗口背景
    FIGHT_ACTIVE_BG = 8,                //战斗活动背景
}
