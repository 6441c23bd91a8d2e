/// <summary>
/// Why the continuous-battle info panel (UILayoutContinuesInfo) opens.
/// </summary>
public enum CI_OpenType
{
    TYPE_BATTLE_END_WIN = 0,              //战斗胜利
    TYPE_BATTLE_END_FAIL = 1,             //战斗失败
    TYPE_BATTLE_ENERGY_NOT_ENOUGH = 2,    //体力不足
    TYPE_BATTLE_TICKETS_NOT_ENOUGH = 3,   //门票不足
}
