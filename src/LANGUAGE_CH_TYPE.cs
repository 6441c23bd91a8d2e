/// <summary>
/// Keys of SLanguageChMgr texts that code asks for by name.
/// </summary>
public enum LANGUAGE_CH_TYPE
{
    YYYY_NIAANN_MM_YUAEEEE_DDD = 1,
}
