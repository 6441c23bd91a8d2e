/*
 * Gives a protobuf-net enum, MessageType, a numeric code for each kind of message in the game
 * protocol. Every member sets its ProtoEnum Value equal to its C# value, so the number identifies
 * a message and declaration order does not. The leading digits form loose blocks such as 10xxx,
 * 20xxx, 40xxx, 60xxx and 110xxx, although a few groups are declared away from their numeric
 * neighbours. Most operations are a REQUEST whose RESPONSE is the next integer, while INDICATION,
 * COMMAND and a few other members stand alone. The enum holds no state or logic, and both ends of
 * a connection must use the same numbers.
 */
namespace com.drarilia.xianxia.protocols.proto {
  /// <summary>
  /// protobuf-net takes this Name as the enum's contract name. Every member below gives ProtoEnum a
  /// Name identical to its identifier, so ToString, the schema name and the C# name agree. The
  /// underlying type is the default int. default(MessageType) is 0, which names no member, so an
  /// unset field of this type matches none of the listed messages.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MessageType")]
  public enum MessageType {
    
    /// <summary>
    /// The two lowest codes, 9999 and 9998, are declared in descending order just below the 10000
    /// block. That order is harmless because each member sets its value explicitly. Neither member
    /// has a RESPONSE counterpart anywhere in the enum, so the add-one rule used elsewhere yields
    /// 10000, an unrelated login code.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SERVER_ZERO_REQUEST", Value=9999)]
    SERVER_ZERO_REQUEST = 9999,
            
    /// <summary>
    /// 9998 is one less than the member above. As a protobuf varint, every value from 128 to 16383
    /// fits in fourteen bits, so 9998, 9999 and the whole 10000 block each take two bytes when
    /// written as an enum field.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SERVER_FIVE_REQUEST", Value=9998)]
    SERVER_FIVE_REQUEST = 9998,
            
    /// <summary>
    /// The 10000 block starts here with the usual pairing: LOGIN_REQUEST is 10000 and
    /// LOGIN_RESPONSE is 10001. Code that maps a request to its reply by adding one gets the right
    /// code for most pairs in the enum. It does not work for the standalone members, which have no
    /// partner.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_REQUEST", Value=10000)]
    LOGIN_REQUEST = 10000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_RESPONSE", Value=10001)]
    LOGIN_RESPONSE = 10001,
            
    /// <summary>
    /// RENAME and RANDOMNAME continue the pairing with no gap, at 10002/10003 and then 10004/10005.
    /// In this opening stretch requests take even values and responses odd ones.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RENAME_REQUEST", Value=10002)]
    RENAME_REQUEST = 10002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RENAME_RESPONSE", Value=10003)]
    RENAME_RESPONSE = 10003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RANDOMNAME_REQUEST", Value=10004)]
    RANDOMNAME_REQUEST = 10004,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RANDOMNAME_RESPONSE", Value=10005)]
    RANDOMNAME_RESPONSE = 10005,
            
    /// <summary>
    /// EXCHANGE_ITEM keeps the even-request parity at 10006/10007. The parity flips later: after
    /// the standalone codes at 10008 and 10009 and the gaps around 10014 and 10020, requests from
    /// 10021 onward land on odd numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_ITEM_REQUEST", Value=10006)]
    EXCHANGE_ITEM_REQUEST = 10006,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_ITEM_RESPONSE", Value=10007)]
    EXCHANGE_ITEM_RESPONSE = 10007,
            
    /// <summary>
    /// 10008 and 10009 are standalone codes with no REQUEST or RESPONSE beside them. A reply code
    /// must not be derived from them by adding one, because 10009 is another INDICATION and 10010
    /// is unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BAGUPDATE_INDICATION", Value=10008)]
    BAGUPDATE_INDICATION = 10008,
            
    /// <summary>
    /// The identifier and its ProtoEnum Name are spelled identically, letter for letter. Code that
    /// finds a member by string, such as Enum.Parse without ignoreCase, must use exactly this
    /// spelling.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"USER_UPDATE_INDEICATION", Value=10009)]
    USER_UPDATE_INDEICATION = 10009,
            
    /// <summary>
    /// 10010 and 10011 are unassigned, and so are 10014 and 10015 before GET_LEVEL_GIFT. Casting
    /// such an int to MessageType still compiles and runs, but the result names no member:
    /// Enum.IsDefined returns false and ToString returns the digits.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SAVE_SYSTEM_SETTING_REQUEST", Value=10012)]
    SAVE_SYSTEM_SETTING_REQUEST = 10012,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAVE_SYSTEM_SETTING_RESPONSE", Value=10013)]
    SAVE_SYSTEM_SETTING_RESPONSE = 10013,
            
    /// <summary>
    /// 10016/10017 and 10018/10019 resume the request-then-response pattern after the gap. 10020 is
    /// then skipped before the stamina messages.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_LEVEL_GIFT_REQUEST", Value=10016)]
    GET_LEVEL_GIFT_REQUEST = 10016,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_LEVEL_GIFT_RESPONSE", Value=10017)]
    GET_LEVEL_GIFT_RESPONSE = 10017,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAIN_CITY_FUNCTIONS_REQUEST", Value=10018)]
    MAIN_CITY_FUNCTIONS_REQUEST = 10018,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAIN_CITY_FUNCTIONS_RESPONSE", Value=10019)]
    MAIN_CITY_FUNCTIONS_RESPONSE = 10019,
            
    /// <summary>
    /// The stamina group fills 10021 to 10026 with three request/response pairs. Here requests fall
    /// on odd numbers (10021, 10023, 10025) and responses on even ones, the reverse of the opening
    /// block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_STAMINA_REQUEST", Value=10021)]
    TAKE_STAMINA_REQUEST = 10021,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_STAMINA_RESPONSE", Value=10022)]
    TAKE_STAMINA_RESPONSE = 10022,
            
    /// <summary>
    /// CAN_TAKE_STAMINA has this pair at 10023/10024 and a separate CAN_TAKE_STAMINA_INDICATION at
    /// 10059. These are distinct codes, and a switch case for one is not reached by the other.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CAN_TAKE_STAMINA_REQUEST", Value=10023)]
    CAN_TAKE_STAMINA_REQUEST = 10023,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CAN_TAKE_STAMINA_RESPONSE", Value=10024)]
    CAN_TAKE_STAMINA_RESPONSE = 10024,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FLUSH_STAMINA_REQUEST", Value=10025)]
    FLUSH_STAMINA_REQUEST = 10025,
            
    /// <summary>
    /// This name ends in REPONSE, as written. Forming the reply's name by appending RESPONSE to the
    /// request's name finds no member, while adding one to 10025 does reach 10026.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FLUSH_STAMINA_REPONSE", Value=10026)]
    FLUSH_STAMINA_REPONSE = 10026,
            
    /// <summary>
    /// GET_PLAYER_INFO at 10027/10028 has a namesake pair NEW_GET_PLAYER_INFO at 140001/140002. All
    /// four are members, so a switch over MessageType needs separate cases to handle both pairs.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_PLAYER_INFO_REQUEST", Value=10027)]
    GET_PLAYER_INFO_REQUEST = 10027,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_PLAYER_INFO_RESPONSE", Value=10028)]
    GET_PLAYER_INFO_RESPONSE = 10028,
            
    /// <summary>
    /// 10029/10030 lie inside an unbroken run from 10021 to 10039 in which every integer is
    /// assigned. That makes this stretch one of the densest in the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_BAG_INFO_REQUEST", Value=10029)]
    GET_ALL_BAG_INFO_REQUEST = 10029,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_BAG_INFO_RESPONSE", Value=10030)]
    GET_ALL_BAG_INFO_RESPONSE = 10030,
            
    /// <summary>
    /// These identifiers read STROY, matching their ProtoEnum Names, while the pair at 10033 reads
    /// STORY. A text search for STORY alone misses 10031 and 10032.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_STROY_NODE_REQUEST", Value=10031)]
    GET_ALL_STROY_NODE_REQUEST = 10031,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_STROY_NODE_RESPONSE", Value=10032)]
    GET_ALL_STROY_NODE_RESPONSE = 10032,
            
    [global::ProtoBuf.ProtoEnum(Name=@"STORY_SAVE_NODE_REQUEST", Value=10033)]
    STORY_SAVE_NODE_REQUEST = 10033,
            
    [global::ProtoBuf.ProtoEnum(Name=@"STORY_SAVE_NODE_RESPONSE", Value=10034)]
    STORY_SAVE_NODE_RESPONSE = 10034,
            
    /// <summary>
    /// 10035 is a COMMAND inside the run, so it breaks the strict alternation: the requests before
    /// it sit on odd values, and GET_ALL_SEEN_PLOT_IDS_REQUEST after it sits on even 10036. A
    /// similarly named REFRESH_RED_POINT_INDICATION is a separate code at 30003 in the 30000 block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_RED_POINT_COMMAND", Value=10035)]
    REFRESH_RED_POINT_COMMAND = 10035,
            
    /// <summary>
    /// 10036/10037 and 10038/10039 keep the request-plus-one pairing. Then 10040 and 10041 are
    /// unassigned before STORY_NODE_UPDATE_INDICATION.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_SEEN_PLOT_IDS_REQUEST", Value=10036)]
    GET_ALL_SEEN_PLOT_IDS_REQUEST = 10036,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_SEEN_PLOT_IDS_RESPONSE", Value=10037)]
    GET_ALL_SEEN_PLOT_IDS_RESPONSE = 10037,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEE_PLOT_REQUEST", Value=10038)]
    SEE_PLOT_REQUEST = 10038,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEE_PLOT_RESPONSE", Value=10039)]
    SEE_PLOT_RESPONSE = 10039,
            
    /// <summary>
    /// 10042 is standalone, and SAVE_AUTOMATIC_COMBAT_COMMAND at 10043 is too. The next request,
    /// SKIP_NEW_PLAYER_REQUEST, therefore lands on even 10044.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"STORY_NODE_UPDATE_INDICATION", Value=10042)]
    STORY_NODE_UPDATE_INDICATION = 10042,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SAVE_AUTOMATIC_COMBAT_COMMAND", Value=10043)]
    SAVE_AUTOMATIC_COMBAT_COMMAND = 10043,
            
    /// <summary>
    /// 10044/10045 and 10046/10047 are two adjacent pairs. After them come the two standalone
    /// INDICATION codes at 10048 and 10049 and the unassigned 10050, which push
    /// GET_ALL_HEAD_REQUEST back to an odd value, 10051.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SKIP_NEW_PLAYER_REQUEST", Value=10044)]
    SKIP_NEW_PLAYER_REQUEST = 10044,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SKIP_NEW_PLAYER_RESPONSE", Value=10045)]
    SKIP_NEW_PLAYER_RESPONSE = 10045,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DRAW_LOTS_DAILY_REQUEST", Value=10046)]
    DRAW_LOTS_DAILY_REQUEST = 10046,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DRAW_LOTS_DAILY_RESPONSE", Value=10047)]
    DRAW_LOTS_DAILY_RESPONSE = 10047,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_INFO_INDICATION", Value=10048)]
    MEMBER_INFO_INDICATION = 10048,
            
    /// <summary>
    /// The identifier has a lowercase i in CHiLD, and the ProtoEnum Name repeats it. Case-sensitive
    /// string matching must use that form, and ToString returns it exactly as written.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EACH_CHiLD_INFO_INDICATION", Value=10049)]
    EACH_CHiLD_INFO_INDICATION = 10049,
            
    /// <summary>
    /// GET_ALL_HEAD and GET_ALL_HEADFRAME are two pairs at 10051 to 10054, followed by
    /// CHANGE_HEAD_OR_FRAME at 10055/10056. HEADFRAME_UPDATE_INDICATION at 10061 and
    /// HEADFRAME_DEL_INDICATION at 10082 are separate standalone codes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_HEAD_REQUEST", Value=10051)]
    GET_ALL_HEAD_REQUEST = 10051,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_HEAD_RESPONSE", Value=10052)]
    GET_ALL_HEAD_RESPONSE = 10052,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_HEADFRAME_REQUEST", Value=10053)]
    GET_ALL_HEADFRAME_REQUEST = 10053,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_HEADFRAME_RESPONSE", Value=10054)]
    GET_ALL_HEADFRAME_RESPONSE = 10054,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_HEAD_OR_FRAME_REQUEST", Value=10055)]
    CHANGE_HEAD_OR_FRAME_REQUEST = 10055,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_HEAD_OR_FRAME_RESPONSE", Value=10056)]
    CHANGE_HEAD_OR_FRAME_RESPONSE = 10056,
            
    /// <summary>
    /// 10057/10058 is the last pair before four standalone codes at 10059 to 10062. Those four take
    /// an even number of slots, so requests stay on odd values from GET_TEAM_AWARD_INFO_REQUEST at
    /// 10063.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"UPDATE_SELF_SIGNATURE_REQUEST", Value=10057)]
    UPDATE_SELF_SIGNATURE_REQUEST = 10057,
            
    [global::ProtoBuf.ProtoEnum(Name=@"UPDATE_SELF_SIGNATURE_RESPONSE", Value=10058)]
    UPDATE_SELF_SIGNATURE_RESPONSE = 10058,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CAN_TAKE_STAMINA_INDICATION", Value=10059)]
    CAN_TAKE_STAMINA_INDICATION = 10059,
            
    /// <summary>
    /// ERROR_CODE_INDICATION at 10060 is a different value from GAME_EXCEPTION at 30000. The enum
    /// gives the two separate codes, and nothing here links them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_INDICATION", Value=10060)]
    ERROR_CODE_INDICATION = 10060,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HEADFRAME_UPDATE_INDICATION", Value=10061)]
    HEADFRAME_UPDATE_INDICATION = 10061,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHARGE_INFO_INDICATION", Value=10062)]
    CHARGE_INFO_INDICATION = 10062,
            
    /// <summary>
    /// Team awards and chapter awards fill 10063 to 10070 with four back-to-back pairs. Each stem
    /// has an INFO pair followed by a plain pair, and all requests are odd.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_TEAM_AWARD_INFO_REQUEST", Value=10063)]
    GET_TEAM_AWARD_INFO_REQUEST = 10063,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_TEAM_AWARD_INFO_RESPONSE", Value=10064)]
    GET_TEAM_AWARD_INFO_RESPONSE = 10064,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_TEAM_AWARD_REQUEST", Value=10065)]
    GET_TEAM_AWARD_REQUEST = 10065,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_TEAM_AWARD_RESPONSE", Value=10066)]
    GET_TEAM_AWARD_RESPONSE = 10066,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_CHAPTER_AWARD_INFO_REQUEST", Value=10067)]
    GET_CHAPTER_AWARD_INFO_REQUEST = 10067,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_CHAPTER_AWARD_INFO_RESPONSE", Value=10068)]
    GET_CHAPTER_AWARD_INFO_RESPONSE = 10068,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_CHAPTER_AWARD_REQUEST", Value=10069)]
    GET_CHAPTER_AWARD_REQUEST = 10069,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_CHAPTER_AWARD_RESPONSE", Value=10070)]
    GET_CHAPTER_AWARD_RESPONSE = 10070,
            
    /// <summary>
    /// 10071 to 10079 hold the pair at 10071/10072, the INVITE_CODE pairs at 10073/10074 and
    /// 10075/10076, a standalone INDICATION at 10077 and a REWARD pair at 10078/10079. The
    /// INVITE_CODE_MISSION stem therefore spans five consecutive codes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_JULINGQUAN_REQUEST", Value=10071)]
    BUY_JULINGQUAN_REQUEST = 10071,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_JULINGQUAN_RESPONSE", Value=10072)]
    BUY_JULINGQUAN_RESPONSE = 10072,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_CODE_REQUEST", Value=10073)]
    INVITE_CODE_REQUEST = 10073,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_CODE_RESPONSE", Value=10074)]
    INVITE_CODE_RESPONSE = 10074,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_CODE_MISSION_REQUEST", Value=10075)]
    INVITE_CODE_MISSION_REQUEST = 10075,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_CODE_MISSION_RESPONSE", Value=10076)]
    INVITE_CODE_MISSION_RESPONSE = 10076,
            
    /// <summary>
    /// INVITE_CODE_MISSION_INDICATION at 10077 shares its stem with the pair just above. Adding one
    /// to a request never yields it: 10075 maps to 10076, and 10077 is followed by a request at
    /// 10078.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_CODE_MISSION_INDICATION", Value=10077)]
    INVITE_CODE_MISSION_INDICATION = 10077,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_CODE_MISSION_REWARD_REQUEST", Value=10078)]
    INVITE_CODE_MISSION_REWARD_REQUEST = 10078,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INVITE_CODE_MISSION_REWARD_RESPONSE", Value=10079)]
    INVITE_CODE_MISSION_REWARD_RESPONSE = 10079,
            
    /// <summary>
    /// 10080/10081 is the last pair before 10082 and 10083, two standalone codes in a row. Because
    /// they take an even number of slots, DAY_FLUSH_REQUEST keeps an even value, 10084.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_HERO_USE_RANK_REQUEST", Value=10080)]
    GET_HERO_USE_RANK_REQUEST = 10080,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_HERO_USE_RANK_RESPONSE", Value=10081)]
    GET_HERO_USE_RANK_RESPONSE = 10081,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HEADFRAME_DEL_INDICATION", Value=10082)]
    HEADFRAME_DEL_INDICATION = 10082,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ONLY_TIME_CONTROL_ACTIVITY_INDICATION", Value=10083)]
    ONLY_TIME_CONTROL_ACTIVITY_INDICATION = 10083,
            
    /// <summary>
    /// DAY_FLUSH at 10084/10085 is a different code from NEW_DAY_INDICATION at 30015. A handler for
    /// one is not called for the other.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DAY_FLUSH_REQUEST", Value=10084)]
    DAY_FLUSH_REQUEST = 10084,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DAY_FLUSH_RESPONSE", Value=10085)]
    DAY_FLUSH_RESPONSE = 10085,
            
    /// <summary>
    /// The answer group runs from 10086 to 10090: two pairs, then ANSWER_QUESTION_COMMAND at 10090.
    /// That COMMAND shares the stem of the 10088 pair but is a third, separate code.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"START_ANSWER_REQUEST", Value=10086)]
    START_ANSWER_REQUEST = 10086,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_ANSWER_RESPONSE", Value=10087)]
    START_ANSWER_RESPONSE = 10087,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ANSWER_QUESTION_REQUEST", Value=10088)]
    ANSWER_QUESTION_REQUEST = 10088,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ANSWER_QUESTION_RESPONSE", Value=10089)]
    ANSWER_QUESTION_RESPONSE = 10089,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ANSWER_QUESTION_COMMAND", Value=10090)]
    ANSWER_QUESTION_COMMAND = 10090,
            
    /// <summary>
    /// Privilege messages fill 10091 to 10095: a query pair, a standalone UPDATE INDICATION at
    /// 10093 and a reward pair at 10094/10095. 10095 is the highest five-digit code declared in the
    /// 10000 block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_USER_PRIVILEGE_INFO_REQUEST", Value=10091)]
    GET_USER_PRIVILEGE_INFO_REQUEST = 10091,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_USER_PRIVILEGE_INFO_RESPONSE", Value=10092)]
    GET_USER_PRIVILEGE_INFO_RESPONSE = 10092,
            
    [global::ProtoBuf.ProtoEnum(Name=@"UPDATE_USER_PRIVILEGE_INFO_INDICATION", Value=10093)]
    UPDATE_USER_PRIVILEGE_INFO_INDICATION = 10093,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_PRIVILEGE_REWARD_REQUEST", Value=10094)]
    GET_PRIVILEGE_REWARD_REQUEST = 10094,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_PRIVILEGE_REWARD_RESPONSE", Value=10095)]
    GET_PRIVILEGE_REWARD_RESPONSE = 10095,
            
    /// <summary>
    /// Numbering jumps from 10095 to 100096, a six-digit value. The four members from here to
    /// 100099 sort numerically between LOGIN_QUEUE at 100001 to 100003 and the FAMILY block at
    /// 110065, even though they are declared inside the 10000 block. As a varint, 100096 takes
    /// three bytes, not two.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_GOODS_INFO_INDICATION", Value=100096)]
    BUY_GOODS_INFO_INDICATION = 100096,
            
    /// <summary>
    /// 100097 stands alone with no paired code. The RECHARGE_CALL_BACK pair that follows uses
    /// 100098 and 100099.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_INVITE_FRIENDIDS_COMMAND", Value=100097)]
    GET_INVITE_FRIENDIDS_COMMAND = 100097,
            
    /// <summary>
    /// 100098 and 100099 follow the same add-one rule as the five-digit pairs. The offset between
    /// request and response does not depend on how large the numbers are.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_CALL_BACK_REQUEST", Value=100098)]
    RECHARGE_CALL_BACK_REQUEST = 100098,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECHARGE_CALL_BACK_RESPONSE", Value=100099)]
    RECHARGE_CALL_BACK_RESPONSE = 100099,
            
    /// <summary>
    /// The 20000 block starts here. Any value of 16384 or more needs a third varint byte, so from
    /// 20000 upward each code takes three bytes where the 10000 block takes two.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"UP_HERO_LEVEL_REQUEST", Value=20000)]
    UP_HERO_LEVEL_REQUEST = 20000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"UP_HERO_LEVEL_RESPONSE", Value=20001)]
    UP_HERO_LEVEL_RESPONSE = 20001,
            
    /// <summary>
    /// Hero level and star each put the request on an even value and the response one above it, at
    /// 20000/20001 and 20002/20003. Two standalone codes follow at 20004 and 20005.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"UP_HERO_STAR_REQUEST", Value=20002)]
    UP_HERO_STAR_REQUEST = 20002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"UP_HERO_STAR_RESPONSE", Value=20003)]
    UP_HERO_STAR_RESPONSE = 20003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HEROORARMY_UPDATE_INDICATION", Value=20004)]
    HEROORARMY_UPDATE_INDICATION = 20004,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HEROINFO_INDICATION", Value=20005)]
    HEROINFO_INDICATION = 20005,
            
    /// <summary>
    /// 20006 through 20014 are unassigned. HERO_RAND_GET resumes at 20015/20016, which puts
    /// requests on odd values for the next few pairs.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_RAND_GET_REQUEST", Value=20015)]
    HERO_RAND_GET_REQUEST = 20015,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_RAND_GET_RESPONSE", Value=20016)]
    HERO_RAND_GET_RESPONSE = 20016,
            
    /// <summary>
    /// WEAREQUIP, EQUIP_STRENGTHEN and its RESET fill 20017 to 20022 with three pairs and no gaps.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WEAREQUIP_REQUEST", Value=20017)]
    WEAREQUIP_REQUEST = 20017,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WEAREQUIP_RESPONSE", Value=20018)]
    WEAREQUIP_RESPONSE = 20018,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_STRENGTHEN_REQUEST", Value=20019)]
    EQUIP_STRENGTHEN_REQUEST = 20019,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_STRENGTHEN_RESPONSE", Value=20020)]
    EQUIP_STRENGTHEN_RESPONSE = 20020,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_STRENGTHEN_RESET_REQUEST", Value=20021)]
    EQUIP_STRENGTHEN_RESET_REQUEST = 20021,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_STRENGTHEN_RESET_RESPONSE", Value=20022)]
    EQUIP_STRENGTHEN_RESET_RESPONSE = 20022,
            
    /// <summary>
    /// After 20022 the values skip to 20029, so 20023 to 20028 name nothing. A cast from any of
    /// those yields an undefined MessageType.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_COMPOSE_REQUEST", Value=20029)]
    HERO_COMPOSE_REQUEST = 20029,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_COMPOSE_RESPONSE", Value=20030)]
    HERO_COMPOSE_RESPONSE = 20030,
            
    /// <summary>
    /// 20031/20032 is followed by a long gap, 20033 to 20048, before the lock pair at 20049/20050.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_DECOMPOSE_REQUEST", Value=20031)]
    EQUIP_DECOMPOSE_REQUEST = 20031,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_DECOMPOSE_RESPONSE", Value=20032)]
    EQUIP_DECOMPOSE_RESPONSE = 20032,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_LOCK_OR_UNLOCK_REQUEST", Value=20049)]
    HERO_LOCK_OR_UNLOCK_REQUEST = 20049,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_LOCK_OR_UNLOCK_RESPONSE", Value=20050)]
    HERO_LOCK_OR_UNLOCK_RESPONSE = 20050,
            
    /// <summary>
    /// GET_HEROS at 20056/20057 is a different code from GET_ALL_HEROES at 40019/40020 in the 40000
    /// block. The two pairs share no value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_HEROS_REQUEST", Value=20056)]
    GET_HEROS_REQUEST = 20056,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_HEROS_RESPONSE", Value=20057)]
    GET_HEROS_RESPONSE = 20057,
            
    /// <summary>
    /// 20060 to 20068 mix pairs and standalone codes. In order they are a skin-change pair, two
    /// INDICATIONs at 20062 and 20063, the HERO_SKINS pair at 20064/20065, the random-hero pair at
    /// 20066/20067, and HERO_SKINS_INDICATION at 20068.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_CHANGESKIN_REQUEST", Value=20060)]
    HERO_CHANGESKIN_REQUEST = 20060,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_CHANGESKIN_RESPONSE", Value=20061)]
    HERO_CHANGESKIN_RESPONSE = 20061,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CAPTAIN_CHANGE_INDICATION", Value=20062)]
    CAPTAIN_CHANGE_INDICATION = 20062,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_SKIN_INDICATION", Value=20063)]
    HERO_SKIN_INDICATION = 20063,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_SKINS_REQUEST", Value=20064)]
    HERO_SKINS_REQUEST = 20064,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_SKINS_RESPONSE", Value=20065)]
    HERO_SKINS_RESPONSE = 20065,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_RAND_HERO_INFO_REQUEST", Value=20066)]
    GET_RAND_HERO_INFO_REQUEST = 20066,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_RAND_HERO_INFO_RESPONSE", Value=20067)]
    GET_RAND_HERO_INFO_RESPONSE = 20067,
            
    /// <summary>
    /// HERO_SKINS_INDICATION at 20068 and HERO_SKIN_INDICATION at 20063 differ by one letter. They
    /// are separate values, so a name match must be exact.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_SKINS_INDICATION", Value=20068)]
    HERO_SKINS_INDICATION = 20068,
            
    /// <summary>
    /// The YAOFU stem covers 20069 to 20074 here and reappears at 20109/20110 and 20119/20120. It
    /// shares one stem but not one contiguous range, so a range check on 20069 to 20074 misses the
    /// later codes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"YAOFU_INFO_INDICATION", Value=20069)]
    YAOFU_INFO_INDICATION = 20069,
            
    [global::ProtoBuf.ProtoEnum(Name=@"YAOFU_STRENGTHEN_REQUEST", Value=20070)]
    YAOFU_STRENGTHEN_REQUEST = 20070,
            
    [global::ProtoBuf.ProtoEnum(Name=@"YAOFU_STRENGTHEN_RESPONSE", Value=20071)]
    YAOFU_STRENGTHEN_RESPONSE = 20071,
            
    [global::ProtoBuf.ProtoEnum(Name=@"YAOFU_LOCK_REQUEST", Value=20072)]
    YAOFU_LOCK_REQUEST = 20072,
            
    [global::ProtoBuf.ProtoEnum(Name=@"YAOFU_LOCK_RESPONSE", Value=20073)]
    YAOFU_LOCK_RESPONSE = 20073,
            
    [global::ProtoBuf.ProtoEnum(Name=@"YAOFU_INFO_UPDATE_INDICATION", Value=20074)]
    YAOFU_INFO_UPDATE_INDICATION = 20074,
            
    /// <summary>
    /// TEAM_POS_INDICATION at 20075 is followed by unassigned values 20076 through 20092 before the
    /// MIND group.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_POS_INDICATION", Value=20075)]
    TEAM_POS_INDICATION = 20075,
            
    /// <summary>
    /// The MIND group from 20093 to 20102 is five unbroken pairs: dress, unload, unload all,
    /// strengthen and lock/unlock. MIND_TEAM_OPT and MIND_TEAM_DRESS follow later at 20121 to
    /// 20124.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_DRESS_REQUEST", Value=20093)]
    MIND_DRESS_REQUEST = 20093,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_DRESS_RESPONSE", Value=20094)]
    MIND_DRESS_RESPONSE = 20094,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_UNLOAD_REQUEST", Value=20095)]
    MIND_UNLOAD_REQUEST = 20095,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_UNLOAD_RESPONSE", Value=20096)]
    MIND_UNLOAD_RESPONSE = 20096,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_UNLOAD_ALL_REQUEST", Value=20097)]
    MIND_UNLOAD_ALL_REQUEST = 20097,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_UNLOAD_ALL_RESPONSE", Value=20098)]
    MIND_UNLOAD_ALL_RESPONSE = 20098,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_STRENGTHEN_REQUEST", Value=20099)]
    MIND_STRENGTHEN_REQUEST = 20099,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_STRENGTHEN_RESPONSE", Value=20100)]
    MIND_STRENGTHEN_RESPONSE = 20100,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_LOCK_UNLOCK_REQUEST", Value=20101)]
    MIND_LOCK_UNLOCK_REQUEST = 20101,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_LOCK_UNLOCK_RESPONSE", Value=20102)]
    MIND_LOCK_UNLOCK_RESPONSE = 20102,
            
    /// <summary>
    /// The turntable codes here are the random pair 20103/20104 and the open-check pair
    /// 20105/20106, then the refresh pair at 20111/20112 and a standalone INDICATION and COMMAND at
    /// 20113 and 20114. LUCKY_TURNTABLE at 80088 is a separate pair in another block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TURNTABLE_RANDOM_REQUEST", Value=20103)]
    TURNTABLE_RANDOM_REQUEST = 20103,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TURNTABLE_RANDOM_RESPONSE", Value=20104)]
    TURNTABLE_RANDOM_RESPONSE = 20104,
            
    [global::ProtoBuf.ProtoEnum(Name=@"IS_OPEN_TURNTABLE_RANDOM_REQUEST", Value=20105)]
    IS_OPEN_TURNTABLE_RANDOM_REQUEST = 20105,
            
    [global::ProtoBuf.ProtoEnum(Name=@"IS_OPEN_TURNTABLE_RANDOM_RESPONSE", Value=20106)]
    IS_OPEN_TURNTABLE_RANDOM_RESPONSE = 20106,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_REBIRTH_REQUEST", Value=20107)]
    HERO_REBIRTH_REQUEST = 20107,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_REBIRTH_RESPONSE", Value=20108)]
    HERO_REBIRTH_RESPONSE = 20108,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_YAOFUINFO_REQUEST", Value=20109)]
    GET_ALL_YAOFUINFO_REQUEST = 20109,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_YAOFUINFO_RESPONSE", Value=20110)]
    GET_ALL_YAOFUINFO_RESPONSE = 20110,
            
    /// <summary>
    /// These two identifiers begin with a lowercase i, and so do their ProtoEnum Names. Enum.Parse
    /// by default treats IS_ and iS_ as different, so only the spelling shown matches.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"iS_REFRESH_TURNTABLE_REWARD_REQUEST", Value=20111)]
    iS_REFRESH_TURNTABLE_REWARD_REQUEST = 20111,
            
    [global::ProtoBuf.ProtoEnum(Name=@"iS_REFRESH_TURNTABLE_REWARD_RESPONSE", Value=20112)]
    iS_REFRESH_TURNTABLE_REWARD_RESPONSE = 20112,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TURNTABLE_RANDOM_INDICATION", Value=20113)]
    TURNTABLE_RANDOM_INDICATION = 20113,
            
    /// <summary>
    /// 20113 and 20114 are standalone. Because they take an even number of slots, SEE_HERO_INFO
    /// below keeps an odd request at 20115 and a response at 20116.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SERVER_TURNTABLE_RANDOM_COMMAND", Value=20114)]
    SERVER_TURNTABLE_RANDOM_COMMAND = 20114,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEE_HERO_INFO_REQUEST", Value=20115)]
    SEE_HERO_INFO_REQUEST = 20115,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEE_HERO_INFO_RESPONSE", Value=20116)]
    SEE_HERO_INFO_RESPONSE = 20116,
            
    /// <summary>
    /// This pair, at 20117/20118, sits between the SEE_HERO_INFO pair and the YAOFU_REBIRTH pair.
    /// From 20103 to 20124 every integer is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_OR_XINHUN_DECOMPOSE_REQUEST", Value=20117)]
    HERO_OR_XINHUN_DECOMPOSE_REQUEST = 20117,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_OR_XINHUN_DECOMPOSE_RESPONSE", Value=20118)]
    HERO_OR_XINHUN_DECOMPOSE_RESPONSE = 20118,
            
    [global::ProtoBuf.ProtoEnum(Name=@"YAOFU_REBIRTH_REQUEST", Value=20119)]
    YAOFU_REBIRTH_REQUEST = 20119,
            
    [global::ProtoBuf.ProtoEnum(Name=@"YAOFU_REBIRTH_RESPONSE", Value=20120)]
    YAOFU_REBIRTH_RESPONSE = 20120,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_TEAM_OPT_REQUEST", Value=20121)]
    MIND_TEAM_OPT_REQUEST = 20121,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_TEAM_OPT_RESPONSE", Value=20122)]
    MIND_TEAM_OPT_RESPONSE = 20122,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_TEAM_DRESS_REQUEST", Value=20123)]
    MIND_TEAM_DRESS_REQUEST = 20123,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MIND_TEAM_DRESS_RESPONSE", Value=20124)]
    MIND_TEAM_DRESS_RESPONSE = 20124,
            
    /// <summary>
    /// The POKEMON group uses 20125/20126, skips 20127 and 20128, runs three pairs from 20129 to
    /// 20134, and ends with a standalone unlock code at 20135.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_POKEMON_INFO_REQUEST", Value=20125)]
    GET_ALL_POKEMON_INFO_REQUEST = 20125,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_POKEMON_INFO_RESPONSE", Value=20126)]
    GET_ALL_POKEMON_INFO_RESPONSE = 20126,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WEAR_POKEMON_EQUIP_REQUEST", Value=20129)]
    WEAR_POKEMON_EQUIP_REQUEST = 20129,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WEAR_POKEMON_EQUIP_RESPONSE", Value=20130)]
    WEAR_POKEMON_EQUIP_RESPONSE = 20130,
            
    [global::ProtoBuf.ProtoEnum(Name=@"POKEMON_UP_STAR_REQUEST", Value=20131)]
    POKEMON_UP_STAR_REQUEST = 20131,
            
    [global::ProtoBuf.ProtoEnum(Name=@"POKEMON_UP_STAR_RESPONSE", Value=20132)]
    POKEMON_UP_STAR_RESPONSE = 20132,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPOSE_POKEMON_EQUIP_REQUEST", Value=20133)]
    COMPOSE_POKEMON_EQUIP_REQUEST = 20133,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPOSE_POKEMON_EQUIP_RESPONSE", Value=20134)]
    COMPOSE_POKEMON_EQUIP_RESPONSE = 20134,
            
    /// <summary>
    /// 20135 is the highest value in the contiguous part of the 20000 block. DEMON_WEAK_INDICATION
    /// at 20145 is declared much further down but belongs numerically to this block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"UNLOCK_POKEMON_INDICATION", Value=20135)]
    UNLOCK_POKEMON_INDICATION = 20135,
            
    /// <summary>
    /// The 30000 block opens with GAME_EXCEPTION, RECONNECT_COMMAND and GM_COMMAND on three
    /// consecutive values. None of them is paired with a RESPONSE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GAME_EXCEPTION", Value=30000)]
    GAME_EXCEPTION = 30000,
            
    /// <summary>
    /// RECONNECT_COMMAND at 30001 and the RECONNECT_REQUEST/RESPONSE pair at 30012/30013 are three
    /// different codes. RECONNECT_CHAT at 90006/90007 is yet another pair.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RECONNECT_COMMAND", Value=30001)]
    RECONNECT_COMMAND = 30001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GM_COMMAND", Value=30002)]
    GM_COMMAND = 30002,
            
    /// <summary>
    /// 30004 and 30005 are unassigned after this INDICATION.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_RED_POINT_INDICATION", Value=30003)]
    REFRESH_RED_POINT_INDICATION = 30003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NEWPLAYER_OPERATION_COMMAND", Value=30006)]
    NEWPLAYER_OPERATION_COMMAND = 30006,
            
    /// <summary>
    /// The identifier ends in PACKAET, repeated in its Name. It has neither a REQUEST nor a
    /// RESPONSE suffix, and no neighbour pairs with it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HEART_BEAT_PACKAET", Value=30007)]
    HEART_BEAT_PACKAET = 30007,
            
    /// <summary>
    /// The TSS_SDK trio spans 30008 to 30010: a request/response pair followed by a standalone code
    /// whose name ends in CLIENT.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TSS_SDK_USER_EXT_REQUEST", Value=30008)]
    TSS_SDK_USER_EXT_REQUEST = 30008,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TSS_SDK_USER_EXT_RESPONSE", Value=30009)]
    TSS_SDK_USER_EXT_RESPONSE = 30009,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TSS_SDK_SEND_CLIENT", Value=30010)]
    TSS_SDK_SEND_CLIENT = 30010,
            
    /// <summary>
    /// ENTER_WORLD_COMMAND at 30011 is immediately followed by the reconnect pair at 30012/30013.
    /// 30014 is unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ENTER_WORLD_COMMAND", Value=30011)]
    ENTER_WORLD_COMMAND = 30011,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECONNECT_REQUEST", Value=30012)]
    RECONNECT_REQUEST = 30012,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECONNECT_RESPONSE", Value=30013)]
    RECONNECT_RESPONSE = 30013,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_DAY_INDICATION", Value=30015)]
    NEW_DAY_INDICATION = 30015,
            
    /// <summary>
    /// The TEMPORARY group is ordered COMMAND, INDICATION, REQUEST, RESPONSE on 30016 to 30019. The
    /// request-plus-one rule still links 30018 to 30019, while the first two stand alone.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEMPORARY_COMMAND", Value=30016)]
    TEMPORARY_COMMAND = 30016,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEMPORARY_INDICATION", Value=30017)]
    TEMPORARY_INDICATION = 30017,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEMPORARY_REQUEST", Value=30018)]
    TEMPORARY_REQUEST = 30018,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEMPORARY_RESPONSE", Value=30019)]
    TEMPORARY_RESPONSE = 30019,
            
    /// <summary>
    /// The 40000 block starts with a standalone map update. The fight pairs that follow therefore
    /// put requests on odd values: STARTFIGHT at 40001/40002 and ENDFIGHT at 40003/40004.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MAP_UPDATE_INDICATION", Value=40000)]
    MAP_UPDATE_INDICATION = 40000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"STARTFIGHT_REQUEST", Value=40001)]
    STARTFIGHT_REQUEST = 40001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"STARTFIGHT_RESPONSE", Value=40002)]
    STARTFIGHT_RESPONSE = 40002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ENDFIGHT_REQUEST", Value=40003)]
    ENDFIGHT_REQUEST = 40003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ENDFIGHT_RESPONSE", Value=40004)]
    ENDFIGHT_RESPONSE = 40004,
            
    /// <summary>
    /// REWARD_FIGHT_LEVEL closes the opening run at 40005/40006. 40007 to 40010 are unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REWARD_FIGHT_LEVEL_REQUEST", Value=40005)]
    REWARD_FIGHT_LEVEL_REQUEST = 40005,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REWARD_FIGHT_LEVEL_RESPONSE", Value=40006)]
    REWARD_FIGHT_LEVEL_RESPONSE = 40006,
            
    /// <summary>
    /// ACTIVITY_HERO_COPY uses three pairs from 40011 to 40016 in info, start, end order. Start and
    /// end pairs recur for PERSONBOSS, XINHAI_COPY, EXPEDITION, HUNDRED_BOSS and STRONGHOLD further
    /// down.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HERO_COPY_INFO_REQUEST", Value=40011)]
    ACTIVITY_HERO_COPY_INFO_REQUEST = 40011,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HERO_COPY_INFO_RESPONSE", Value=40012)]
    ACTIVITY_HERO_COPY_INFO_RESPONSE = 40012,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HERO_COPY_START_FIGHT_REQUEST", Value=40013)]
    ACTIVITY_HERO_COPY_START_FIGHT_REQUEST = 40013,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HERO_COPY_START_FIGHT_RESPONSE", Value=40014)]
    ACTIVITY_HERO_COPY_START_FIGHT_RESPONSE = 40014,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HERO_COPY_END_FIGHT_REQUEST", Value=40015)]
    ACTIVITY_HERO_COPY_END_FIGHT_REQUEST = 40015,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HERO_COPY_END_FIGHT_RESPONSE", Value=40016)]
    ACTIVITY_HERO_COPY_END_FIGHT_RESPONSE = 40016,
            
    /// <summary>
    /// After 40016 the values skip 40017 and 40018. GET_ALL_HEROES and GET_ALL_MAPINFO then pair
    /// 40019/40020 and 40021/40022.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_HEROES_REQUEST", Value=40019)]
    GET_ALL_HEROES_REQUEST = 40019,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_HEROES_RESPONSE", Value=40020)]
    GET_ALL_HEROES_RESPONSE = 40020,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_MAPINFO_REQUEST", Value=40021)]
    GET_ALL_MAPINFO_REQUEST = 40021,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_MAPINFO_RESPONSE", Value=40022)]
    GET_ALL_MAPINFO_RESPONSE = 40022,
            
    /// <summary>
    /// The largest gap in this block comes first: nothing is assigned from 40023 to 40047, so
    /// FIGHT_TEAM begins at 40048.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FIGHT_TEAM_REQUEST", Value=40048)]
    FIGHT_TEAM_REQUEST = 40048,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIGHT_TEAM_RESPONSE", Value=40049)]
    FIGHT_TEAM_RESPONSE = 40049,
            
    /// <summary>
    /// EAT_STEAMED at 40052/40053 keeps an even request because 40050 and 40051 are unassigned, an
    /// even-sized gap.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EAT_STEAMED_REQUEST", Value=40052)]
    EAT_STEAMED_REQUEST = 40052,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EAT_STEAMED_RESPONSE", Value=40053)]
    EAT_STEAMED_RESPONSE = 40053,
            
    /// <summary>
    /// Two standalone EMPOWERMENT INDICATIONs at 40054 and 40055 come before the start and end
    /// pairs at 40056/40057 and 40058/40059. Requests therefore stay on even values through the
    /// PERSONBOSS_ATTACK group.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EMPOWERMENT_INFO_INDICATION", Value=40054)]
    EMPOWERMENT_INFO_INDICATION = 40054,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EMPOWERMENT_UPDATE_INDICATION", Value=40055)]
    EMPOWERMENT_UPDATE_INDICATION = 40055,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_EMPOWERMENT_REQUEST", Value=40056)]
    START_EMPOWERMENT_REQUEST = 40056,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_EMPOWERMENT_RESPONSE", Value=40057)]
    START_EMPOWERMENT_RESPONSE = 40057,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_EMPOWERMENT_REQUEST", Value=40058)]
    END_EMPOWERMENT_REQUEST = 40058,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_EMPOWERMENT_RESPONSE", Value=40059)]
    END_EMPOWERMENT_RESPONSE = 40059,
            
    /// <summary>
    /// START_PERSONBOSS_ATTACK at 40060/40061 differs from START_PERSONBOSS at 40095/40096 and from
    /// GET_PERSON_BOSS_INFO at 50051/50052. Each is its own code despite the shared stem.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"START_PERSONBOSS_ATTACK_REQUEST", Value=40060)]
    START_PERSONBOSS_ATTACK_REQUEST = 40060,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_PERSONBOSS_ATTACK_RESPONSE", Value=40061)]
    START_PERSONBOSS_ATTACK_RESPONSE = 40061,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_PERSONBOSS_ATTACK_REQUEST", Value=40062)]
    END_PERSONBOSS_ATTACK_REQUEST = 40062,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_PERSONBOSS_ATTACK_RESPONSE", Value=40063)]
    END_PERSONBOSS_ATTACK_RESPONSE = 40063,
            
    /// <summary>
    /// The rank and reward pairs complete this set at 40064 to 40067, giving eight consecutive
    /// values from 40060.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PERSONBOSS_ATTACK_RANK_REQUEST", Value=40064)]
    PERSONBOSS_ATTACK_RANK_REQUEST = 40064,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PERSONBOSS_ATTACK_RANK_RESPONSE", Value=40065)]
    PERSONBOSS_ATTACK_RANK_RESPONSE = 40065,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_PERSONBOSS_REWARD_REQUEST", Value=40066)]
    TAKE_PERSONBOSS_REWARD_REQUEST = 40066,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_PERSONBOSS_REWARD_RESPONSE", Value=40067)]
    TAKE_PERSONBOSS_REWARD_RESPONSE = 40067,
            
    /// <summary>
    /// XINHAI_COPY info, start and end take 40068 to 40073. Its BOSS variants follow separately at
    /// 40126 to 40132.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_INFO_REQUEST", Value=40068)]
    XINHAI_COPY_INFO_REQUEST = 40068,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_INFO_RESPONSE", Value=40069)]
    XINHAI_COPY_INFO_RESPONSE = 40069,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_START_REQUEST", Value=40070)]
    XINHAI_COPY_START_REQUEST = 40070,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_START_RESPONSE", Value=40071)]
    XINHAI_COPY_START_RESPONSE = 40071,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_END_REQUEST", Value=40072)]
    XINHAI_COPY_END_REQUEST = 40072,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_END_RESPONSE", Value=40073)]
    XINHAI_COPY_END_RESPONSE = 40073,
            
    /// <summary>
    /// The three DISCUSSION pairs run from 40074 to 40079 with no gap.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"INITIATE_DISCUSSION_REQUEST", Value=40074)]
    INITIATE_DISCUSSION_REQUEST = 40074,
            
    [global::ProtoBuf.ProtoEnum(Name=@"INITIATE_DISCUSSION_RESPONSE", Value=40075)]
    INITIATE_DISCUSSION_RESPONSE = 40075,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_DISCUSSION_REQUEST", Value=40076)]
    START_DISCUSSION_REQUEST = 40076,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_DISCUSSION_RESPONSE", Value=40077)]
    START_DISCUSSION_RESPONSE = 40077,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHARE_DISCUSSION_REQUEST", Value=40078)]
    SHARE_DISCUSSION_REQUEST = 40078,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHARE_DISCUSSION_RESPONSE", Value=40079)]
    SHARE_DISCUSSION_RESPONSE = 40079,
            
    /// <summary>
    /// LOGIN_FIGHT_SERVER at 40080/40081 is the last REQUEST/RESPONSE pair before ten real-time
    /// codes that use COMMAND and INDICATION names instead.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_FIGHT_SERVER_REQUEST", Value=40080)]
    LOGIN_FIGHT_SERVER_REQUEST = 40080,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_FIGHT_SERVER_RESPONSE", Value=40081)]
    LOGIN_FIGHT_SERVER_RESPONSE = 40081,
            
    /// <summary>
    /// From 40082 to 40091, COMMAND and INDICATION alternate. The add-one step reaches an
    /// INDICATION with the same stem for 40082, 40084 and 40090, and an INDICATION with a different
    /// stem for 40086 and 40088.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REAL_TIME_MATCH_COMMAND", Value=40082)]
    REAL_TIME_MATCH_COMMAND = 40082,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REAL_TIME_MATCH_INDICATION", Value=40083)]
    REAL_TIME_MATCH_INDICATION = 40083,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REAL_TIME_START_FIGHT_COMMAND", Value=40084)]
    REAL_TIME_START_FIGHT_COMMAND = 40084,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REAL_TIME_START_FIGHT_INDICATION", Value=40085)]
    REAL_TIME_START_FIGHT_INDICATION = 40085,
            
    /// <summary>
    /// READY_FIGHT_COMMAND at 40086 is followed by CAN_FIGHT_INDICATION, and
    /// RELEASE_SKILLS_FORWARD_COMMAND at 40088 by FIGHT_MSG_FORWARD_INDICATION. Matching by name
    /// stem therefore fails here, while matching by value offset does not.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REAL_TIME_READY_FIGHT_COMMAND", Value=40086)]
    REAL_TIME_READY_FIGHT_COMMAND = 40086,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REAL_TIME_CAN_FIGHT_INDICATION", Value=40087)]
    REAL_TIME_CAN_FIGHT_INDICATION = 40087,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REAL_TIME_RELEASE_SKILLS_FORWARD_COMMAND", Value=40088)]
    REAL_TIME_RELEASE_SKILLS_FORWARD_COMMAND = 40088,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIGHT_MSG_FORWARD_INDICATION", Value=40089)]
    FIGHT_MSG_FORWARD_INDICATION = 40089,
            
    /// <summary>
    /// END_FIGHT_COMMAND and END_FIGHT_INDICATION at 40090/40091 are distinct from
    /// ENDFIGHT_REQUEST/RESPONSE at 40003/40004. The names differ only by an underscore.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"END_FIGHT_COMMAND", Value=40090)]
    END_FIGHT_COMMAND = 40090,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_FIGHT_INDICATION", Value=40091)]
    END_FIGHT_INDICATION = 40091,
            
    /// <summary>
    /// SWEEP_RIGHT at 40092/40093 is followed by a standalone COMMAND at 40094. That shifts the
    /// PERSONBOSS requests to odd values, 40095 and 40097.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SWEEP_RIGHT_REQUEST", Value=40092)]
    SWEEP_RIGHT_REQUEST = 40092,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SWEEP_RIGHT_RESPONSE", Value=40093)]
    SWEEP_RIGHT_RESPONSE = 40093,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REAL_TIME_COMPLEMENT_FRAME_COMMAND", Value=40094)]
    REAL_TIME_COMPLEMENT_FRAME_COMMAND = 40094,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_PERSONBOSS_REQUEST", Value=40095)]
    START_PERSONBOSS_REQUEST = 40095,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_PERSONBOSS_RESPONSE", Value=40096)]
    START_PERSONBOSS_RESPONSE = 40096,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_PERSONBOSS_REQUEST", Value=40097)]
    END_PERSONBOSS_REQUEST = 40097,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_PERSONBOSS_RESPONSE", Value=40098)]
    END_PERSONBOSS_RESPONSE = 40098,
            
    /// <summary>
    /// The EXPEDITION start, end and box pairs cover 40099 to 40104. 40105 and 40106 are
    /// unassigned, and the info pair sits at 40107/40108.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_FIGHT_START_REQUEST", Value=40099)]
    EXPEDITION_FIGHT_START_REQUEST = 40099,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_FIGHT_START_RESPONSE", Value=40100)]
    EXPEDITION_FIGHT_START_RESPONSE = 40100,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_FIGHT_END_REQUEST", Value=40101)]
    EXPEDITION_FIGHT_END_REQUEST = 40101,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_FIGHT_END_RESPONSE", Value=40102)]
    EXPEDITION_FIGHT_END_RESPONSE = 40102,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_OPEN_BOX_REQUEST", Value=40103)]
    EXPEDITION_OPEN_BOX_REQUEST = 40103,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_OPEN_BOX_RESPONSE", Value=40104)]
    EXPEDITION_OPEN_BOX_RESPONSE = 40104,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_GET_INFO_REQUEST", Value=40107)]
    EXPEDITION_GET_INFO_REQUEST = 40107,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXPEDITION_GET_INFO_RESPONSE", Value=40108)]
    EXPEDITION_GET_INFO_RESPONSE = 40108,
            
    /// <summary>
    /// After 40108 the values skip 40109 through 40119. HUNDRED_BOSS then uses three pairs from
    /// 40120 to 40125, all with even requests.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_HUNDRED_BOSS_REQUEST", Value=40120)]
    GET_HUNDRED_BOSS_REQUEST = 40120,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_HUNDRED_BOSS_RESPONSE", Value=40121)]
    GET_HUNDRED_BOSS_RESPONSE = 40121,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HUNDRED_BOSS_CHALLENGE_REQUEST", Value=40122)]
    HUNDRED_BOSS_CHALLENGE_REQUEST = 40122,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HUNDRED_BOSS_CHALLENGE_RESPONSE", Value=40123)]
    HUNDRED_BOSS_CHALLENGE_RESPONSE = 40123,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HUNDRED_BOSS_CHALLENGE_END_REQUEST", Value=40124)]
    HUNDRED_BOSS_CHALLENGE_END_REQUEST = 40124,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HUNDRED_BOSS_CHALLENGE_END_RESPONSE", Value=40125)]
    HUNDRED_BOSS_CHALLENGE_END_RESPONSE = 40125,
            
    /// <summary>
    /// The XINHAI_COPY_BOSS set runs from 40126 to 40132: three pairs and a trailing INDICATION
    /// whose stem matches the reset pair. RESET therefore has three codes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_BOSS_START_REQUEST", Value=40126)]
    XINHAI_COPY_BOSS_START_REQUEST = 40126,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_BOSS_START_RESPONSE", Value=40127)]
    XINHAI_COPY_BOSS_START_RESPONSE = 40127,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_BOSS_END_REQUEST", Value=40128)]
    XINHAI_COPY_BOSS_END_REQUEST = 40128,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_BOSS_END_RESPONSE", Value=40129)]
    XINHAI_COPY_BOSS_END_RESPONSE = 40129,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_BOSS_RESET_REQUEST", Value=40130)]
    XINHAI_COPY_BOSS_RESET_REQUEST = 40130,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_BOSS_RESET_RESPONSE", Value=40131)]
    XINHAI_COPY_BOSS_RESET_RESPONSE = 40131,
            
    [global::ProtoBuf.ProtoEnum(Name=@"XINHAI_COPY_BOSS_RESET_INDICATION", Value=40132)]
    XINHAI_COPY_BOSS_RESET_INDICATION = 40132,
            
    /// <summary>
    /// TAKE_ONE_CHAPTER_BOX at 40133/40134 is separate from GET_CHAPTER_AWARD at 10069/10070.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_ONE_CHAPTER_BOX_REQUEST", Value=40133)]
    TAKE_ONE_CHAPTER_BOX_REQUEST = 40133,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_ONE_CHAPTER_BOX_RESPONSE", Value=40134)]
    TAKE_ONE_CHAPTER_BOX_RESPONSE = 40134,
            
    /// <summary>
    /// The STRONGHOLD info, start and end pairs cover 40135 to 40140. The user and mine stronghold
    /// codes are far away, at 60167 to 60180.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_STRONGHOLD_INFO_REQUEST", Value=40135)]
    GET_ALL_STRONGHOLD_INFO_REQUEST = 40135,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_STRONGHOLD_INFO_RESPONSE", Value=40136)]
    GET_ALL_STRONGHOLD_INFO_RESPONSE = 40136,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_STRONGHOLD_REQUEST", Value=40137)]
    START_STRONGHOLD_REQUEST = 40137,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_STRONGHOLD_RESPONSE", Value=40138)]
    START_STRONGHOLD_RESPONSE = 40138,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_STRONGHOLD_REQUEST", Value=40139)]
    END_STRONGHOLD_REQUEST = 40139,
            
    [global::ProtoBuf.ProtoEnum(Name=@"END_STRONGHOLD_RESPONSE", Value=40140)]
    END_STRONGHOLD_RESPONSE = 40140,
            
    /// <summary>
    /// GET_HERO_MISSION at 40141/40142 holds the highest value in the 40000 block. The next member
    /// declared jumps to 60141.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_HERO_MISSION_REQUEST", Value=40141)]
    GET_HERO_MISSION_REQUEST = 40141,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_HERO_MISSION_RESPONSE", Value=40142)]
    GET_HERO_MISSION_RESPONSE = 40142,
            
    /// <summary>
    /// The members from 60141 to 60180 are declared after the 40000 block and before the 50000
    /// block. Numerically they sort after the 60000 to 60099 members declared later. 60141 does not
    /// collide with 40141, so the shared last digits carry no meaning for lookup.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SEE_DEFENDER_INFO_REQUEST", Value=60141)]
    SEE_DEFENDER_INFO_REQUEST = 60141,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEE_DEFENDER_INFO_RESPONSE", Value=60142)]
    SEE_DEFENDER_INFO_RESPONSE = 60142,
            
    /// <summary>
    /// The tower pairs at 60143 to 60146 are distinct from FAMILY_CLIMB_TOWER at 110095 to 110098.
    /// ARENA_AND_TOWER_BATTLE_SKIP at 60165/60166 is a third, separate set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_TOWER_FIGHT_INFO_REQUEST", Value=60143)]
    ACTIVITY_TOWER_FIGHT_INFO_REQUEST = 60143,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_TOWER_FIGHT_INFO_RESPONSE", Value=60144)]
    ACTIVITY_TOWER_FIGHT_INFO_RESPONSE = 60144,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_TOWER_RANK_REQUEST", Value=60145)]
    ACTIVITY_TOWER_RANK_REQUEST = 60145,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_TOWER_RANK_RESPONSE", Value=60146)]
    ACTIVITY_TOWER_RANK_RESPONSE = 60146,
            
    /// <summary>
    /// COMPETITION codes fill 60147 to 60164: eight pairs back to back from 60147 to 60162, then
    /// two standalone INDICATIONs whose stems match the SIGN and CHEER pairs.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_SIGN_REQUEST", Value=60147)]
    COMPETITION_SIGN_REQUEST = 60147,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_SIGN_RESPONSE", Value=60148)]
    COMPETITION_SIGN_RESPONSE = 60148,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_INFO_REQUEST", Value=60149)]
    COMPETITION_INFO_REQUEST = 60149,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_INFO_RESPONSE", Value=60150)]
    COMPETITION_INFO_RESPONSE = 60150,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_CHEER_REQUEST", Value=60151)]
    COMPETITION_CHEER_REQUEST = 60151,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_CHEER_RESPONSE", Value=60152)]
    COMPETITION_CHEER_RESPONSE = 60152,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_RECORDS_REQUEST", Value=60153)]
    COMPETITION_RECORDS_REQUEST = 60153,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_RECORDS_RESPONSE", Value=60154)]
    COMPETITION_RECORDS_RESPONSE = 60154,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_WATCH_REQUEST", Value=60155)]
    COMPETITION_WATCH_REQUEST = 60155,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_WATCH_RESPONSE", Value=60156)]
    COMPETITION_WATCH_RESPONSE = 60156,
            
    /// <summary>
    /// COMPETITION_PLAY_BACK at 60157/60158 and ARENA_PLAY_BACK at 70058/70059 are separate pairs
    /// with no value in common.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_PLAY_BACK_REQUEST", Value=60157)]
    COMPETITION_PLAY_BACK_REQUEST = 60157,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_PLAY_BACK_RESPONSE", Value=60158)]
    COMPETITION_PLAY_BACK_RESPONSE = 60158,
            
    /// <summary>
    /// COMPETITION_SHOP_REFRESH at 60159/60160 differs from SHOP_REFRESH at 50006/50007 and from
    /// SUB_SHOP_REFRESH at 50002/50003.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_SHOP_REFRESH_REQUEST", Value=60159)]
    COMPETITION_SHOP_REFRESH_REQUEST = 60159,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_SHOP_REFRESH_RESPONSE", Value=60160)]
    COMPETITION_SHOP_REFRESH_RESPONSE = 60160,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_HELP_NOTE_REQUEST", Value=60161)]
    COMPETITION_HELP_NOTE_REQUEST = 60161,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_HELP_NOTE_RESPONSE", Value=60162)]
    COMPETITION_HELP_NOTE_RESPONSE = 60162,
            
    /// <summary>
    /// 60163 and 60164 have no REQUEST or RESPONSE neighbour. Adding one to the sign request at
    /// 60147 gives 60148, not 60163.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_SIGN_INDICATION", Value=60163)]
    COMPETITION_SIGN_INDICATION = 60163,
            
    [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION_CHEER_INDICATION", Value=60164)]
    COMPETITION_CHEER_INDICATION = 60164,
            
    /// <summary>
    /// ARENA_AND_TOWER_BATTLE_SKIP is numbered 60165/60166, in this run rather than next to the
    /// ARENA codes from 70002 up.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_AND_TOWER_BATTLE_SKIP_REQUEST", Value=60165)]
    ARENA_AND_TOWER_BATTLE_SKIP_REQUEST = 60165,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_AND_TOWER_BATTLE_SKIP_RESPONSE", Value=60166)]
    ARENA_AND_TOWER_BATTLE_SKIP_RESPONSE = 60166,
            
    /// <summary>
    /// The user and mine stronghold set runs from 60167 to 60180 as seven consecutive pairs with
    /// odd requests. It ends at the highest value in the 60141 to 60180 run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_USER_STRONGHOLD_INFO_REQUEST", Value=60167)]
    GET_USER_STRONGHOLD_INFO_REQUEST = 60167,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_USER_STRONGHOLD_INFO_RESPONSE", Value=60168)]
    GET_USER_STRONGHOLD_INFO_RESPONSE = 60168,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_REFRESH_NUM_REQUEST", Value=60169)]
    BUY_REFRESH_NUM_REQUEST = 60169,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_REFRESH_NUM_RESPONSE", Value=60170)]
    BUY_REFRESH_NUM_RESPONSE = 60170,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_STRONGHOLD_INFO_REQUEST", Value=60171)]
    REFRESH_STRONGHOLD_INFO_REQUEST = 60171,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_STRONGHOLD_INFO_RESPONSE", Value=60172)]
    REFRESH_STRONGHOLD_INFO_RESPONSE = 60172,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_MINE_STRONGHOLD_REQUEST", Value=60173)]
    REFRESH_MINE_STRONGHOLD_REQUEST = 60173,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_MINE_STRONGHOLD_RESPONSE", Value=60174)]
    REFRESH_MINE_STRONGHOLD_RESPONSE = 60174,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_STRONGHOLD_REWARD_REQUEST", Value=60175)]
    TAKE_STRONGHOLD_REWARD_REQUEST = 60175,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_STRONGHOLD_REWARD_RESPONSE", Value=60176)]
    TAKE_STRONGHOLD_REWARD_RESPONSE = 60176,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_MINE_STRONGHOLD_REQUEST", Value=60177)]
    START_MINE_STRONGHOLD_REQUEST = 60177,
            
    [global::ProtoBuf.ProtoEnum(Name=@"START_MINE_STRONGHOLD_RESPONSE", Value=60178)]
    START_MINE_STRONGHOLD_RESPONSE = 60178,
            
    /// <summary>
    /// This identifier is split as STRONG_HOLD, unlike the STRONGHOLD names around it. A search for
    /// STRONGHOLD does not find 60179 or 60180.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_USER_STRONG_HOLD_REQUEST", Value=60179)]
    BUY_USER_STRONG_HOLD_REQUEST = 60179,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_USER_STRONG_HOLD_RESPONSE", Value=60180)]
    BUY_USER_STRONG_HOLD_RESPONSE = 60180,
            
    /// <summary>
    /// The 50000 block is declared after the 60141 run. Its first four pairs, 50000 to 50007, put
    /// requests on even values. SHOP_UPDATE_INDICATION at 50008 then moves SHOP_GOODS_UPDATE to
    /// 50009/50010.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MYSTERYSHOPBUYITEM_REQUEST", Value=50000)]
    MYSTERYSHOPBUYITEM_REQUEST = 50000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MYSTERYSHOPBUYITEM_RESPONSE", Value=50001)]
    MYSTERYSHOPBUYITEM_RESPONSE = 50001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_SHOP_REFRESH_REQUEST", Value=50002)]
    SUB_SHOP_REFRESH_REQUEST = 50002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUB_SHOP_REFRESH_RESPONSE", Value=50003)]
    SUB_SHOP_REFRESH_RESPONSE = 50003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_SHOP_INFO_REQUEST", Value=50004)]
    GET_ALL_SHOP_INFO_REQUEST = 50004,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_SHOP_INFO_RESPONSE", Value=50005)]
    GET_ALL_SHOP_INFO_RESPONSE = 50005,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_REFRESH_REQUEST", Value=50006)]
    SHOP_REFRESH_REQUEST = 50006,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_REFRESH_RESPONSE", Value=50007)]
    SHOP_REFRESH_RESPONSE = 50007,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_UPDATE_INDICATION", Value=50008)]
    SHOP_UPDATE_INDICATION = 50008,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_GOODS_UPDATE_REQUEST", Value=50009)]
    SHOP_GOODS_UPDATE_REQUEST = 50009,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_GOODS_UPDATE_RESPONSE", Value=50010)]
    SHOP_GOODS_UPDATE_RESPONSE = 50010,
            
    /// <summary>
    /// Nothing is assigned from 50011 to 50043, and the balance and payment codes resume at 50044.
    /// The identifiers read BANLANCE as written, both in this pair and in the INDICATION at 50048.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_BANLANCE_REQUEST", Value=50044)]
    GET_BANLANCE_REQUEST = 50044,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_BANLANCE_RESPONSE", Value=50045)]
    GET_BANLANCE_RESPONSE = 50045,
            
    /// <summary>
    /// BUY_GOODS_BY_MIDAS at 50046/50047 is a different code from BUY_GOODS_INFO_INDICATION at
    /// 100096.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_GOODS_BY_MIDAS_REQUEST", Value=50046)]
    BUY_GOODS_BY_MIDAS_REQUEST = 50046,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUY_GOODS_BY_MIDAS_RESPONSE", Value=50047)]
    BUY_GOODS_BY_MIDAS_RESPONSE = 50047,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BANLANCE_INDICATION", Value=50048)]
    BANLANCE_INDICATION = 50048,
            
    /// <summary>
    /// 50048 to 50050 are three standalone codes. The next pair, GET_PERSON_BOSS_INFO, therefore
    /// starts on odd 50051.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LUCKY_GIFT_INDICATION", Value=50049)]
    LUCKY_GIFT_INDICATION = 50049,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SUPER_GIFT_INDICATION", Value=50050)]
    SUPER_GIFT_INDICATION = 50050,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_PERSON_BOSS_INFO_REQUEST", Value=50051)]
    GET_PERSON_BOSS_INFO_REQUEST = 50051,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_PERSON_BOSS_INFO_RESPONSE", Value=50052)]
    GET_PERSON_BOSS_INFO_RESPONSE = 50052,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DELIVERY_GOOD_IS_SUCCESS_REQUEST", Value=50053)]
    DELIVERY_GOOD_IS_SUCCESS_REQUEST = 50053,
            
    /// <summary>
    /// The response is spelled RESPONES in this identifier and its Name. Adding one to 50053
    /// reaches it, but appending RESPONSE to the request's name does not.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DELIVERY_GOOD_IS_SUCCESS_RESPONES", Value=50054)]
    DELIVERY_GOOD_IS_SUCCESS_RESPONES = 50054,
            
    /// <summary>
    /// GET_BOSS_INFO at 50055/50056 is the last pair in the 50000 block. It differs from
    /// FAMILY_GET_BOSS_INFO at 110099/110100.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_BOSS_INFO_REQUEST", Value=50055)]
    GET_BOSS_INFO_REQUEST = 50055,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_BOSS_INFO_RESPONSE", Value=50056)]
    GET_BOSS_INFO_RESPONSE = 50056,
            
    /// <summary>
    /// The 60000 block starts with friend codes. FRIEND_INVITE has a pair at 60000/60001, a
    /// standalone INDICATION at 60002 and an OPERATION pair at 60003/60004, so requests fall on odd
    /// values from 60003 to 60009.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INVITE_REQUEST", Value=60000)]
    FRIEND_INVITE_REQUEST = 60000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INVITE_RESPONSE", Value=60001)]
    FRIEND_INVITE_RESPONSE = 60001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INVITE_ADD_INDICATION", Value=60002)]
    FRIEND_INVITE_ADD_INDICATION = 60002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INVITE_OPERATION_REQUEST", Value=60003)]
    FRIEND_INVITE_OPERATION_REQUEST = 60003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INVITE_OPERATION_RESPONSE", Value=60004)]
    FRIEND_INVITE_OPERATION_RESPONSE = 60004,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_DEL_REQUEST", Value=60005)]
    FRIEND_DEL_REQUEST = 60005,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_DEL_RESPONSE", Value=60006)]
    FRIEND_DEL_RESPONSE = 60006,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_TAKE_HEART_REQUEST", Value=60007)]
    FRIEND_TAKE_HEART_REQUEST = 60007,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_TAKE_HEART_RESPONSE", Value=60008)]
    FRIEND_TAKE_HEART_RESPONSE = 60008,
            
    /// <summary>
    /// FRIEND_GET_INFO at 60009/60010 has a namesake pair, NEW_FRIEND_GET_INFO, at 140023/140024.
    /// 60011 is unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_GET_INFO_REQUEST", Value=60009)]
    FRIEND_GET_INFO_REQUEST = 60009,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_GET_INFO_RESPONSE", Value=60010)]
    FRIEND_GET_INFO_RESPONSE = 60010,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_SEARCH_REQUEST", Value=60012)]
    FRIEND_SEARCH_REQUEST = 60012,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_SEARCH_RESPONSE", Value=60013)]
    FRIEND_SEARCH_RESPONSE = 60013,
            
    /// <summary>
    /// MAIL_UPDATE_INDICATION at 60014 stands alone between the friend search pair and
    /// SEND_PLATFORM_OP at 60015/60016. 60017 and 60018 are unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_UPDATE_INDICATION", Value=60014)]
    MAIL_UPDATE_INDICATION = 60014,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEND_PLATFORM_OP_REQUEST", Value=60015)]
    SEND_PLATFORM_OP_REQUEST = 60015,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEND_PLATFORM_OP_RESPONSE", Value=60016)]
    SEND_PLATFORM_OP_RESPONSE = 60016,
            
    /// <summary>
    /// The mail pairs from 60019 to 60026 cover read, take one, take all and get all, in that order
    /// and with no gaps.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_READ_REQUEST", Value=60019)]
    MAIL_READ_REQUEST = 60019,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_READ_RESPONSE", Value=60020)]
    MAIL_READ_RESPONSE = 60020,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_TAKE_MAIL_ITEM_REQUEST", Value=60021)]
    MAIL_TAKE_MAIL_ITEM_REQUEST = 60021,
            
    /// <summary>
    /// The response identifier ends in RESPONESE, matched by its Name. Its value 60022 follows the
    /// request at 60021 by one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_TAKE_MAIL_ITEM_RESPONESE", Value=60022)]
    MAIL_TAKE_MAIL_ITEM_RESPONESE = 60022,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_TAKE_ALL_ITEM_REQUEST", Value=60023)]
    MAIL_TAKE_ALL_ITEM_REQUEST = 60023,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_TAKE_ALL_ITEM_RESPONSE", Value=60024)]
    MAIL_TAKE_ALL_ITEM_RESPONSE = 60024,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_GET_ALL_REQUEST", Value=60025)]
    MAIL_GET_ALL_REQUEST = 60025,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MAIL_GET_ALL_RESPONSE", Value=60026)]
    MAIL_GET_ALL_RESPONSE = 60026,
            
    /// <summary>
    /// SIGN_INFO_GET at 60027/60028 and the plain SIGN pair at 60029/60030 share a stem with
    /// SIGN_INFO_GET_INDICATION at 60079, so three separate codes relate to this stem.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SIGN_INFO_GET_REQUEST", Value=60027)]
    SIGN_INFO_GET_REQUEST = 60027,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SIGN_INFO_GET_RESPONSE", Value=60028)]
    SIGN_INFO_GET_RESPONSE = 60028,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SIGN_REQUEST", Value=60029)]
    SIGN_REQUEST = 60029,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SIGN_RESPONSE", Value=60030)]
    SIGN_RESPONSE = 60030,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MISSION_FINISH_REQUEST", Value=60031)]
    MISSION_FINISH_REQUEST = 60031,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MISSION_FINISH_RESPONSE", Value=60032)]
    MISSION_FINISH_RESPONSE = 60032,
            
    /// <summary>
    /// The response of MISSION_TAKE_WEEK_REWARD ends in RSPONSE, and its value 60034 follows the
    /// request at 60033. MISSION_UPDATE_INDICATION at 60035 is standalone.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MISSION_TAKE_WEEK_REWARD_REQUEST", Value=60033)]
    MISSION_TAKE_WEEK_REWARD_REQUEST = 60033,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MISSION_TAKE_WEEK_REWARD_RSPONSE", Value=60034)]
    MISSION_TAKE_WEEK_REWARD_RSPONSE = 60034,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MISSION_UPDATE_INDICATION", Value=60035)]
    MISSION_UPDATE_INDICATION = 60035,
            
    /// <summary>
    /// 60036 is unassigned. REWARD_ONLINE at 60037/60038 differs from GET_ONLINE_AWARD_STATUS at
    /// 60055/60056 and from its INDICATION at 60080.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REWARD_ONLINE_REQUEST", Value=60037)]
    REWARD_ONLINE_REQUEST = 60037,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REWARD_ONLINE_RESPONSE", Value=60038)]
    REWARD_ONLINE_RESPONSE = 60038,
            
    /// <summary>
    /// 60039 and 60040 are unassigned before the blacklist pair at 60041/60042.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BLACKLIST_OPERATION_REQUEST", Value=60041)]
    BLACKLIST_OPERATION_REQUEST = 60041,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BLACKLIST_OPERATION_RESPONSE", Value=60042)]
    BLACKLIST_OPERATION_RESPONSE = 60042,
            
    /// <summary>
    /// The SEVEN_REWARD get-info and take pairs sit at 60043 to 60046. NEW_SEVEN_REWARD_GET_INFO at
    /// 140005/140006 is a separate pair, and BACK_SEVEN at 60067 to 60070 is a third set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SEVEN_REWARD_GET_INFO_REQUEST", Value=60043)]
    SEVEN_REWARD_GET_INFO_REQUEST = 60043,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEVEN_REWARD_GET_INFO_RESPONSE", Value=60044)]
    SEVEN_REWARD_GET_INFO_RESPONSE = 60044,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEVEN_REWARD_TAKE_REQUEST", Value=60045)]
    SEVEN_REWARD_TAKE_REQUEST = 60045,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEVEN_REWARD_TAKE_RESPONSE", Value=60046)]
    SEVEN_REWARD_TAKE_RESPONSE = 60046,
            
    /// <summary>
    /// The DANMU query and add pairs at 60047 to 60050 are distinct from BARAGE_ON_OFF_INDICATION
    /// at 11122.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DANMU_REQUEST", Value=60047)]
    DANMU_REQUEST = 60047,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DANMU_RESPONSE", Value=60048)]
    DANMU_RESPONSE = 60048,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DANMU_ADD_REQUEST", Value=60049)]
    DANMU_ADD_REQUEST = 60049,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DANMU_ADD_RESPONSE", Value=60050)]
    DANMU_ADD_RESPONSE = 60050,
            
    /// <summary>
    /// GET_ALL_MISSIONS at 60051/60052 and LOAD_ALL_MISSIONS at 140027/140028 are two separate
    /// pairs. 60053 and 60054 are unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_MISSIONS_REQUEST", Value=60051)]
    GET_ALL_MISSIONS_REQUEST = 60051,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_MISSIONS_RESPONSE", Value=60052)]
    GET_ALL_MISSIONS_RESPONSE = 60052,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ONLINE_AWARD_STATUS_REQUEST", Value=60055)]
    GET_ONLINE_AWARD_STATUS_REQUEST = 60055,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ONLINE_AWARD_STATUS_RESPONSE", Value=60056)]
    GET_ONLINE_AWARD_STATUS_RESPONSE = 60056,
            
    /// <summary>
    /// FRIEND_GIVE_PRESENT at 60057/60058 and FRIEND_TAKE_HEART at 60007/60008 are unrelated values
    /// in the same block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_GIVE_PRESENT_REQUEST", Value=60057)]
    FRIEND_GIVE_PRESENT_REQUEST = 60057,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_GIVE_PRESENT_RESPONSE", Value=60058)]
    FRIEND_GIVE_PRESENT_RESPONSE = 60058,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPERATION_INDICATION", Value=60059)]
    FRIEND_OPERATION_INDICATION = 60059,
            
    /// <summary>
    /// CARNIVAL puts a standalone INDICATION at 60060 ahead of its reward pair and info pair.
    /// CARNIVAL2 repeats this layout at 60087.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL_INFO_INDICATION", Value=60060)]
    CARNIVAL_INFO_INDICATION = 60060,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL_GETREWARD_REQUEST", Value=60061)]
    CARNIVAL_GETREWARD_REQUEST = 60061,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL_GETREWARD_RESPONSE", Value=60062)]
    CARNIVAL_GETREWARD_RESPONSE = 60062,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL_INFO_REQUEST", Value=60063)]
    CARNIVAL_INFO_REQUEST = 60063,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL_INFO_RESPONSE", Value=60064)]
    CARNIVAL_INFO_RESPONSE = 60064,
            
    /// <summary>
    /// GET_AWARD_BY_TYPE is a COMMAND at 60065 and an INDICATION at 60066. The two are adjacent
    /// like a pair but carry no REQUEST or RESPONSE name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_AWARD_BY_TYPE_COMMAND", Value=60065)]
    GET_AWARD_BY_TYPE_COMMAND = 60065,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_AWARD_BY_TYPE_INDICATION", Value=60066)]
    GET_AWARD_BY_TYPE_INDICATION = 60066,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BACK_SEVEN_AWARD_INFO_REQUEST", Value=60067)]
    BACK_SEVEN_AWARD_INFO_REQUEST = 60067,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BACK_SEVEN_AWARD_INFO_RESPONSE", Value=60068)]
    BACK_SEVEN_AWARD_INFO_RESPONSE = 60068,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BACK_SEVEN_TAKE_AWARD_REQUEST", Value=60069)]
    BACK_SEVEN_TAKE_AWARD_REQUEST = 60069,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BACK_SEVEN_TAKE_AWARD_RESPONSE", Value=60070)]
    BACK_SEVEN_TAKE_AWARD_RESPONSE = 60070,
            
    /// <summary>
    /// 60071 to 60077 hold a player-info pair, a standalone platform COMMAND and two more pairs.
    /// Requests therefore switch to even values at 60074 and 60076.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_LOOK_AT_PLAYERINFO_REQUEST", Value=60071)]
    FRIEND_LOOK_AT_PLAYERINFO_REQUEST = 60071,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_LOOK_AT_PLAYERINFO_RESPONSE", Value=60072)]
    FRIEND_LOOK_AT_PLAYERINFO_RESPONSE = 60072,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_FRIEND_OPERATION_COMMAND", Value=60073)]
    PLATFORM_FRIEND_OPERATION_COMMAND = 60073,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_FRIEND_BASE_INFO_REQUEST", Value=60074)]
    GET_FRIEND_BASE_INFO_REQUEST = 60074,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_FRIEND_BASE_INFO_RESPONSE", Value=60075)]
    GET_FRIEND_BASE_INFO_RESPONSE = 60075,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REPORT_PLAYER_REQUEST", Value=60076)]
    REPORT_PLAYER_REQUEST = 60076,
            
    [global::ProtoBuf.ProtoEnum(Name=@"REPORT_PLAYER_RESPONSE", Value=60077)]
    REPORT_PLAYER_RESPONSE = 60077,
            
    /// <summary>
    /// 60078 to 60084 are seven standalone codes in a row, and none of them has a REQUEST or
    /// RESPONSE suffix. The seventh is a COMMAND, not an INDICATION.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_NOTICE_INDICATION", Value=60078)]
    GET_NOTICE_INDICATION = 60078,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SIGN_INFO_GET_INDICATION", Value=60079)]
    SIGN_INFO_GET_INDICATION = 60079,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ONLINE_AWARD_STATUS_INDICATION", Value=60080)]
    GET_ONLINE_AWARD_STATUS_INDICATION = 60080,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_BASE_INFO_INDICATION", Value=60081)]
    FRIEND_BASE_INFO_INDICATION = 60081,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FINISH_QUEST_INDICATION", Value=60082)]
    FINISH_QUEST_INDICATION = 60082,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIRST_RECHARGE_INDICATION", Value=60083)]
    FIRST_RECHARGE_INDICATION = 60083,
            
    [global::ProtoBuf.ProtoEnum(Name=@"IS_READ_NOTICE_COMMAND", Value=60084)]
    IS_READ_NOTICE_COMMAND = 60084,
            
    /// <summary>
    /// FRIEND_GET_OUT_LINE_TIME pairs 60085 with 60086, between the standalone run and CARNIVAL2.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_GET_OUT_LINE_TIME_REQUEST", Value=60085)]
    FRIEND_GET_OUT_LINE_TIME_REQUEST = 60085,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_GET_OUT_LINE_TIME_RESPONSE", Value=60086)]
    FRIEND_GET_OUT_LINE_TIME_RESPONSE = 60086,
            
    /// <summary>
    /// CARNIVAL2 follows CARNIVAL's order exactly: INDICATION, reward pair, info pair. 60087 minus
    /// 60060 is 27, and the same offset of 27 holds for each of the five codes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL2_INFO_INDICATION", Value=60087)]
    CARNIVAL2_INFO_INDICATION = 60087,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL2_GETREWARD_REQUEST", Value=60088)]
    CARNIVAL2_GETREWARD_REQUEST = 60088,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL2_GETREWARD_RESPONSE", Value=60089)]
    CARNIVAL2_GETREWARD_RESPONSE = 60089,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL2_INFO_REQUEST", Value=60090)]
    CARNIVAL2_INFO_REQUEST = 60090,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CARNIVAL2_INFO_RESPONSE", Value=60091)]
    CARNIVAL2_INFO_RESPONSE = 60091,
            
    /// <summary>
    /// The approval codes are a standalone INDICATION at 60092 and an OPT pair at 60093/60094.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MYAPPROVALINFO_INDICATION", Value=60092)]
    MYAPPROVALINFO_INDICATION = 60092,
            
    [global::ProtoBuf.ProtoEnum(Name=@"APPROVALINFO_OPT_REQUEST", Value=60093)]
    APPROVALINFO_OPT_REQUEST = 60093,
            
    [global::ProtoBuf.ProtoEnum(Name=@"APPROVALINFO_OPT_RESPONSE", Value=60094)]
    APPROVALINFO_OPT_RESPONSE = 60094,
            
    /// <summary>
    /// ACTIVITY_HERO_DEVELOP_RANK at 60095/60096 is followed by a standalone code at 60097 and
    /// USE_ITEM at 60098/60099. 60099 is the last five-digit value in this block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HERO_DEVELOP_RANK_REQUEST", Value=60095)]
    ACTIVITY_HERO_DEVELOP_RANK_REQUEST = 60095,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HERO_DEVELOP_RANK_RESPONSE", Value=60096)]
    ACTIVITY_HERO_DEVELOP_RANK_RESPONSE = 60096,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_VOICE_INDICATION", Value=60097)]
    HERO_VOICE_INDICATION = 60097,
            
    [global::ProtoBuf.ProtoEnum(Name=@"USE_ITEM_REQUEST", Value=60098)]
    USE_ITEM_REQUEST = 60098,
            
    [global::ProtoBuf.ProtoEnum(Name=@"USE_ITEM_RESPONSE", Value=60099)]
    USE_ITEM_RESPONSE = 60099,
            
    /// <summary>
    /// After 60099 the values continue at 600100, a six-digit number, not 60100. The sixteen
    /// members from here to 600115 are the largest numbers in the enum. Each fits easily in the
    /// default int underlying type and takes three varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_FAMLIY_WAKE_UP_REQUEST", Value=600100)]
    HERO_FAMLIY_WAKE_UP_REQUEST = 600100,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_FAMLIY_WAKE_UP_RESPONSE", Value=600101)]
    HERO_FAMLIY_WAKE_UP_RESPONSE = 600101,
            
    /// <summary>
    /// The RESET pair at 600102/600103 reuses the FAMLIY spelling of the pair above. Its
    /// identifiers and Names agree letter for letter.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RESET_HERO_FAMLIY_WAKE_UP_REQUEST", Value=600102)]
    RESET_HERO_FAMLIY_WAKE_UP_REQUEST = 600102,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RESET_HERO_FAMLIY_WAKE_UP_RESPONSE", Value=600103)]
    RESET_HERO_FAMLIY_WAKE_UP_RESPONSE = 600103,
            
    /// <summary>
    /// The BACK_FLOW info and reward pairs fill 600104 to 600107. They are distinct from BACK_SEVEN
    /// at 60067 to 60070.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BACK_FLOW_ACTIVITY_INFO_REQUEST", Value=600104)]
    BACK_FLOW_ACTIVITY_INFO_REQUEST = 600104,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BACK_FLOW_ACTIVITY_INFO_RESPONSE", Value=600105)]
    BACK_FLOW_ACTIVITY_INFO_RESPONSE = 600105,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BACK_FLOW_GETREWARD_REQUEST", Value=600106)]
    BACK_FLOW_GETREWARD_REQUEST = 600106,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BACK_FLOW_GETREWARD_RESPONSE", Value=600107)]
    BACK_FLOW_GETREWARD_RESPONSE = 600107,
            
    /// <summary>
    /// The comment pairs run from 600108 to 600113 in add, approve and get order, with even
    /// requests.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_COMMENT_REQUEST", Value=600108)]
    ADD_COMMENT_REQUEST = 600108,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ADD_COMMENT_RESPONSE", Value=600109)]
    ADD_COMMENT_RESPONSE = 600109,
            
    [global::ProtoBuf.ProtoEnum(Name=@"APPROVEOPT_COMMENT_REQUEST", Value=600110)]
    APPROVEOPT_COMMENT_REQUEST = 600110,
            
    [global::ProtoBuf.ProtoEnum(Name=@"APPROVEOPT_COMMENT_RESPONSE", Value=600111)]
    APPROVEOPT_COMMENT_RESPONSE = 600111,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_COMMENT_REQUEST", Value=600112)]
    GET_COMMENT_REQUEST = 600112,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_COMMENT_RESPONSE", Value=600113)]
    GET_COMMENT_RESPONSE = 600113,
            
    /// <summary>
    /// CDK_EXCHANGE at 600114/600115 holds the highest value in MessageType.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CDK_EXCHANGE_REQUEST", Value=600114)]
    CDK_EXCHANGE_REQUEST = 600114,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CDK_EXCHANGE_RESPONSE", Value=600115)]
    CDK_EXCHANGE_RESPONSE = 600115,
            
    /// <summary>
    /// The ARENA block starts at 70002, leaving 70000 and 70001 unassigned. Its first five pairs,
    /// up to 70011, put requests on even values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_CHALLENGE_REQUEST", Value=70002)]
    ARENA_CHALLENGE_REQUEST = 70002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_CHALLENGE_RESPONSE", Value=70003)]
    ARENA_CHALLENGE_RESPONSE = 70003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_CHALLENGE_END_REQUEST", Value=70004)]
    ARENA_CHALLENGE_END_REQUEST = 70004,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_CHALLENGE_END_RESPONSE", Value=70005)]
    ARENA_CHALLENGE_END_RESPONSE = 70005,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_WORLD_RANK_REQUEST", Value=70006)]
    ARENA_WORLD_RANK_REQUEST = 70006,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_WORLD_RANK_RESPONSE", Value=70007)]
    ARENA_WORLD_RANK_RESPONSE = 70007,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_GET_CUP_REQUEST", Value=70008)]
    ARENA_GET_CUP_REQUEST = 70008,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_GET_CUP_RESPONSE", Value=70009)]
    ARENA_GET_CUP_RESPONSE = 70009,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_ATTACK_POS_REQUEST", Value=70010)]
    ARENA_ATTACK_POS_REQUEST = 70010,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_ATTACK_POS_RESPONSE", Value=70011)]
    ARENA_ATTACK_POS_RESPONSE = 70011,
            
    /// <summary>
    /// Two standalone ARENA INDICATIONs at 70012 and 70013 end the first run. 70014 to 70045 are
    /// unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_CHALLENGE_END_INDICATION", Value=70012)]
    ARENA_CHALLENGE_END_INDICATION = 70012,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_SEASON_END_INDICATION", Value=70013)]
    ARENA_SEASON_END_INDICATION = 70013,
            
    /// <summary>
    /// ARENA_UPDATE through ARENA_RECORD are four consecutive pairs from 70046 to 70053. 70054 and
    /// 70055 are skipped before the liveness pair.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_UPDATE_REQUEST", Value=70046)]
    ARENA_UPDATE_REQUEST = 70046,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_UPDATE_RESPONSE", Value=70047)]
    ARENA_UPDATE_RESPONSE = 70047,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_GET_INFO_REQUEST", Value=70048)]
    ARENA_GET_INFO_REQUEST = 70048,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_GET_INFO_RESPONSE", Value=70049)]
    ARENA_GET_INFO_RESPONSE = 70049,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_FLUSH_ENEMY_REQUEST", Value=70050)]
    ARENA_FLUSH_ENEMY_REQUEST = 70050,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_FLUSH_ENEMY_RESPONSE", Value=70051)]
    ARENA_FLUSH_ENEMY_RESPONSE = 70051,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_RECORD_REQUEST", Value=70052)]
    ARENA_RECORD_REQUEST = 70052,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_RECORD_RESPONSE", Value=70053)]
    ARENA_RECORD_RESPONSE = 70053,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_LIVENESS_REWARD_REQUEST", Value=70056)]
    ARENA_LIVENESS_REWARD_REQUEST = 70056,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_LIVENESS_REWARD_RESPONSE", Value=70057)]
    ARENA_LIVENESS_REWARD_RESPONSE = 70057,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_PLAY_BACK_REQUEST", Value=70058)]
    ARENA_PLAY_BACK_REQUEST = 70058,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_PLAY_BACK_RESPONSE", Value=70059)]
    ARENA_PLAY_BACK_RESPONSE = 70059,
            
    /// <summary>
    /// ARENA_ATTACK_POS_RELEASE at 70060/70061 is separate from ARENA_ATTACK_POS at 70010/70011.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_ATTACK_POS_RELEASE_REQUEST", Value=70060)]
    ARENA_ATTACK_POS_RELEASE_REQUEST = 70060,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ARENA_ATTACK_POS_RELEASE_RESPONSE", Value=70061)]
    ARENA_ATTACK_POS_RELEASE_RESPONSE = 70061,
            
    /// <summary>
    /// The 80000 block starts at 80002 with the holiday fight start, end and score-reward pairs
    /// through 80007. It then skips to 80014.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_FIGHT_START_REQUEST", Value=80002)]
    ACTIVITY_HOLIDAY_FIGHT_START_REQUEST = 80002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_FIGHT_START_RESPONSE", Value=80003)]
    ACTIVITY_HOLIDAY_FIGHT_START_RESPONSE = 80003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_FIGHT_END_REQUEST", Value=80004)]
    ACTIVITY_HOLIDAY_FIGHT_END_REQUEST = 80004,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE", Value=80005)]
    ACTIVITY_HOLIDAY_FIGHT_END_RESPONSE = 80005,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_TAKE_SCORE_REWARD_REQUEST", Value=80006)]
    ACTIVITY_HOLIDAY_TAKE_SCORE_REWARD_REQUEST = 80006,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_TAKE_SCORE_REWARD_RESPONSE", Value=80007)]
    ACTIVITY_HOLIDAY_TAKE_SCORE_REWARD_RESPONSE = 80007,
            
    /// <summary>
    /// 80014/80015 is followed by two standalone activity INDICATIONs. ACTIVITY_REWARD therefore
    /// pairs 80018 with 80019, and requests stay even through SAVE_EVENT at 80022.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_ACTIVITY_INFO_REQUEST", Value=80014)]
    GET_ALL_ACTIVITY_INFO_REQUEST = 80014,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_ACTIVITY_INFO_RESPONSE", Value=80015)]
    GET_ALL_ACTIVITY_INFO_RESPONSE = 80015,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_MISSION_INDICATION", Value=80016)]
    ACTIVITY_MISSION_INDICATION = 80016,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_UPDATE_INDICATION", Value=80017)]
    ACTIVITY_UPDATE_INDICATION = 80017,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_REWARD_REQUEST", Value=80018)]
    ACTIVITY_REWARD_REQUEST = 80018,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_REWARD_RESPONSE", Value=80019)]
    ACTIVITY_REWARD_RESPONSE = 80019,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_OPEN_REQUEST", Value=80020)]
    ACTIVITY_HOLIDAY_OPEN_REQUEST = 80020,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_OPEN_RESPONSE", Value=80021)]
    ACTIVITY_HOLIDAY_OPEN_RESPONSE = 80021,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_SAVE_EVENT_REQUEST", Value=80022)]
    ACTIVITY_HOLIDAY_SAVE_EVENT_REQUEST = 80022,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_SAVE_EVENT_RESPONSE", Value=80023)]
    ACTIVITY_HOLIDAY_SAVE_EVENT_RESPONSE = 80023,
            
    /// <summary>
    /// ACTIVITY_HOLIDAY_REFRESH_RED_COMMAND at 80024 stands alone between the save-event pair and
    /// the random pair. It shifts the random and jackpot requests onto odd values, 80025 and 80027.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_REFRESH_RED_COMMAND", Value=80024)]
    ACTIVITY_HOLIDAY_REFRESH_RED_COMMAND = 80024,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_RANDOM_REQUEST", Value=80025)]
    ACTIVITY_HOLIDAY_RANDOM_REQUEST = 80025,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_RANDOM_RESPONSE", Value=80026)]
    ACTIVITY_HOLIDAY_RANDOM_RESPONSE = 80026,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_CHANGE_JACKPOT_REQUEST", Value=80027)]
    ACTIVITY_HOLIDAY_CHANGE_JACKPOT_REQUEST = 80027,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_CHANGE_JACKPOT_RESPONSE", Value=80028)]
    ACTIVITY_HOLIDAY_CHANGE_JACKPOT_RESPONSE = 80028,
            
    /// <summary>
    /// 80029 and 80030 are unassigned before the holiday shop pair at 80031/80032.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_SHOP_BUY_REQUEST", Value=80031)]
    ACTIVITY_HOLIDAY_SHOP_BUY_REQUEST = 80031,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HOLIDAY_SHOP_BUY_RESPONSE", Value=80032)]
    ACTIVITY_HOLIDAY_SHOP_BUY_RESPONSE = 80032,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ACTIVITY_RANK_REQUEST", Value=80033)]
    GET_ACTIVITY_RANK_REQUEST = 80033,
            
    /// <summary>
    /// This response identifier starts with GETE_, so it does not share the request's GET_ prefix.
    /// Its value is still the request's plus one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GETE_ACTIVITY_RANK_RESPONSE", Value=80034)]
    GETE_ACTIVITY_RANK_RESPONSE = 80034,
            
    /// <summary>
    /// 80035 to 80040 are unassigned. The RECRUIT set from 80041 to 80048 is four pairs, and
    /// NEW_RECRUIT_LIST at 140015/140016 is separate from them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RECRUIT_LIST_REQUEST", Value=80041)]
    RECRUIT_LIST_REQUEST = 80041,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECRUIT_LIST_RESPONSE", Value=80042)]
    RECRUIT_LIST_RESPONSE = 80042,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECRUIT_FRIEND_REQUEST", Value=80043)]
    RECRUIT_FRIEND_REQUEST = 80043,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECRUIT_FRIEND_RESPONSE", Value=80044)]
    RECRUIT_FRIEND_RESPONSE = 80044,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECRUIT_REWARD_REQUEST", Value=80045)]
    RECRUIT_REWARD_REQUEST = 80045,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECRUIT_REWARD_RESPONSE", Value=80046)]
    RECRUIT_REWARD_RESPONSE = 80046,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECRUIT_ACTIVITY_REWARD_REQUEST", Value=80047)]
    RECRUIT_ACTIVITY_REWARD_REQUEST = 80047,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECRUIT_ACTIVITY_REWARD_RESPONSE", Value=80048)]
    RECRUIT_ACTIVITY_REWARD_RESPONSE = 80048,
            
    /// <summary>
    /// The HAPPY_GROWUP query and reward pairs occupy 80049 to 80052.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HAPPY_GROWUP_REQUEST", Value=80049)]
    HAPPY_GROWUP_REQUEST = 80049,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAPPY_GROWUP_RESPONSE", Value=80050)]
    HAPPY_GROWUP_RESPONSE = 80050,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAPPY_GROWUP_REWARD_REQUEST", Value=80051)]
    HAPPY_GROWUP_REWARD_REQUEST = 80051,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HAPPY_GROWUP_REWARD_RESPONSE", Value=80052)]
    HAPPY_GROWUP_REWARD_RESPONSE = 80052,
            
    /// <summary>
    /// The scratch-card codes are a standalone INDICATION at 80053, a reward pair at 80054/80055
    /// and a standalone COMMAND at 80056.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SCRATCHCARD_INFO_INDICATION", Value=80053)]
    SCRATCHCARD_INFO_INDICATION = 80053,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SCRATCHCARD_REWARD_REQUEST", Value=80054)]
    SCRATCHCARD_REWARD_REQUEST = 80054,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SCRATCHCARD_REWARD_RESPONSE", Value=80055)]
    SCRATCHCARD_REWARD_RESPONSE = 80055,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SERVER_SCRATCHCARD_DEL_COMMAND", Value=80056)]
    SERVER_SCRATCHCARD_DEL_COMMAND = 80056,
            
    /// <summary>
    /// GET_ALL_FIESTA_BOSS_RAID is 80057/80058, and 80059 and 80060 are unassigned before the
    /// fiesta fight pairs.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_FIESTA_BOSS_RAID_REQUEST", Value=80057)]
    GET_ALL_FIESTA_BOSS_RAID_REQUEST = 80057,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_ALL_FIESTA_BOSS_RAID_RESPONSE", Value=80058)]
    GET_ALL_FIESTA_BOSS_RAID_RESPONSE = 80058,
            
    /// <summary>
    /// The fiesta boss start, end, rank, reward and update pairs run back to back from 80061 to
    /// 80070.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_BOSS_START_FIGHT_REQUEST", Value=80061)]
    FIESTA_BOSS_START_FIGHT_REQUEST = 80061,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_BOSS_START_FIGHT_RESPONSE", Value=80062)]
    FIESTA_BOSS_START_FIGHT_RESPONSE = 80062,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_BOSS_END_FIGHT_REQUEST", Value=80063)]
    FIESTA_BOSS_END_FIGHT_REQUEST = 80063,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_BOSS_END_FIGHT_RESPONSE", Value=80064)]
    FIESTA_BOSS_END_FIGHT_RESPONSE = 80064,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_BOSS_GET_RANK_REQUEST", Value=80065)]
    FIESTA_BOSS_GET_RANK_REQUEST = 80065,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_BOSS_GET_RANK_RESPONSE", Value=80066)]
    FIESTA_BOSS_GET_RANK_RESPONSE = 80066,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_BOSS_TAKE_REWARD_REQUEST", Value=80067)]
    FIESTA_BOSS_TAKE_REWARD_REQUEST = 80067,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_BOSS_TAKE_REWARD_RESPONSE", Value=80068)]
    FIESTA_BOSS_TAKE_REWARD_RESPONSE = 80068,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_UPDATE_BOSS_RAID_REQUEST", Value=80069)]
    FIESTA_UPDATE_BOSS_RAID_REQUEST = 80069,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FIESTA_UPDATE_BOSS_RAID_RESPONSE", Value=80070)]
    FIESTA_UPDATE_BOSS_RAID_RESPONSE = 80070,
            
    /// <summary>
    /// RARE_TREASURE spans 80071 to 80080: three pairs, a standalone INDICATION and COMMAND at
    /// 80077/80078, and a reset pair at 80079/80080.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_TREASURE_REQUEST", Value=80071)]
    RARE_TREASURE_REQUEST = 80071,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_TREASURE_RESPONSE", Value=80072)]
    RARE_TREASURE_RESPONSE = 80072,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_TREASURE_CHOOSE_REQUEST", Value=80073)]
    RARE_TREASURE_CHOOSE_REQUEST = 80073,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_TREASURE_CHOOSE_RESPONSE", Value=80074)]
    RARE_TREASURE_CHOOSE_RESPONSE = 80074,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_TREASURE_RANDOM_REQUEST", Value=80075)]
    RARE_TREASURE_RANDOM_REQUEST = 80075,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_TREASURE_RANDOM_RESPONSE", Value=80076)]
    RARE_TREASURE_RANDOM_RESPONSE = 80076,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_TREASURE_INDICATION", Value=80077)]
    RARE_TREASURE_INDICATION = 80077,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SERVER_RARE_TREASURE_DEL_COMMAND", Value=80078)]
    SERVER_RARE_TREASURE_DEL_COMMAND = 80078,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_TREASURE_RESET_REQUEST", Value=80079)]
    RARE_TREASURE_RESET_REQUEST = 80079,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_TREASURE_RESET_RESPONSE", Value=80080)]
    RARE_TREASURE_RESET_RESPONSE = 80080,
            
    /// <summary>
    /// The reward-order set puts a standalone INDICATION at 80083 between its activity-info pair
    /// and its mission pair.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_REWARD_ORDER_ACTIVITY_INFO_REQUEST", Value=80081)]
    GET_REWARD_ORDER_ACTIVITY_INFO_REQUEST = 80081,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_REWARD_ORDER_ACTIVITY_INFO_RESPONSE", Value=80082)]
    GET_REWARD_ORDER_ACTIVITY_INFO_RESPONSE = 80082,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEND_REWARD_ORDER_MISSION_INFO_INDICATION", Value=80083)]
    SEND_REWARD_ORDER_MISSION_INFO_INDICATION = 80083,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_REWARD_ORDER_MISSION_REQUEST", Value=80084)]
    GET_REWARD_ORDER_MISSION_REQUEST = 80084,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_REWARD_ORDER_MISSION_RESPONSE", Value=80085)]
    GET_REWARD_ORDER_MISSION_RESPONSE = 80085,
            
    /// <summary>
    /// TAKE_LEVEL_REWARD at 80086/80087 differs from GET_LEVEL_GIFT at 10016/10017.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_LEVEL_REWARD_REQUEST", Value=80086)]
    TAKE_LEVEL_REWARD_REQUEST = 80086,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_LEVEL_REWARD_RESPONSE", Value=80087)]
    TAKE_LEVEL_REWARD_RESPONSE = 80087,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LUCKY_TURNTABLE_REQUEST", Value=80088)]
    LUCKY_TURNTABLE_REQUEST = 80088,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LUCKY_TURNTABLE_RESPONSE", Value=80089)]
    LUCKY_TURNTABLE_RESPONSE = 80089,
            
    /// <summary>
    /// The exchange, egg and choice pairs complete the 80000 block at 80095 with no gaps after
    /// 80081.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_REWARD_ORDER_REQUEST", Value=80090)]
    EXCHANGE_REWARD_ORDER_REQUEST = 80090,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_REWARD_ORDER_RESPONSE", Value=80091)]
    EXCHANGE_REWARD_ORDER_RESPONSE = 80091,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_EGG_FRENZY_REQUEST", Value=80092)]
    ACTIVITY_EGG_FRENZY_REQUEST = 80092,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_EGG_FRENZY_RESPONSE", Value=80093)]
    ACTIVITY_EGG_FRENZY_RESPONSE = 80093,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHOICE_SWISHING_REWARD_REQUEST", Value=80094)]
    CHOICE_SWISHING_REWARD_REQUEST = 80094,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHOICE_SWISHING_REWARD_RESPONSE", Value=80095)]
    CHOICE_SWISHING_REWARD_RESPONSE = 80095,
            
    /// <summary>
    /// The 90000 block starts with the chat server login pair. 90004 is unassigned, so
    /// CHAT_INDICATION sits at 90005 and the reconnect pair at 90006/90007.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_CHATSERVER_REQUEST", Value=90000)]
    LOGIN_CHATSERVER_REQUEST = 90000,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_CHATSERVER_RESPONSE", Value=90001)]
    LOGIN_CHATSERVER_RESPONSE = 90001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_INFO_REQUEST", Value=90002)]
    CHAT_INFO_REQUEST = 90002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_INFO_RESPONSE", Value=90003)]
    CHAT_INFO_RESPONSE = 90003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_INDICATION", Value=90005)]
    CHAT_INDICATION = 90005,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECONNECT_CHAT_REQUEST", Value=90006)]
    RECONNECT_CHAT_REQUEST = 90006,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RECONNECT_CHAT_RESPONSE", Value=90007)]
    RECONNECT_CHAT_RESPONSE = 90007,
            
    /// <summary>
    /// CHAT_CLEAR_INDICATION at 90008 stands alone. The world and system chat pairs follow at 90009
    /// to 90012.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_CLEAR_INDICATION", Value=90008)]
    CHAT_CLEAR_INDICATION = 90008,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_WORLD_CHAT_INFO_REQUEST", Value=90009)]
    GET_WORLD_CHAT_INFO_REQUEST = 90009,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_WORLD_CHAT_INFO_RESPONSE", Value=90010)]
    GET_WORLD_CHAT_INFO_RESPONSE = 90010,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_SYS_CHAT_INFO_REQUEST", Value=90011)]
    GET_SYS_CHAT_INFO_REQUEST = 90011,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_SYS_CHAT_INFO_RESPONSE", Value=90012)]
    GET_SYS_CHAT_INFO_RESPONSE = 90012,
            
    /// <summary>
    /// Two red-envelope pairs, 90013/90014 and 90015/90016, end the chat block.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_RED_ENVELOPE_REQUEST", Value=90013)]
    CHAT_RED_ENVELOPE_REQUEST = 90013,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_RED_ENVELOPE_RESPONSE", Value=90014)]
    CHAT_RED_ENVELOPE_RESPONSE = 90014,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_CHAT_RED_ENVELOPE_REQUEST", Value=90015)]
    GET_CHAT_RED_ENVELOPE_REQUEST = 90015,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_CHAT_RED_ENVELOPE_RESPONSE", Value=90016)]
    GET_CHAT_RED_ENVELOPE_RESPONSE = 90016,
            
    /// <summary>
    /// The login queue trio is 100001 to 100003: a pair, then an INDICATION spelled NDICATION in
    /// both names. 100000 is unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_QUEUE_REQUEST", Value=100001)]
    LOGIN_QUEUE_REQUEST = 100001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_QUEUE_RESPONSE", Value=100002)]
    LOGIN_QUEUE_RESPONSE = 100002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_QUEUE_NDICATION", Value=100003)]
    LOGIN_QUEUE_NDICATION = 100003,
            
    /// <summary>
    /// The FAMILY block starts at 110065. Between 100004 and 110064 only 100096 to 100099 are
    /// assigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_INFO_REQUEST", Value=110065)]
    FAMILY_GET_INFO_REQUEST = 110065,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_INFO_RESPONSE", Value=110066)]
    FAMILY_GET_INFO_RESPONSE = 110066,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_CREATE_REQUEST", Value=110067)]
    FAMILY_CREATE_REQUEST = 110067,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_CREATE_RESPONSE", Value=110068)]
    FAMILY_CREATE_RESPONSE = 110068,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_OPERATION_OFFICE_REQUEST", Value=110069)]
    FAMILY_OPERATION_OFFICE_REQUEST = 110069,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_OPERATION_OFFICE_RESPONSE", Value=110070)]
    FAMILY_OPERATION_OFFICE_RESPONSE = 110070,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_TRANSFER_FAMILY_REQUEST", Value=110071)]
    FAMILY_TRANSFER_FAMILY_REQUEST = 110071,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_TRANSFER_FAMILY_RESPONSE", Value=110072)]
    FAMILY_TRANSFER_FAMILY_RESPONSE = 110072,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_EXIT_FAMILY_REQUEST", Value=110073)]
    FAMILY_EXIT_FAMILY_REQUEST = 110073,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_EXIT_FAMILY_RESPONSE", Value=110074)]
    FAMILY_EXIT_FAMILY_RESPONSE = 110074,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_DISSOLUTION_FAMILY_REQUEST", Value=110075)]
    FAMILY_DISSOLUTION_FAMILY_REQUEST = 110075,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_DISSOLUTION_FAMILY_RESPONSE", Value=110076)]
    FAMILY_DISSOLUTION_FAMILY_RESPONSE = 110076,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_UPDATE_NAME_ICON_REQUEST", Value=110077)]
    FAMILY_UPDATE_NAME_ICON_REQUEST = 110077,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_UPDATE_NAME_ICON_RESPONSE", Value=110078)]
    FAMILY_UPDATE_NAME_ICON_RESPONSE = 110078,
            
    /// <summary>
    /// The FAMILY codes from 110065 to 110078 are seven consecutive pairs with odd requests. This
    /// standalone notice INDICATION at 110079 then moves requests to even values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_NOTICE_INDICATION", Value=110079)]
    FAMILY_NOTICE_INDICATION = 110079,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_RECOMMEND_REQUEST", Value=110080)]
    FAMILY_GET_RECOMMEND_REQUEST = 110080,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_RECOMMEND_RESPONSE", Value=110081)]
    FAMILY_GET_RECOMMEND_RESPONSE = 110081,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_JOIN_REQUEST", Value=110082)]
    FAMILY_JOIN_REQUEST = 110082,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_JOIN_RESPONSE", Value=110083)]
    FAMILY_JOIN_RESPONSE = 110083,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_APPLY_REQUEST", Value=110084)]
    FAMILY_APPLY_REQUEST = 110084,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_APPLY_RESPONSE", Value=110085)]
    FAMILY_APPLY_RESPONSE = 110085,
            
    /// <summary>
    /// FAMILY_INFO_INDICATION at 110086 shifts the parity again. FAMILY_OPERATION_APPLY_LIST and
    /// the pairs after it use odd requests up to 110099.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_INFO_INDICATION", Value=110086)]
    FAMILY_INFO_INDICATION = 110086,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_OPERATION_APPLY_LIST_REQUEST", Value=110087)]
    FAMILY_OPERATION_APPLY_LIST_REQUEST = 110087,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_OPERATION_APPLY_LIST_RESPONSE", Value=110088)]
    FAMILY_OPERATION_APPLY_LIST_RESPONSE = 110088,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_RANK_REQUEST", Value=110089)]
    FAMILY_GET_RANK_REQUEST = 110089,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_RANK_RESPONSE", Value=110090)]
    FAMILY_GET_RANK_RESPONSE = 110090,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_KICKOUT_REQUEST", Value=110091)]
    FAMILY_KICKOUT_REQUEST = 110091,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_KICKOUT_RESPONSE", Value=110092)]
    FAMILY_KICKOUT_RESPONSE = 110092,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_SEARCH_BY_ID_REQUEST", Value=110093)]
    FAMILY_SEARCH_BY_ID_REQUEST = 110093,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_SEARCH_BY_ID_RESPONSE", Value=110094)]
    FAMILY_SEARCH_BY_ID_RESPONSE = 110094,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_CLIMB_TOWER_START_REQUEST", Value=110095)]
    FAMILY_CLIMB_TOWER_START_REQUEST = 110095,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_CLIMB_TOWER_START_RESPONSE", Value=110096)]
    FAMILY_CLIMB_TOWER_START_RESPONSE = 110096,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_CLIMB_TOWER_END_REQUEST", Value=110097)]
    FAMILY_CLIMB_TOWER_END_REQUEST = 110097,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_CLIMB_TOWER_END_RESPONSE", Value=110098)]
    FAMILY_CLIMB_TOWER_END_RESPONSE = 110098,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_BOSS_INFO_REQUEST", Value=110099)]
    FAMILY_GET_BOSS_INFO_REQUEST = 110099,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_BOSS_INFO_RESPONSE", Value=110100)]
    FAMILY_GET_BOSS_INFO_RESPONSE = 110100,
            
    /// <summary>
    /// 110101 and 110102 are unassigned, and FAMILY_GET_APPLY resumes at 110103.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_APPLY_REQUEST", Value=110103)]
    FAMILY_GET_APPLY_REQUEST = 110103,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_APPLY_RESPONSE", Value=110104)]
    FAMILY_GET_APPLY_RESPONSE = 110104,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_UPDATE_NOTICE_REQUEST", Value=110105)]
    FAMILY_UPDATE_NOTICE_REQUEST = 110105,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_UPDATE_NOTICE_RESPONSE", Value=110106)]
    FAMILY_UPDATE_NOTICE_RESPONSE = 110106,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_UPDATE_JOIN_TYPE_LEVEL_REQUEST", Value=110107)]
    FAMILY_UPDATE_JOIN_TYPE_LEVEL_REQUEST = 110107,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_UPDATE_JOIN_TYPE_LEVEL_RESPONSE", Value=110108)]
    FAMILY_UPDATE_JOIN_TYPE_LEVEL_RESPONSE = 110108,
            
    /// <summary>
    /// FAMILY_UPDATE_INFO_INDICATION at 110109 is followed by two pairs and another standalone
    /// notice code at 110114.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_UPDATE_INFO_INDICATION", Value=110109)]
    FAMILY_UPDATE_INFO_INDICATION = 110109,
            
    /// <summary>
    /// ADMINRE_STEP is kept as written in both names. The pair takes 110110/110111.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_ADMINRE_STEP_REQUEST", Value=110110)]
    FAMILY_ADMINRE_STEP_REQUEST = 110110,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_ADMINRE_STEP_RESPONSE", Value=110111)]
    FAMILY_ADMINRE_STEP_RESPONSE = 110111,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_USER_INFO_REQUEST", Value=110112)]
    FAMILY_GET_USER_INFO_REQUEST = 110112,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_USER_INFO_RESPONSE", Value=110113)]
    FAMILY_GET_USER_INFO_RESPONSE = 110113,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_NOTICE_UPDATE_INDICATION", Value=110114)]
    FAMILY_NOTICE_UPDATE_INDICATION = 110114,
            
    /// <summary>
    /// 110115 to 110118 are unassigned. The log pair at 110119/110120 is followed by two standalone
    /// INDICATIONs whose stems match the name-icon and join-type pairs above.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_LOG_INFO_REQUEST", Value=110119)]
    FAMILY_LOG_INFO_REQUEST = 110119,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_LOG_INFO_RESPONSE", Value=110120)]
    FAMILY_LOG_INFO_RESPONSE = 110120,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_UPDATE_NAME_ICON_INDICATION", Value=110121)]
    FAMILY_UPDATE_NAME_ICON_INDICATION = 110121,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_UPDATE_JOIN_TYPE_INDICATION", Value=110122)]
    FAMILY_UPDATE_JOIN_TYPE_INDICATION = 110122,
            
    /// <summary>
    /// FAMILY_GET_RED_RANK at 110123/110124 and FAMILY_GET_RANK at 110089/110090 are different
    /// codes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_RED_RANK_REQUEST", Value=110123)]
    FAMILY_GET_RED_RANK_REQUEST = 110123,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_RED_RANK_RESPONSE", Value=110124)]
    FAMILY_GET_RED_RANK_RESPONSE = 110124,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_AGREED_INDICATION", Value=110125)]
    FAMILY_AGREED_INDICATION = 110125,
            
    /// <summary>
    /// 110126 is unassigned before this pair. FAMILY_GET_NOTICE differs from FAMILY_UPDATE_NOTICE
    /// at 110105/110106 and from both notice INDICATIONs.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_NOTICE_REQUEST", Value=110127)]
    FAMILY_GET_NOTICE_REQUEST = 110127,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_GET_NOTICE_RESPONSE", Value=110128)]
    FAMILY_GET_NOTICE_RESPONSE = 110128,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_LOOK_APPLY_TEAM_REQUEST", Value=110129)]
    FAMILY_LOOK_APPLY_TEAM_REQUEST = 110129,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_LOOK_APPLY_TEAM_RESPONSE", Value=110130)]
    FAMILY_LOOK_APPLY_TEAM_RESPONSE = 110130,
            
    /// <summary>
    /// 110131 and 110132 are unassigned. The wish set spans 110133 to 110139 with three pairs and
    /// an INDICATION.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_WISH_REQUEST", Value=110133)]
    FAMILY_WISH_REQUEST = 110133,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_WISH_RESPONSE", Value=110134)]
    FAMILY_WISH_RESPONSE = 110134,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_WISH_GIVE_REQUEST", Value=110135)]
    FAMILY_WISH_GIVE_REQUEST = 110135,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_WISH_GIVE_RESPONSE", Value=110136)]
    FAMILY_WISH_GIVE_RESPONSE = 110136,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_WISH_LIST_REQUEST", Value=110137)]
    FAMILY_WISH_LIST_REQUEST = 110137,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_WISH_LIST_RESPONSE", Value=110138)]
    FAMILY_WISH_LIST_RESPONSE = 110138,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_WISH_INDICATION", Value=110139)]
    FAMILY_WISH_INDICATION = 110139,
            
    /// <summary>
    /// The dispatch and take-mission pairs at 110140 to 110143 are followed by an EXP INDICATION, a
    /// donation pair and a donation INDICATION, which end the block at 110147.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_DISPATCH_REQUEST", Value=110140)]
    FAMILY_DISPATCH_REQUEST = 110140,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_DISPATCH_RESPONSE", Value=110141)]
    FAMILY_DISPATCH_RESPONSE = 110141,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_TAKE_MISSION_REQUEST", Value=110142)]
    FAMILY_TAKE_MISSION_REQUEST = 110142,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_TAKE_MISSION_RESPONSE", Value=110143)]
    FAMILY_TAKE_MISSION_RESPONSE = 110143,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_ADD_EXP_INDICATION", Value=110144)]
    FAMILY_ADD_EXP_INDICATION = 110144,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_DONATION_REQUEST", Value=110145)]
    FAMILY_DONATION_REQUEST = 110145,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_DONATION_RESPONSE", Value=110146)]
    FAMILY_DONATION_RESPONSE = 110146,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FAMILY_DONATION_INDICATION", Value=110147)]
    FAMILY_DONATION_INDICATION = 110147,
            
    /// <summary>
    /// These six members are declared after the FAMILY block but numbered from 11122. They sit
    /// numerically between the 10000 block, whose five-digit values end at 10095, and 20000. The
    /// value 11122 is unrelated to 110122, which is FAMILY_UPDATE_JOIN_TYPE_INDICATION.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BARAGE_ON_OFF_INDICATION", Value=11122)]
    BARAGE_ON_OFF_INDICATION = 11122,
            
    /// <summary>
    /// The handbook mission query pair is 11123/11124. The INDICATION at 11125 and the reward pair
    /// at 11126/11127 spell HANDBOOK without the extra underscore used in this pair's names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GET_NEW_HAND_BOOK_MISSION_REQUEST", Value=11123)]
    GET_NEW_HAND_BOOK_MISSION_REQUEST = 11123,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_NEW_HAND_BOOK_MISSION_RESPONSE", Value=11124)]
    GET_NEW_HAND_BOOK_MISSION_RESPONSE = 11124,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SEND_NEW_HANDBOOK_MISSION_INDICATION", Value=11125)]
    SEND_NEW_HANDBOOK_MISSION_INDICATION = 11125,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_NEW_HANDBOOK_REWARD_REQUEST", Value=11126)]
    TAKE_NEW_HANDBOOK_REWARD_REQUEST = 11126,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TAKE_NEW_HANDBOOK_REWARD_RESPONSE", Value=11127)]
    TAKE_NEW_HANDBOOK_REWARD_RESPONSE = 11127,
            
    /// <summary>
    /// 20145 belongs numerically to the 20000 block, ten above UNLOCK_POKEMON_INDICATION at 20135.
    /// 20136 to 20144 are unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DEMON_WEAK_INDICATION", Value=20145)]
    DEMON_WEAK_INDICATION = 20145,
            
    /// <summary>
    /// KICK_USER_NOTIFY is the only member ending in NOTIFY. It stands alone at 120001, ahead of
    /// the server-time pair.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"KICK_USER_NOTIFY", Value=120001)]
    KICK_USER_NOTIFY = 120001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_SERVER_NOW_TIME_REQUEST", Value=120002)]
    GET_SERVER_NOW_TIME_REQUEST = 120002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GET_SERVER_NOW_TIME_RESPONSE", Value=120003)]
    GET_SERVER_NOW_TIME_RESPONSE = 120003,
            
    /// <summary>
    /// The two anti-addiction INDICATIONs at 130001 and 130002 have no request or response in the
    /// enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ANTI_ADDICT_SYSTEM_INDICATION", Value=130001)]
    ANTI_ADDICT_SYSTEM_INDICATION = 130001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ANTI_ADDICT_MESSAGE_INDICATION", Value=130002)]
    ANTI_ADDICT_MESSAGE_INDICATION = 130002,
            
    /// <summary>
    /// The 140000 block holds NEW_ and LOAD_ pairs. Each NEW_ pair repeats the stem of a pair
    /// elsewhere, such as GET_PLAYER_INFO at 10027, and both versions remain members.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_GET_PLAYER_INFO_REQUEST", Value=140001)]
    NEW_GET_PLAYER_INFO_REQUEST = 140001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_GET_PLAYER_INFO_RESPONSE", Value=140002)]
    NEW_GET_PLAYER_INFO_RESPONSE = 140002,
            
    /// <summary>
    /// 140003 and 140004 are unassigned. The NEW_ seven-reward and back-seven pairs fill 140005 to
    /// 140008.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_SEVEN_REWARD_GET_INFO_REQUEST", Value=140005)]
    NEW_SEVEN_REWARD_GET_INFO_REQUEST = 140005,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_SEVEN_REWARD_GET_INFO_RESPONSE", Value=140006)]
    NEW_SEVEN_REWARD_GET_INFO_RESPONSE = 140006,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_BACK_SEVEN_AWARD_INFO_REQUEST", Value=140007)]
    NEW_BACK_SEVEN_AWARD_INFO_REQUEST = 140007,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_BACK_SEVEN_AWARD_INFO_RESPONSE", Value=140008)]
    NEW_BACK_SEVEN_AWARD_INFO_RESPONSE = 140008,
            
    /// <summary>
    /// 140009 to 140014 are unassigned before NEW_RECRUIT_LIST at 140015/140016, and 140017 to
    /// 140022 are unassigned before the friend pair.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_RECRUIT_LIST_REQUEST", Value=140015)]
    NEW_RECRUIT_LIST_REQUEST = 140015,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_RECRUIT_LIST_RESPONSE", Value=140016)]
    NEW_RECRUIT_LIST_RESPONSE = 140016,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_FRIEND_GET_INFO_REQUEST", Value=140023)]
    NEW_FRIEND_GET_INFO_REQUEST = 140023,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NEW_FRIEND_GET_INFO_RESPONSE", Value=140024)]
    NEW_FRIEND_GET_INFO_RESPONSE = 140024,
            
    /// <summary>
    /// The LOAD_ pairs end the block at 140028. SAMELL is kept as written in both of its names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOAD_ALL_SAMELL_REQUEST", Value=140025)]
    LOAD_ALL_SAMELL_REQUEST = 140025,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOAD_ALL_SAMELL_RESPONSE", Value=140026)]
    LOAD_ALL_SAMELL_RESPONSE = 140026,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOAD_ALL_MISSIONS_REQUEST", Value=140027)]
    LOAD_ALL_MISSIONS_REQUEST = 140027,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LOAD_ALL_MISSIONS_RESPONSE", Value=140028)]
    LOAD_ALL_MISSIONS_RESPONSE = 140028,
            
    /// <summary>
    /// TEAM_ATTACK starts at 150001 and is the last block declared. Its first fourteen values form
    /// seven pairs with odd requests, up to 150014.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_OPT_REQUEST", Value=150001)]
    TEAM_ATTACK_OPT_REQUEST = 150001,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_OPT_RESPONSE", Value=150002)]
    TEAM_ATTACK_OPT_RESPONSE = 150002,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_INFO_REQUEST", Value=150003)]
    TEAM_ATTACK_INFO_REQUEST = 150003,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_INFO_RESPONSE", Value=150004)]
    TEAM_ATTACK_INFO_RESPONSE = 150004,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_RECOMMEND_REQUEST", Value=150005)]
    TEAM_ATTACK_RECOMMEND_REQUEST = 150005,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_RECOMMEND_RESPONSE", Value=150006)]
    TEAM_ATTACK_RECOMMEND_RESPONSE = 150006,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_JOINOROUT_REQUEST", Value=150007)]
    TEAM_ATTACK_JOINOROUT_REQUEST = 150007,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_JOINOROUT_RESPONSE", Value=150008)]
    TEAM_ATTACK_JOINOROUT_RESPONSE = 150008,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_RANK_REQUEST", Value=150009)]
    TEAM_ATTACK_RANK_REQUEST = 150009,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_RANK_RESPONSE", Value=150010)]
    TEAM_ATTACK_RANK_RESPONSE = 150010,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_KICKOUT_REQUEST", Value=150011)]
    TEAM_ATTACK_KICKOUT_REQUEST = 150011,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_KICKOUT_RESPONSE", Value=150012)]
    TEAM_ATTACK_KICKOUT_RESPONSE = 150012,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_MATCH_INFO_REQUEST", Value=150013)]
    TEAM_ATTACK_GET_MATCH_INFO_REQUEST = 150013,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_MATCH_INFO_RESPONSE", Value=150014)]
    TEAM_ATTACK_GET_MATCH_INFO_RESPONSE = 150014,
            
    /// <summary>
    /// The invite pair at 150015/150016 is followed by two standalone codes. Because they take an
    /// even number of slots, the next request stays on an odd value, 150019.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_INVITE_OPT_REQUEST", Value=150015)]
    TEAM_ATTACK_INVITE_OPT_REQUEST = 150015,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_INVITE_OPT_RESPONSE", Value=150016)]
    TEAM_ATTACK_INVITE_OPT_RESPONSE = 150016,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_INVITE_INDICATION", Value=150017)]
    TEAM_ATTACK_INVITE_INDICATION = 150017,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_JOIN_OR_OUT_INDICATION", Value=150018)]
    TEAM_ATTACK_JOIN_OR_OUT_INDICATION = 150018,
            
    /// <summary>
    /// The battle-info, position and challenge pairs run from 150019 to 150026. Two update
    /// INDICATIONs follow at 150027 and 150028.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_BATTLE_INFO_REQUEST", Value=150019)]
    TEAM_ATTACK_GET_BATTLE_INFO_REQUEST = 150019,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_BATTLE_INFO_RESPONSE", Value=150020)]
    TEAM_ATTACK_GET_BATTLE_INFO_RESPONSE = 150020,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_POSITION_INFO_REQUEST", Value=150021)]
    TEAM_ATTACK_GET_POSITION_INFO_REQUEST = 150021,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_POSITION_INFO_RESPONSE", Value=150022)]
    TEAM_ATTACK_GET_POSITION_INFO_RESPONSE = 150022,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_CHALLENGE_REQUEST", Value=150023)]
    TEAM_ATTACK_CHALLENGE_REQUEST = 150023,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_CHALLENGE_RESPONSE", Value=150024)]
    TEAM_ATTACK_CHALLENGE_RESPONSE = 150024,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_CHALLENGE_END_REQUEST", Value=150025)]
    TEAM_ATTACK_CHALLENGE_END_REQUEST = 150025,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_CHALLENGE_END_RESPONSE", Value=150026)]
    TEAM_ATTACK_CHALLENGE_END_RESPONSE = 150026,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_INFO_UPDATE_INDICATION", Value=150027)]
    TEAM_ATTACK_INFO_UPDATE_INDICATION = 150027,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_CITY_UPDATE_INDICATION", Value=150028)]
    TEAM_ATTACK_CITY_UPDATE_INDICATION = 150028,
            
    /// <summary>
    /// SESSON is kept as written here and in TEAM_ATTACK_SESSON_CHANGE_INDICATION. The history pair
    /// at 150031/150032 and a read COMMAND at 150033 follow, and 150034 is unassigned.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_SESSON_RANK_REQUEST", Value=150029)]
    TEAM_ATTACK_GET_SESSON_RANK_REQUEST = 150029,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_SESSON_RANK_RESPONSE", Value=150030)]
    TEAM_ATTACK_GET_SESSON_RANK_RESPONSE = 150030,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_BATTLE_HISTORY_REQUEST", Value=150031)]
    TEAM_ATTACK_GET_BATTLE_HISTORY_REQUEST = 150031,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_BATTLE_HISTORY_RESPONSE", Value=150032)]
    TEAM_ATTACK_GET_BATTLE_HISTORY_RESPONSE = 150032,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_READ_BATTLE_COMMAND", Value=150033)]
    TEAM_ATTACK_READ_BATTLE_COMMAND = 150033,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_CAPTAIN_CHANGE_REQUEST", Value=150035)]
    TEAM_ATTACK_CAPTAIN_CHANGE_REQUEST = 150035,
            
    /// <summary>
    /// This response is spelled RESONSE in both the identifier and the Name. Its value 150036 is
    /// still its request's plus one, and the captain-change INDICATION takes 150037.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_CAPTAIN_CHANGE_RESONSE", Value=150036)]
    TEAM_ATTACK_CAPTAIN_CHANGE_RESONSE = 150036,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_CAPTAIN_CHANGE_INDICATION", Value=150037)]
    TEAM_ATTACK_CAPTAIN_CHANGE_INDICATION = 150037,
            
    /// <summary>
    /// 150038 is unassigned. Two standalone INDICATIONs at 150039 and 150040 come before the final
    /// pairs.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_BATTLE_AFTER_INFO_INDICATION", Value=150039)]
    TEAM_ATTACK_BATTLE_AFTER_INFO_INDICATION = 150039,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_SESSON_CHANGE_INDICATION", Value=150040)]
    TEAM_ATTACK_SESSON_CHANGE_INDICATION = 150040,
            
    /// <summary>
    /// The group-team and member-info pairs at 150041 to 150044 are the last members declared.
    /// 150044 is the highest value in this block, but 600115 remains the largest in the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_GROUP_TEAM_INFO_REQUEST", Value=150041)]
    TEAM_ATTACK_GET_GROUP_TEAM_INFO_REQUEST = 150041,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_GROUP_TEAM_INFO_RESPONSE", Value=150042)]
    TEAM_ATTACK_GET_GROUP_TEAM_INFO_RESPONSE = 150042,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_MEMBER_INFO_REQUEST", Value=150043)]
    TEAM_ATTACK_GET_MEMBER_INFO_REQUEST = 150043,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TEAM_ATTACK_GET_MEMBER_INFO_RESPONSE", Value=150044)]
    TEAM_ATTACK_GET_MEMBER_INFO_RESPONSE = 150044,
  }
  
}
