/// <summary>
/// Item ids of the currencies that the player's profile holds instead of the bag (see
/// PlayerInfoManager.GetItemCountById).
/// </summary>
public enum PLAYERDATA_TYPE
{
    GOLD = 1001,            //金币
    GEM = 1002,             //钻石
    CURRENT_STAMINA = 1006, //体力
    TANZBI = 1009,          //荣誉点
    MHONORPOINT = 1011,     //中级荣誉点
    HHONORPOINT = 1012,     //高级荣誉点
    FRIENDPOINT = 1013,     //友情点
    SKINGOLD = 1017,        //皮肤币
    FAMILYGOLD = 1035,      //家族币
}
