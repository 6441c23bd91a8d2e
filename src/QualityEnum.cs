/// <summary>
/// The player's graphics setting as the int GameQualityManager.Quality gives it.
/// </summary>
public class QualityEnum
{
    public const int Low = (int)GameQualitySetting.SettingRenderQuality.Low;
    public const int Medium = (int)GameQualitySetting.SettingRenderQuality.High;
}
