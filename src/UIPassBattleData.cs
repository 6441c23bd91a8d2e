using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 战斗中界面显示的数据
/// </summary>
public class UIPassBattleData
{
    /// <summary>
    /// 按钮团数据
    /// </summary>
    public List<BattleSkillAndSoldierButton> battleGroupList;
    /// <summary>
    /// Top数据
    /// </summary>
    public TopBaseData topBaseData;
    /// <summary>
    /// 助战好友数据
    /// </summary>
    public HelpFriendFightData helpFriendData;
}

/// <summary>
/// 战斗中按钮列表数据
/// </summary>
public class BattleSkillAndSoldierButton
{
    /// <summary>
    /// 英雄
    /// 奴隶
    /// </summary>
    public BattleButtonData heroData;
    /// <summary>
    /// Each list entry holds the data for one hero and one soldier button.
    /// </summary>
    public BattleButtonData soldierData;
    public float range;
}

/// <summary>
/// Top数据基类
/// </summary>
public class TopBaseData
{
    /// <summary>
    /// 加速倍速用的
    /// </summary>
    public int addSpeedTimes;
    /// <summary>
    /// 总死亡值
    /// </summary>
    public int maxPop;
    /// <summary>
    /// 战斗类型，打boss的战斗类型为1
    /// 从上个界面传过来的
    /// </summary>
    public int fightType;
    /// <summary>
    /// 能否点击退出按钮
    /// </summary>
    public bool display_quit;
    /// <summary>
    /// 战斗地图类型
    /// </summary>
    public int mapType;
    /// <summary>
    /// 能否自动战斗
    /// </summary>
    public bool autoFight;
    /// <summary>
    /// 自动战斗按钮显示
    /// </summary>
    public bool display_auto;
    /// <summary>
    /// 能否加速显示
    /// </summary>
    public bool display_speed;
    /// <summary>
    /// 暂停按钮显示
    /// </summary>
    public bool display_pause;
    /// <summary>
    /// 战斗杀死敌人数量显示，加上可以首先占位
    /// </summary>
    public bool reachHurt;
    /// <summary>
    /// 占位个数
    /// </summary>
    public int targetHurVal;
}

/// <summary>
/// 战斗按钮数据
/// </summary>
public class BattleButtonData
{
    /// <summary>
    /// 英雄数据
    /// 奴隶数据
    /// </summary>
    public float heroHp;
    public float heroMp;
    public string icon;
    public string id;
    /// <summary>
    /// Slot index of this unit within the formation.
    /// </summary>
    public int tempId;//用于确定编队里的位置
    public int count;
    public float callCd;
    public string dieHeroId;

    public string name;
    public string bigIcon;
    public int profession;
    public int quality;
    public int isAssit;
    public string canUserSkillLihui;
    public string[] canUserSkillDes;
}
