/// <summary>
/// Side a battle number or soul fly belongs to: the player's side stands left.
/// </summary>
public enum CampType
{
    CAMP_LEFT = 0,
    CAMP_RIGHT = 1,
    Player = CAMP_LEFT,
    Enemy = CAMP_RIGHT,
}
