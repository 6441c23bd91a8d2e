/// <summary>
/// Integer battle type codes; values are explicit and sparse, so Holiday is 7 and Expedition 666.
/// </summary>
public static class PassBattleType
{
    public const int Normal = 0;  //普通兑关
    public const int FriendPlay = 4;  //好友助战
    public const int XinhaiBoss = 6;  //镜花水月
    public const int PersonBoss = 8;  //情怀Boss
    public const int AssetCopy = 9;   //节日副本
    public const int Holiday = 7;
    public const int Expedition = 666; //远征
}
