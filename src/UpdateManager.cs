/// <summary>
/// What notification 1017 asks to refresh.
/// </summary>
public class UpdateManager
{
    public enum UpdateType
    {
        SCORE_TOP = 1, //积分排行
    }
}
