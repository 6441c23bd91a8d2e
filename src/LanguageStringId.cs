/// <summary>
/// Keys of SLanguageChMgr texts that the main city asks for by name; nothing in the code fixes
/// the values (they must match SFLanguageChTR ids).
/// </summary>
public enum LanguageStringId
{
    COMMON_CUSTOM_SERVICE_URL = 900001,
    holiday_yuyanhint1 = 900002,
    holiday_yuyanhint2 = 900003,
}
