/// <summary>
/// Device constants.
/// </summary>
public class DeviceUtils
{
    /// <summary>
    /// Shader.globalMaximumLOD values GameQualityManager sets; LOD_HIGH_50 is the high one (500),
    /// with realtime shadows.
    /// </summary>
    public enum ShaderLOD
    {
        LOD_HIGH_50 = 500,
    }
}
