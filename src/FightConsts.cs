/// <summary>
/// Fight constants shared by the battle and the team setup.
/// </summary>
public class FightConsts
{
    /// <summary>
    /// Which team setup the player is editing (PlayerInfoManager.CurrUpFightType); 1 and 2 are
    /// the regular and the group battle (CheckGuideTriggerCreateStory).
    /// </summary>
    public enum FIGHT_TYPE
    {
        NONE = 0,
        ASSIST = 3, //助战
        ARENA = 4,  //竞技场
    }
}
