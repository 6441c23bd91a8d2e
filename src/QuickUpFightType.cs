/// <summary>
/// Activity types of quick fights.
/// </summary>
public enum QuickUpFightType
{
    HOLDAY = 1,
    COMBINE_SERVER_COPY_TYPE = 2,
}
