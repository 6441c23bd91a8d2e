/// <summary>
/// Entrances whose opening NoticeEnum.NOTICE_FUNCTION_CHECH checks. Nothing in the code fixes the
/// values.
/// </summary>
public enum OpenEntrance
{
    WorldMap = 1,
}
