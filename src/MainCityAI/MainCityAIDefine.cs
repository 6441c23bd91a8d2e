/// <summary>
/// funcId of a main-city NPC (SFNpcSettingTR.funcId): what a click on it opens.
/// </summary>
public enum NPCFunctionType
{
    FUNCTION_TO_FIGHT = 1,
    FUNCTION_SIGNIN,
    FUNCTION_FIESTA,
    FUNCTION_SHOP,
    FUNCTION_MEMOIR,
    FUNCTION_SLEEP,
    FUNCTION_ROLE_PANEL,
    FUNCTION_TRANSCRIPT,
    FUNCTION_SUBMIT,
    FUNCTION_ROLLUP,
    FUNCTION_REWARD,
    FUNCTION_LETS_BOARD,
    FUNCTION_CHOU_KA,
    FUNCTION_RX_BATTLE_1v1,
    FUNCTION_RX_BATTLE_3v3,
    FUNCTION_RX_BATTLE_ARENA,
    FUNCTION_FRIEND_PNAEL,
    FUNCTION_NEWYEAR_GIFT,
}

/// <summary>
/// npcSubType of an NPC: 1 the player's role, 2 one that walks about, 3 one that stands, 4 an obstacle.
/// </summary>
public class MainCityNPCType
{
    public const int playerCtrlChar = 1;
    public const int navCtrlChar = 2;
    public const int investigateCtrlChar = 3;
    public const int obstacleCtrlChar = 4;
}

/// <summary>
/// groupType of an NPC group: the scene it is placed in.
/// </summary>
public enum NPCGroupTypeEnum
{
    MAINCITY_SCENE = 1,
    FAMILY_SCENE = 2,
}

/// <summary>
/// brandId of the label over an NPC; 9 is the red envelope, shown only while that function is on.
/// </summary>
public enum MainCityBrandType
{
    LUCK_MONEY_CHAT = 9,
}

/// <summary>
/// Main-city notification ids.
/// </summary>
public class MainCityCommand
{
    public const int SET_NPC_VISBILE = 84501;
    public const int NPC_SETING_IS_INVISBILE = 84502;
    public const int SET_PLAYERPREFS_WINDOW = 84503;
}

/// <summary>
/// Notifications that go to the scenes of the real-time fights.
/// </summary>
public class RxBattleNotice
{
    public const int NOTICE_GO_TO_SCENE_RX_BATTLE = 84601;
    public const int NOTICE_GO_TO_SCENE_RX_TEAM = 84602;
    public const int NOTICE_GO_TO_SCENE_RX_ARENA = 84603;
}

/// <summary>
/// Ids of the main-city function buttons (FunctionButtonManager) an NPC stands for; 1 is FunBtnID.CAMP.
/// </summary>
public class BottonFuncIndex
{
    public const int BTN_FUNC_SHOP = 2;
    public const int BTN_FUNC_MEMOIR = 3;
    public const int BTN_FUNC_ROLE_PANEL = 4;
    public const int BTN_FUNC_ROLLUP_ARENA = 5;
    public const int BTN_FUNC_FRIEND_PANEL = 6;
}
