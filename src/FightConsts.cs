/// <summary>
/// Fight constants shared by the battle and the team setup.
/// </summary>
public class FightConsts
{
    /// <summary>
    /// Which team setup the player is editing (PlayerInfoManager.CurrUpFightType).
    /// </summary>
    public enum FIGHT_TYPE
    {
        NONE = 0,
        ASSIST = 1, //助战
        ARENA = 2,  //竞技场
    }
}
