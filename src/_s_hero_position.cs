using UnityEngine;

/// <summary>
/// s_hero 表兵种排布位置
/// </summary>
public static class _s_hero_position{
    /// <summary>
    /// Formation rows 0 to 2.
    /// </summary>
    public const int Front = 0;
    public const int Middle = 1;
    public const int Back = 2;
}
