/// <summary>
/// Fight ids the story plots check by name.
/// </summary>
public enum StoryPlotLevelFightData
{
    qzzsz_1 = 1, //第一章第一关
}
