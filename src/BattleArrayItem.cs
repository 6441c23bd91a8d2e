/// <summary>
/// One hero card of the battle-array (team setup) list.
/// </summary>
public class BattleArrayItem
{
    public int heroPosition;    //职业
    public string name;
    public string icon;
    public string cardIcon;
    public string battleIcon;
    public int level;
    public int heroRate;        //品阶
    public int heroStar;
    public float force;         //战力
    public string id;           //英雄动态id
    public int templedId;       //英雄模板id
}
