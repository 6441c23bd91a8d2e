/// <summary>
/// Monsterserver 二进制配置表
/// FightWinControl 中 战斗类型跳转 
/// </summary>
public enum _fight_win_type
{
    /// <summary>
    /// Hundreds group the battle families; the 300s mark trial sub-dungeons numbered 301 to 305.
    /// </summary>
    NONE = 0,//无
    EASY_MAP = 100,//兑换地图
    HARD_MAP = 200,//困难地图
    THSJ_EXP_MAP = 301,//英雄试炼 经验副本
    THSJ_COIN_MAP = 302,//英雄试炼 金币副本
    THSJ_XZMG_MAP = 303,//英雄试炼 修罗秘宝 限制魔格
    THSJ_SZMG_MAP = 304,//英雄试炼 神之秘宝 设置魔格
    THSJ_MZMG_MAP = 305,//英雄试炼 魔之秘宝 满足魔格
    THSJ_XHSL_MAP = 400,//镜花水月
    THSJ_JX_MAP = 500,//绝学
    THSJ_YSJQ_MAP = 600,//勇士晋秋
}
