namespace GameQualitySetting
{
    /// <summary>
    /// Device tiers as the ints GameQualityManager.GetDeviceQuality returns.
    /// </summary>
    public class EGameQualityLv
    {
        public const int Low = (int)DeviceQuality.Low;
    }
}
