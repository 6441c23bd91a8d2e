/// <summary>
/// Notifications that the battle end states send to the battle result windows; a block of ids of
/// their own.
/// </summary>
public enum GameDataProtoCommand
{
    SHOW_EXPEDITION_WINUI = 84201,
    ON_FRIEND_END_FIGHT = 84202,
    SEND_HUNDREDDAMAGE_FIGHT = 84203,
    UPDATE_SHAKE_STATE = 84204,
    SHOW_BATTLE_WINUI = 84205,
    OPEN_STORYPANEL = 84206,
    SHOW_STORYOBBY = 84207,
    SHOW_BOSS_HURT_UI = 84208,
    SHOW_BATTLE_FAILUI = 84209,
    REQUEST_START_POPUP = 84210,
    SEND_FAMILYATTACK_FIGHT = 84211,
    SUCCESS_HUNDREDDAMAGE = 84212,
    SHOW_BATTLE_CROSS = 84213,
    ON_ROBOT_ENDREQUST_NOTE = 84214,
}
