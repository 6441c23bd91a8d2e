/// <summary>
/// Data of the new-hero activity.
/// </summary>
public class NewHeroActivityData
{
    /// <summary>
    /// Gacha type ids of the basic recruit.
    /// </summary>
    public enum BasicGachaRecruit
    {
        pet = 1, //灵宠招募
    }
}
