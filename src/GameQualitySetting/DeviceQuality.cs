namespace GameQualitySetting
{
    /// <summary>
    /// Device tier from the GPU table, CPU and memory. The numbers are what GetDeviceQuality gives:
    /// 0 low, 1 medium, 2 high; below 1 gets no realtime shadows.
    /// </summary>
    public enum DeviceQuality
    {
        Unknow = -1,
        Low = 0,
        Medium = 1,
        High = 2,
    }
}
