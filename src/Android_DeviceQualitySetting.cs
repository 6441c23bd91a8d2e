/*
 * Holds the memory-size and CPU-frequency thresholds that DetectRenderQuality loads from Resources
 * to grade Android devices.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Android_DeviceQualitySetting", menuName = "QualitySetting/AndroidData")]
public class Android_DeviceQualitySetting : ScriptableObject
{
    public int CpuCount1 = 4;
    public int CpuFreq1 = 1500;
    public int MemSize1 = 4096;
    public int CpuCount2 = 4;
    public int CpuFreq2 = 1500;
    public int MemSize2 = 3072;
}
