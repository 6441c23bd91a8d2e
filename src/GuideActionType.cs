using UnityEngine;

//GuideAction.action
public enum  GuideActionType
{
    /// <summary>
    /// Values are matched against GuideAction.action, so existing numbers must not be renumbered.
    /// </summary>
    DIAlOG = 1,//对话
    SAVE_ACTION_NODE = 2,//记录actionid
    FINGER = 3,//特效页面指引
    JUMPTO_MIDDLE_MAP = 4,//跳转到中立地图
    OPEN_FUN_WIN = 5,//打开一个界面
    FIGHT_GIVE_SOUL = 6,//战斗掉落一个灵魂
    SWITCH_ACTION_INDEX = 7,//切换到第几个action
    OPEN_HINT_PANEL = 8,
	OPEN_HIGHLIGHTHINT_PANEL = 9,
    CHANGE_SCENE = 10,//切换到某个场景地图
	FIRST_FIGHT = 11, //第一次进入战斗  只有主动进入这种事情才会触发
	HERO_SORT = 12,//开启多人编队
	YISHIZHA_SORT = 13,//开启多人编队
	SHOW_ANIM = 14,
	CHANGE_MAINCITY_CAM = 15,//改改大地图摄像头
    GACHA_HINT=16,//仅仅抽卡时使用的升级引导框逻辑
    CHECK_MATERIALS=17,//升级时检查材料是否足够
    CHECK_SKILL_WITHIN_UNIT = 18,//检查可用的兵种是否已经使用过此技能
    DELAY = 19,//延时
    MASK =20,
    NEW_TAG= 21,//每次拉扩或者到下个主roleID从上个引导ID开启，也用于区分前面打过的过场，如果之前打过就不需要打
}
