/// <summary>
/// Item types of tickets that the item details window shows without use buttons.
/// </summary>
public enum ResoureType
{
    FIRE_TICKET = 1,
    STAR_TICKET = 2,
}
