using System.Collections.Generic;

public class CardInfoParse
{
    /// <summary>
    /// 数据静态表 id
    /// </summary>
    public int heroTId;

    /// <summary>
    /// 动态 id
    /// </summary>
    public string heroDId;

    /// <summary>
    /// 英雄或者是妖孚
    /// </summary>
    public int type;

    /// <summary>
    /// 英雄技能升级
    /// </summary>
    public List<HeroSkillUpLvData> upHeroSkillData;
    /// <summary>
    /// 抽到的卡牌的星数
    /// </summary>
    public int nStar;

    public List<string> skillIcon;
    public int _type;
    // 直接显示在英雄名字上面
    public int skinId;

    public int gachaTypeIsYaoFuOrHero;

    public int isNewHero;
}
