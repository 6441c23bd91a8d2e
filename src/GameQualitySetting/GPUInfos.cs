using UnityEngine;

/// <summary>
/// The GPU table shipped in the "gpuinfos" data bundle: each GPU name with its tier ("0" low,
/// "1" medium, "2" high), and the GPUs that need the cheap shaders.
/// </summary>
public class GPUInfos : ScriptableObject
{
    public string[] gpuNames;
    public string[] gpuLevels;
    public string[] spDevices;

    /// <summary>
    /// Tier of this device's GPU, or an empty string when the table does not list it.
    /// </summary>
    public string GetValue()
    {
        int index = gpuNames == null ? -1 : System.Array.IndexOf(gpuNames, SystemInfo.graphicsDeviceName);
        if (index < 0 || gpuLevels == null || index >= gpuLevels.Length)
            return string.Empty;
        return gpuLevels[index];
    }

    public bool isSpDeivces()
    {
        return spDevices != null && System.Array.IndexOf(spDevices, SystemInfo.graphicsDeviceName) >= 0;
    }
}
