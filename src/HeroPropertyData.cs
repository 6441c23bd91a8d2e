using game.main;
using System.Collections.Generic;
using UnityEngine;


public class HeroPropertyData : MonoBehaviour
{
}
/// <summary>
/// Plain data bag filled for the hero property screen; no logic lives here.
/// </summary>
public class HeroProPertyData
{
    /// <summary>
    /// 英雄ID
    /// </summary>
    public string heroId;
    /// <summary>
    /// 英雄样式Id
    /// </summary>
    public int heroSId;
    /// <summary>
    /// 英雄等级
    /// </summary>
    public int heroLv;
    /// <summary>
    /// 战力
    /// </summary>
    public int forceNum;
    /// <summary>
    /// 英雄职业  突游辅弓炮
    /// </summary>
    public int profession;
    /// <summary>
    /// 是否能突破（FALSE 正式 TRUE 条件未满足不能突破）
    /// </summary>
    public bool isAwakeUp;
    /// <summary>
    /// 当前经验
    /// </summary>
    public int curExp;
    /// <summary>
    /// 最大经验
    /// </summary>
    public int MaxExp;
    /// <summary>
    /// 英雄信息
    /// </summary>
    public string heroInfo;

    /// <summary>
    /// 英雄属性列表 得分   硬直 生命 受击
    /// </summary>
    public List<HeroPropertyInfo> HeroFirstPropertyInfoList;
    /// <summary>
    /// 英雄属性列 物攻  法攻 物防 法防
    /// </summary>
    public List<HeroPropertyInfo> HeroSecondPropertyInfoList;
    /// <summary>
    /// 英雄等级对应技能的等级开启
    /// </summary>
    public List<HeroSkillPropertyInfo> heroSkillList;
    /// <summary>
    /// 妖斧信息
    /// </summary>
    public string strYaoFoInfo;
    /// <summary>
    /// Soul
    /// </summary>
    public List<SoulSeaItemData> heartSoulList;
}
/// <summary>
/// Values are kept as display strings, not numbers.
/// </summary>
public class HeroPropertyInfo
{
    public int heroPropertyIcon;
    public string heroPropertyTypeName;
    public string heroPropertyCurVal;
    public string heroPropertyAddVal;
}
/// <summary>
/// One skill row; skillLeveInfo holds one description per skill level.
/// </summary>
public class HeroSkillPropertyInfo
{
    /// <summary>
    /// 技能Id
    /// </summary>
    public int skillId;

    /// <summary>
    /// 技能Icon
    /// </summary>
    public string heroSkillIcon;
    /// <summary>
    /// 技能是否锁住
    /// </summary>
    public bool heroSkillLock;
    /// <summary>
    /// 技能等级
    /// </summary>
    public int heroSkillLeve;
    /// <summary>
    /// 技能是英雄技能还是妖王技能 HERO YAO 
    /// </summary>
    public int ishero;
    /// <summary>
    /// 需要多少soul
    /// </summary>
    public int consumeSoul;
    /// <summary>
    /// 技能信息
    /// </summary>
    public string skillInfo;
    /// <summary>
    /// 技能名称
    /// </summary>
    public string skillName;
    /// <summary>
    /// 技能对应各个等级的信息
    /// </summary>
    public List<string> skillLeveInfo;
    /// <summary>
    /// 解锁条件的描述
    /// </summary>
    public string open_des;
    /// <summary>
    /// 技能类型 普通 进化
    /// </summary>
    public string skillType;
    /// <summary>
    /// 技能播放特效
    /// </summary>
    public string skillTypeTexing;
}
