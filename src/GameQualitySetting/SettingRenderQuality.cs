namespace GameQualitySetting
{
    /// <summary>
    /// The player's graphics setting, saved as a number: 0 low, 1 high.
    /// </summary>
    public enum SettingRenderQuality
    {
        Low = 0,
        High = 1,
    }
}
