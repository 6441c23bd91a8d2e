/// <summary>
/// What a guide NPC's icon does when clicked (story action type of the guide tables).
/// </summary>
public enum MOVE_ICON_STORYACTION_TYPE
{
    NPC_OPEN_SCENE_TYPE = 1,
    NPC_STOEY_TYPE = 2,
    NPC_MAPSTORY_TYPE = 3,
}
