/*
 * Grades the device as Low, Medium or High. On Android the grade combines memory size and CPU
 * frequency, compared against thresholds, with a GPU level read from GPU info data. The thresholds
 * come from an Android_DeviceQualitySetting asset when one exists in Resources, and from
 * hard-coded defaults otherwise. On iOS only the GPU level is used. The measured memory, CPU count
 * and frequency are kept in static fields.
 */
using System;
using UnityEngine;

namespace GameQualitySetting
{
    public class DetectRenderQuality
    {
        public static int cpuCount;
        public static int cpuFreq;
        /// <summary>
        /// Caches the memory size. A value of 0 or less means it has not been read successfully
        /// yet.
        /// </summary>
        public static int memeorySize = 0;

        public static int GetUseMemory()
        {
            // Only a positive value is cached, so a failed read of 0 is retried on the next call.
            if (memeorySize > 0)
            {
                return memeorySize;
            }
            // SystemInfo's figure stays as the result if the Java call below throws.
            int memory = SystemInfo.systemMemorySize;
            try
            {
                AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                AndroidJavaClass gameActivity = new AndroidJavaClass("com.tencent.tmgp.taltano.TALTANOActivity");
                // The value from the activity class's static GetMemory replaces the SystemInfo
                // figure, truncated to int.
                float memoryVal = gameActivity.CallStatic<float>("GetMemory", activity);
                memory = (int)memoryVal;
                Debuger.Log("android memory:" + memory);
            }
            catch (Exception e)
            {
                Debuger.Log("com.moba.unityplugin.AndroidUtile GetMemory: " + e.Message);
            }
            Debuger.Log(memory);
            memeorySize = memory;
            return memory;
        }

        /// <summary>
        /// Maps the GPU info value "0", "1" or "2" to Low, Medium or High. A missing file, an
        /// unparsable value or any other number gives Unknow. UnloadGPUInfo runs whether or not
        /// info was loaded.
        /// </summary>
        private static void GetGPUQuality(out DeviceQuality deviceQ, out bool spDevice)
        {
            deviceQ = DeviceQuality.Unknow;
            spDevice = false;
            GPUInfos gpuInfos = Singleton<ResourceSys.ResMgr>.Instance.LoadGPUInfo();
            if (gpuInfos != null)
            {
                string value = gpuInfos.GetValue();
                spDevice = gpuInfos.isSpDeivces();
                int level = -1;
                if (string.IsNullOrEmpty(value) || !int.TryParse(value, out level))
                {
                    level = -1;
                }
                switch (level)
                {
                    case 0:
                        deviceQ = DeviceQuality.Low;
                        break;
                    case 1:
                        deviceQ = DeviceQuality.Medium;
                        break;
                    case 2:
                        deviceQ = DeviceQuality.High;
                        break;
                    default:
                        deviceQ = DeviceQuality.Unknow;
                        break;
                }
            }
            Singleton<ResourceSys.ResMgr>.Instance.UnloadGPUInfo();
        }

        /// <summary>
        /// Memory below memSize2 gives Low. Memory below memSize1 gives Low at frequencies up to
        /// cpuFreq2 and Medium above that. Higher memory gives Medium at frequencies up to cpuFreq1
        /// and High above that. With the code defaults, 3000 MB at 2000 MHz lands in the middle
        /// band and grades Medium.
        /// </summary>
        private static DeviceQuality GetCPUQuality()
        {
            DeviceQuality quality = DeviceQuality.Low;
            int memory = GetUseMemory();
            // Both values are also recorded in the static fields for other code to read.
            cpuCount = SystemInfo.processorCount;
            cpuFreq = SystemInfo.processorFrequency;
            int cpuFreq1 = 1500;
            int memSize1 = 3800;
            int cpuFreq2 = 1500;
            int memSize2 = 2800;
            Android_DeviceQualitySetting setting = Resources.Load<Android_DeviceQualitySetting>("Android_DeviceQualitySetting");
            if (setting != null)
            {
                cpuFreq1 = setting.CpuFreq1;
                memSize1 = setting.MemSize1;
                cpuFreq2 = setting.CpuFreq2;
                memSize2 = setting.MemSize2;
            }
            if (memory < memSize2)
            {
                quality = DeviceQuality.Low;
            }
            else if (memory < memSize1)
            {
                if (cpuFreq <= cpuFreq2)
                {
                    quality = DeviceQuality.Low;
                }
                else
                {
                    quality = DeviceQuality.Medium;
                }
            }
            else if (cpuFreq <= cpuFreq1)
            {
                quality = DeviceQuality.Medium;
            }
            else
            {
                quality = DeviceQuality.High;
            }
            return quality;
        }

        /// <summary>
        /// The CPU grade decides unless it is High. A High grade is kept only when the GPU grade is
        /// High or Unknow, and is otherwise capped to Medium. For example, a High CPU with a Low
        /// GPU gives Medium.
        /// </summary>
        public static void check_Android(out DeviceQuality deviceQ, out bool spDevice)
        {
            deviceQ = DeviceQuality.Low;
            spDevice = false;
            DeviceQuality gpuQuality;
            bool isSpDevice;
            GetGPUQuality(out gpuQuality, out isSpDevice);
            DeviceQuality cpuQuality = GetCPUQuality();
            if (cpuQuality != DeviceQuality.High)
            {
                deviceQ = cpuQuality;
            }
            else if (gpuQuality == DeviceQuality.High || gpuQuality == DeviceQuality.Unknow)
            {
                deviceQ = cpuQuality;
            }
            else
            {
                deviceQ = DeviceQuality.Medium;
            }
            spDevice = isSpDevice;
        }

        /// <summary>
        /// A GPU grade of Unknow is treated as High on iOS.
        /// </summary>
        public static DeviceQuality check_IOS()
        {
            DeviceQuality gpuQuality;
            bool isSpDevice;
            GetGPUQuality(out gpuQuality, out isSpDevice);
            if (gpuQuality == DeviceQuality.Unknow)
            {
                gpuQuality = DeviceQuality.High;
            }
            return gpuQuality;
        }
    }
}
