/// <summary>
/// How a story plot was watched (StoryPlotManager watch request): speeded up adds 1, skipped
/// adds 2.
/// </summary>
public enum MsgWatchType
{
    NORMAL = 0,       //正常观看
    SPEED = 1,        //加速
    BE_FEATED = 2,    //跳过
    SPEED_BEFEAT = 3, //加速并跳过
}
