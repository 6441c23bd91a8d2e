/// <summary>
/// Collects shared int, char and string codes. Some live in nested classes, with one code family
/// per class, and others are flat constants whose name prefix marks the family. Nothing here is
/// computed: other code compares these values against game data, so the value must stay stable
/// while the name can change. These are C# const fields, so their values are copied into compiled
/// callers, and a change only takes effect in code rebuilt against it. Several families reuse the
/// same numbers, so a value has meaning only within its own family.
/// </summary>
public class Const
{
	/// <summary>
	/// States start at 1, so a default 0 matches none of them.
	/// </summary>
	public class LI_LIAN_ST
	{
		public const int LI_LIAN_ST_CLOSE = 1;

		public const int LI_LIAN_ST_OPEN = 2;

		public const int LI_LIAN_ST_COMPLETE = 3;

		public const int LI_LIAN_ST_CLIENT_CTRL = 4;
	}

	/// <summary>
	/// The values are sparse (0, 1, 4, 5, 6, 7, 10), so 2, 3, 8 and 9 have no name here, and code
	/// must not assume a dense range.
	/// </summary>
	public class LI_LIAN_TIME_TYPE
	{
		public const int FOREVER_OPEN = 0;

		public const int STAMP_OPEN = 1;

		public const int TIME_HOPE = 4;

		public const int BOSS = 5;

		public const int SPC_SMALL_MAP = 6;

		public const int SPC_PLAYER_LEVEL = 7;

		public const int BAIZHAN = 10;
	}

	public class LI_LIAN_JUMP_ID
	{
		public const int THSJ = 1;

		public const int tianCaiFight = 2;

		public const int TIME_DURATION = 3;

		public const int HOLIDAY = 4;

		public const int PERSONALCHALLENGEBOSS = 5;

		public const int XINHAI_COPY = 6;

		public const int QIAN_CHEN_HUAN_JING = 7;

		public const int FAMILY_PVP = 8;

		public const int TEAM_SPORT = 9;

		public const int HUNDRED_ATTACK = 10;

		public const int LONG_RANGE = 11;

		public const int Strong_Hold = 12;

		public const int AREA_BOSS_COME = 13;

		public const int CHAMPIONSHIP = 14;
	}

	public class LI_LIAN_NEAR_BY_TYPE
	{
		public const int TIME_STAMP = 1;

		public const int REMAINDER_HOUR = 2;
	}

	public class RED_CHECKER_TYPE
	{
		public const int CLIENT = 1;

		public const int SERVER_ONCE = 2;
	}

	public class SERVER_RED_POINT_DATA_UPDATE_TYPE
	{
		public const int SHOP_SUB_SHOP = 5;

		public const int SHOP_SUB_TAB = 6;
	}

	public class LI_LIAN_SORTED_TYPE
	{
		public const int SORTED_DEFAULT = 1;

		public const int SORTED_NEWBIE_GUIDE = 2;
	}

	/// <summary>
	/// DATA_OK is the only positive code and every failure is negative, so a result above zero
	/// means success. The -5 and -6 entries come after DATA_OK, so the order in the source is not
	/// numeric order.
	/// </summary>
	public class LI_LIAN_TIME_STATUS
	{
		public const int DATA_NOT_EXIST = -4;

		public const int DATA_SWITCH_OFF = -3;

		public const int DATA_TIME_BEFORE = -2;

		public const int DATA_TIME_AFTER = -1;

		public const int DATA_OK = 1;

		public const int DATA_NOT_SATISFY_SMALL_MAP_ID = -5;

		public const int DATA_NOT_SATISFY_LEVEL = -6;
	}

	public class LV_IN_SUFFICIENT_GET_OPEN_TYPE
	{
		public const int OPEN_BY_NPC = 1;

		public const int OPEN_BY_MIDDLE_MAP = 2;
	}

	/// <summary>
	/// NONE is 1 and OK is 2, so an unset 0 is neither.
	/// </summary>
	public class POKEMON_SUMMON_SIGN
	{
		public const int NONE = 1;

		public const int OK = 2;
	}

	/// <summary>
	/// These are single characters, the kind taken by string.Split or IndexOf when splitting
	/// compound fields.
	/// </summary>
	public class SPLIT_SIGN
	{
		public const char VERTICAL_BAR = '|';

		public const char HASH = '#';

		public const char UNDERLINE = '_';
	}

	/// <summary>
	/// No code 5 is defined; the sequence jumps from 4 to 6.
	/// </summary>
	public class POKEMON_LEVEL_UP_ST
	{
		public const int NOT_EXIST_POKEMON = 1;

		public const int MAX_STAR_MAX_EXP = 2;

		public const int NOT_ENOUGH_EXP = 3;

		public const int MAX_STAR_NOT_ENOUGH_EXP = 4;

		public const int MAX_LEVEL_NOT_ENOUGH_EXP = 6;

		public const int MAX_LEVEL_MAX_EXP = 7;
	}

	public class POKEMON_SKILL_UI_TYPE
	{
		public const int ERROR = -1;

		public const int MAIN = 1;

		public const int SUB = 2;
	}

	/// <summary>
	/// Only OK is positive. The same negative number means different things in the two checker
	/// families: -3 here is POKEMON_ADVANCE_DATA_NOT_EXISTS, but in POKEMON_SUMMON_CHECKER_STATUS
	/// it is POKEMON_MAIN_DATA_NOT_EXISTS.
	/// </summary>
	public class POKEMON_ADVANCE_CHECKER_STATUS
	{
		public const int POKEMON_MAIN_DATA_NOT_EXISTS = -5;

		public const int NOT_SUMMON = -4;

		public const int POKEMON_ADVANCE_DATA_NOT_EXISTS = -3;

		public const int MAX_STAR = -2;

		public const int NOT_ENOUGH_ADVANCE_CARD = -1;

		public const int OK = 1;
	}

	public class POKEMON_SUMMON_CHECKER_STATUS
	{
		public const int POKEMON_MAIN_DATA_NOT_EXISTS = -3;

		public const int ALREADY_SUMMON = -2;

		public const int NOT_ENOUGH_OPEN_COND = -1;

		public const int OK = 1;
	}

	public class TEAM_POS_TYPE
	{
		public const int ZHEN_RONG = 1;

		public const int TIAN_CAI_ZHAN = 2;

		public const int ZHU_ZHAN = 3;
	}

	/// <summary>
	/// Values do not match their names (LAST_LOGIN_TiME holds "lostLoginTime"). The string is what
	/// gets matched, so renaming a constant is harmless but editing a value changes the key.
	/// </summary>
	public class PLAYER_PREFS_KEY
	{
		public const string GIFT_OVERFLOW_CLICK = "ChaoZhiGiftRedPoint";

		public const string GIFT_LUCKY_CLICK = "TodayClickXingYunState";

		public const string GIFT_TIME_LIMIT_ST = "limitGiftRedPoint";

		public const string CHAMPIONSHIP_BATTLE_RECORD = "battleRecord";

		public const string CHAMPIONSHIP_HELP_NOTE = "helpNote";

		public const string SPEND_GEM_NUM = "spendGemNum";

		public const string LAST_LOGIN_TiME = "lostLoginTime";

		public const string CONTiNUE_LOAD_DAYS = "continuseLoadTime";
	}

	/// <summary>
	/// Most values equal their names, but BattleSkip holds "battleSkip" with a lower-case b. String
	/// comparison is case-sensitive, so that exact spelling must be kept.
	/// </summary>
	public class UserSetRedPointType
	{
		public const string MainCityBubble = "MainCityBubble";

		public const string MaincityFamilyBtn = "MaincityFamilyBtn";

		public const string MainCityReturnUserActivity = "MainCityReturnUserActivity";

		public const string ChampionShipBattleRecord = "ChampionShipBattleRecord";

		public const string ChampionShipHelpNote = "ChampionShipHelpNote";

		public const string ChampionShipAreaId = "ChampionShipAreaId";

		public const string BattleSkip = "battleSkip";
	}

	/// <summary>
	/// CURRRENCY is 0, so a default-initialized field selects it.
	/// </summary>
	public class PLAYER_HEAD_PLATFORM
	{
		public const int CURRRENCY = 0;

		public const int WECHAR = 1;

		public const int QQ = 2;
	}

	public class IL_RUNTIME_METHOD_CACHE
	{
		public const string GET_RED_POINT_OBJECT = "GET_RED_POINT_OBJECT";
	}

	/// <summary>
	/// Codes 5 to 8 and 9 to 12 are parallel four-phase sets, so each HAVE_TEAM code equals its
	/// NONE_TEAM counterpart plus 4. For example, NONE_TEAM_FIGHTING is 7 and HAVE_TEAM_FIGHTING is
	/// 11.
	/// </summary>
	public class TEAM_SPORT_MAIN_STATUS
	{
		public const int NOT_INIT = 1;

		public const int NOT_ENOUGTH_REQUIRE_LEVEL = 2;

		public const int SYNC_CORE_DATA = 3;

		public const int OK = 4;

		public const int NONE_TEAM_REORGANIZE = 5;

		public const int NONE_TEAM_WAIT_FIGHT = 6;

		public const int NONE_TEAM_FIGHTING = 7;

		public const int NONE_TEAM_AFTER_FIGHT = 8;

		public const int HAVE_TEAM_REORGANIZE = 9;

		public const int HAVE_TEAM_WAIT_FIGHT = 10;

		public const int HAVE_TEAM_FIGHTING = 11;

		public const int HAVE_TEAM_AFTER_FIGHT = 12;
	}

	/// <summary>
	/// These are zero-based indices in begin/end pairs, so phase k starts at 2k and ends at 2k+1.
	/// Against TEAM_SPORT_TIME_TICKS_STATUS, status s begins at index 2*(s-2): IN_BATTLE is 3,
	/// which gives 2, matching IN_BATTLE_BEGIN.
	/// </summary>
	public class TEAM_SPORT_STATIC_TIME_TICKS_INDEX
	{
		public const int PRE_BATTLE_BEGIN = 0;

		public const int PRE_BATTLE_END = 1;

		public const int IN_BATTLE_BEGIN = 2;

		public const int INE_BATTLE_END = 3;

		public const int AFTER_BATTLE_BEGIN = 4;

		public const int AFTER_BATTLE_END = 5;
	}

	public class TEAM_SPORT_TIME_TICKS_STATUS
	{
		public const int FREE = 1;

		public const int PRE_BATTLE = 2;

		public const int IN_BATTLE = 3;

		public const int AFTER_BATTLE = 4;
	}

	/// <summary>
	/// NOT_INIT is 0, so an unassigned field reads as not initialized.
	/// </summary>
	public class TEAM_SPORT_BATTLE_FIELD_STATUS
	{
		public const int NOT_INIT = 0;

		public const int FREE = 1;

		public const int FIELD = 2;
	}

	public class TEAM_SPORT_BATTLE_FIELD_CAMP
	{
		public const int ATTACKER = 1;

		public const int DEFENDER = 2;
	}

	public class TEAM_SPORT_BATTLE_FIELD_OWNER
	{
		public const int ALL = 0;

		public const int OUR = 1;

		public const int ENEMY = 2;
	}

	public class TEAM_SPORT_CREATE_TEAM_OPERATE
	{
		public const int CREATE = 1;

		public const int MODIFY = 2;
	}

	/// <summary>
	/// JOIN starts at 0, while TEAM_SPORT_CREATE_TEAM_OPERATE starts at 1.
	/// </summary>
	public class TEAM_SPORT_JOIN_TEAM_OPERATE
	{
		public const int JOIN = 0;

		public const int EXIT = 1;

		public const int QUICK_JOIN_OR_KICK = 2;
	}

	/// <summary>
	/// WIN is 2, LOSE is 1 and DRAW is 0, so numeric order does not rank outcomes and values should
	/// be compared for equality only.
	/// </summary>
	public class TEAMATTACK_BATTLE_HISTORY_RESULT
	{
		public const int WIN = 2;

		public const int LOSE = 1;

		public const int DRAW = 0;
	}

	/// <summary>
	/// The ids are sparse and only meaningful as exact matches.
	/// </summary>
	public class OPEN_FUNCTION_LIST_ID
	{
		public const int FAMILY_MUTUAL_HELP = 43;

		public const int HERO_VOICE_LIST = 80;

		public const int FAMILY_BOSS = 83;

		public const int FAMILY_SCIENCE_TREE = 84;
	}

	/// <summary>
	/// No line type 1 is defined; the two values are 2 and 3.
	/// </summary>
	public class EQUIP_LINE_TYPE
	{
		public const int LINR1 = 2;

		public const int LINR2 = 3;
	}

	public class OPEN_SOULTEAM_TYPE
	{
		public const int ALL = 1;

		public const int PART = 2;

		public const int REPLACE = 3;
	}

	/// <summary>
	/// All twenty filters share one range: rows 1-4, professions 5-11, yao fu 12-15 and equipment
	/// 16-20. Each id is therefore unique across filters, and its group can be told by range. Each
	/// group opens with its ALL entry. The filters line up with the enumerations below by a fixed
	/// offset: profession filter = HERO_PROFESSION + 5, yao fu filter = YAO_FU_TYPE + 12, equip
	/// filter = EQUIP_PART + 16, and row filters FRONT to BACK = HERO_POSITION + 2. For example,
	/// CIKE is 3 + 5 = 8.
	/// </summary>
	public const int CARD_POOL_FILTER_ROW_ALL = 1;

	public const int CARD_POOL_FILTER_ROW_FRONT = 2;

	public const int CARD_POOL_FILTER_ROW_MIDDLE = 3;

	public const int CARD_POOL_FILTER_ROW_BACK = 4;

	public const int CARD_POOL_FILTER_PRO_ALL = 5;

	public const int CARD_POOL_FILTER_PRO_YUZHE = 6;

	public const int CARD_POOL_FILTER_PRO_SISHI = 7;

	public const int CARD_POOL_FILTER_PRO_CIKE = 8;

	public const int CARD_POOL_FILTER_PRO_ZHOUSHUSHI = 9;

	public const int CARD_POOL_FILTER_PRO_LIANDANSHI = 10;

	public const int CARD_POOL_FILTER_PRO_ZHAOHUANSHI = 11;

	public const int CARD_POOL_FILTER_YAO_FU_ALL = 12;

	public const int CARD_POOL_FILTER_YAO_FU_ATK = 13;

	public const int CARD_POOL_FILTER_YAO_FU_DEF = 14;

	public const int CARD_POOL_FILTER_YAO_FU_ASSIST = 15;

	public const int CARD_POOL_FILTER_EQUIP_ALL = 16;

	public const int CARD_POOL_FILTER_EQUIP_BODY = 17;

	public const int CARD_POOL_FILTER_EQUIP_WAIST = 18;

	public const int CARD_POOL_FILTER_EQUIP_FOOT = 19;

	public const int CARD_POOL_FILTER_EQUIP_JEWELRY = 20;

	public const int CARD_POOL_TAB_YAOLINGSHI = 0;

	public const int CARD_POOL_TAB_YAOFU = 1;

	public const int CARD_POOL_TAB_CAILIAO = 2;

	/// <summary>
	/// Second-tab values restart at 0 for each first tab, so 1 means FRAGMENT or RESOLVE depending
	/// on the active tab.
	/// </summary>
	public const int CARD_POOL_SECOND_TAB_YAOLINGSHI_CARD = 0;

	public const int CARD_POOL_SECOND_TAB_YAOLINGSHI_FRAGMENT = 1;

	public const int CARD_POOL_SECOND_TAB_ZHAUNGBEI_DETAIL = 0;

	public const int CARD_POOL_SECOND_TAB_ZHUANGBEI_RESOLVE = 1;

	/// <summary>
	/// The two directions are opposite signs of the same magnitude, so one is the negation of the
	/// other.
	/// </summary>
	public const int SORT_ORDER_BY_ASC = -1;

	public const int SORT_ORDER_BY_DESC = 1;

	/// <summary>
	/// The YAOLINGSHI and YAO_FU groups both use 1 to 4 in the same order, and EQUIP uses 1 to 2,
	/// so a sort group value needs its item kind.
	/// </summary>
	public const int SORT_GROUP_TYPE_YAOLINGSHI_LEVEL = 1;

	public const int SORT_GROUP_TYPE_YAOLINGSHI_STAR = 2;

	public const int SORT_GROUP_TYPE_YAOLINGSHI_COST = 3;

	public const int SORT_GROUP_TYPE_YAOLINGSHI_RARITY = 4;

	public const int SORT_GROUP_TYPE_YAO_FU_LEVEL = 1;

	public const int SORT_GROUP_TYPE_YAO_FU_STAR = 2;

	public const int SORT_GROUP_TYPE_YAO_FU_COST = 3;

	public const int SORT_GROUP_TYPE_YAO_FU_RARITY = 4;

	public const int SORT_GROUP_TYPE_EQUIP_RARITY = 1;

	public const int SORT_GROUP_TYPE_EQUIP_PART = 2;

	public const int HERO_AWAKE_LIMIT_STAR = 3;

	/// <summary>
	/// Positions start at 0, while CARD_POOL_FILTER_ROW values start at 1 because ALL takes 1.
	/// </summary>
	public const int HERO_POSITION_FRONT = 0;

	public const int HERO_POSITION_MIDDLE = 1;

	public const int HERO_POSITION_BACK = 2;

	public const int HERO_PROFESSION_NONE = 0;

	public const int HERO_PROFESSION_YUZHE = 1;

	public const int HERO_PROFESSION_SISHI = 2;

	public const int HERO_PROFESSION_CIKE = 3;

	public const int HERO_PROFESSION_ZHOUSHUSHI = 4;

	public const int HERO_PROFESSION_LIANDANSHI = 5;

	public const int HERO_PROFESSION_ZHAOHUANSHI = 6;

	public const int YAO_FU_TYPE_ALL = 0;

	public const int YAO_FU_TYPE_ATK = 1;

	public const int YAO_FU_TYPE_DEF = 2;

	public const int YAO_FU_TYPE_ASSIST = 3;

	public const int YAO_FU_LOCK_OFF = 0;

	public const int YAO_FU_LOCK_ON = 1;

	public const int EQUIP_PART_ALL = 0;

	public const int EQUIP_PART_BODY = 1;

	public const int EQUIP_PART_WAIST = 2;

	public const int EQUIP_PART_FOOT = 3;

	public const int EQUIP_PART_JEWELRY = 4;

	/// <summary>
	/// Qualities run 1 to 5 in ascending order, with no 0 entry.
	/// </summary>
	public const int EQUIP_QUALITY_YI_BAN = 1;

	public const int EQUIP_QUALITY_YOU_XIU = 2;

	public const int EQUIP_QUALITY_JING_LIANG = 3;

	public const int EQUIP_QUALITY_SHI_SHI = 4;

	public const int EQUIP_QUALITY_CHUAN_SHUO = 5;

	public const int HERO_SKILL_UP_ST_HERO = 0;

	public const int HERO_SKILL_UP_ST_MATERIAL = 1;

	/// <summary>
	/// These upper limits allow 6 materials for hero skills, 8 for yao fu skills and 1 for rebirth.
	/// </summary>
	public const int HERO_SKILL_MAX_MAT_SELELCT_COUNT = 6;

	public const int YF_SKILL_MAX_MAT_SELELCT_COUNT = 8;

	public const int TEAM_FORMATION_MAX_YAO_LING_SHI_COUNT = 5;

	public const int HERO_REBIRTH_MAX_MAT_SELELCT_COUNT = 1;

	/// <summary>
	/// These suffixes are appended to model names; the area prefab and animation forms differ only
	/// in the middle letter.
	/// </summary>
	public const string MODEL_PREFAB_AREA_POSTFIX = "_p_z";

	public const string MODEL_ANIMATION_AREA_POSTFIX = "_c_z";

	public const string MODEL_PREFAB_STORY_POSTFIX = "_p_s";

	public const string TAG_NPC = "NPC";

	public const string TAG_FUNCTION_NPC = "functionObj";

	public const string TAG_FUNCTION_NPC_UI = "NPC_UI";

	public const string TAG_GROUND = "Ground";

	public const string SCENE_NAME_MAIN_CITY = "MainCityScene";

	public const string SCENE_FAMILY = "scene_family";

	/// <summary>
	/// YES is 1 and NO is 2, so a default 0 is neither answer and can be told apart from both.
	/// </summary>
	public const int YES = 1;

	public const int NO = 2;

	/// <summary>
	/// The values are N 1, R 2, SR 3, SSR 4 and SP 6; no tier is defined for 5.
	/// </summary>
	public const int RATE_TYPE_SP = 6;

	public const int RATE_TYPE_SSR = 4;

	public const int RATE_TYPE_SR = 3;

	public const int RATE_TYPE_R = 2;

	public const int RATE_TYPE_N = 1;

	public const int TEAM_POS_ID_HERO = 1;

	public const int TEAM_POS_ID_YAO_FU = 2;

	/// <summary>
	/// Three consecutive ids, used only as fixed values.
	/// </summary>
	public const int MAIN_CITY_CAMEAR_ANIM_ID = 762944;

	public const int CARD_POOL_COMMAND_ANIM_ID = 762945;

	public const int CARD_POOL_DEALY_ADD_ITEM_ANIM_ID = 762946;

	public const string HELP_BATTLE_RED_POINT = "HELP_BATTLE_RED";

	public const string FAMILY_WISH_RED_POINT = "FAMILY_WISH_RED_POINT";

	public const string VOICE_LIST_RED_POINT = "VOICE_LIST_RED_POINT";

	public const string NPC_ROOT_UI_NAME = "(auto)npcUIRootTran";

	/// <summary>
	/// The path must end with NPC_ROOT_UI_NAME, so the two constants have to change together.
	/// </summary>
	public const string NPC_ROOT_UI_PATH = "Canvas/LoginScene/(auto)npcUIRootTran";

	public const string TENCENT_USER_AGREEMENT_PREFIX = "TENCENT_USER_AGREEMENT_PREFIX";

	public const string CLIENT_CLICK_USER_AGREEMENT = "CLIENT_CLICK_USER_AGREEMENT";
}
