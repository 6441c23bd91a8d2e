/// <summary>
/// Window ids sent with NoticeEnum.NOTICE_RESWINDOW. Nothing in the code fixes the values.
/// </summary>
public enum WindownIDEnum
{
    ActivityMainUi = 1,
}
