/// <summary>
/// What the gacha result window shows for one drawn card.
/// </summary>
public class GachaPageData
{
    public int _type;                   //抽卡类型(HeroRandGetEnum)
    public int _id;                     //英雄或妖符模板id
    public int _gachaTypeHeroOrYaoFu;   //Tbl_Enum.GachaType
    public string strHeroCardBg;
    public string strHeroPicNotOwn;
    public string strHeroName;
    public string strHeroScore;
    public string strHeroStore;
    public string strHeroPos;
    public int isNewHero;               //1 新获得
    public int star;                    //0..6
}
