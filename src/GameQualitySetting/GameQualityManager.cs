/*
 * Picks and applies render quality, shader LOD caps and frame rate from a device tier and user
 * choices saved in PlayerPrefs, and mirrors each saved value into the UserInfoManager singleton.
 * InitGameQuality is the entry point: it loads the saved graphics and shadow values, runs
 * CheckDeviceQulity to fill the static renderDeviceQuality and spDevice, then applies either the
 * saved level or a default chosen by device tier, and loads the battle casting flag. The apply
 * methods read those statics and read the current setting back through _settingQ. Detection must
 * therefore run before applying, and the level must be saved before it is applied.
 */
using UnityEngine;
using EventCenter;
namespace GameQualitySetting
{
    public class GameQualityManager
    {
        public const string MusicPrefareKey = "GameMusicUserSetting";
        public const string SoundeffectPrefareKey = "GameSoundeffectUserSetting";
        public const string QualityPrefareKey = "GameQualityUserSetting";
        public const string RealtimeShadowKey = "GameRealtimeShadowSetting";
        public const string DeviceH = "DeviceDefaultResolution_H";
        public const string BattleCastingKey = "BattleCastingSetting";

        /// <summary>
        /// Stays at the enum's zero value until CheckDeviceQulity overwrites it, so any apply call
        /// made before detection sees that value.
        /// </summary>
        public static DeviceQuality renderDeviceQuality = default(DeviceQuality);

        /// <summary>
        /// Set only by CheckDeviceQulity; on iOS it is always reset to false.
        /// </summary>
        public static bool spDevice;
        /// <summary>
        /// Casts whatever integer the singleton holds; after ReadGraphicSetting finds no saved key,
        /// that integer is -100, which matches no named level.
        /// </summary>
        public static SettingRenderQuality _settingQ {get {return (SettingRenderQuality)SimpleSingleton<UserInfoManager>.Instance.GameQuality;}}

        /// <summary>
        /// 用户上次更新的设置
        /// 0不开启 1开启
        /// </summary>
        static public void SaveRealtimeShadowSetting(int realtimeShadow)
        {
            // Persist, then mirror to the singleton, then apply, so later reads of RealtimeShadow
            // agree with what was applied.
            PlayerPrefs.SetInt(RealtimeShadowKey, realtimeShadow);
            SimpleSingleton<UserInfoManager>.Instance.RealtimeShadow = realtimeShadow;

            ApplyRealtimeShaderSetting(realtimeShadow);
        }

        static public int ReadRealtimeShadowSetting()
        {
            // Defaults to 0 (shadows off) when the key was never saved.
            int value = PlayerPrefs.GetInt(RealtimeShadowKey, 0);
            SimpleSingleton<UserInfoManager>.Instance.RealtimeShadow = value;
            return value;
        }

        /// <summary>
        /// 应用实时阴影效果
        /// 0不开启 1开启
        /// </summary>
        static public void ApplyRealtimeShaderSetting(int realtimeSetting)
        {
            // A device tier below 1 forces shadows off whatever was requested, so the LOD and the
            // posted event both use 0.
            if ((int)renderDeviceQuality < 1)
            {
                realtimeSetting = 0;
            }

            // Shadows on gives LOD 500; otherwise 50 for the Low setting or a special device, else
            // 200. Example: request 1 on a tier-0 device with High setting and no special flag
            // gives LOD 200.
            if (realtimeSetting == 1)
            {
                Shader.globalMaximumLOD = 500;
            }
            else
            {
                if (_settingQ==SettingRenderQuality.Low)
                {
                    Shader.globalMaximumLOD = 50;
                }
                else
                {
                    if (spDevice)
	                {
	                    Shader.globalMaximumLOD = 50;
	                }
                    else
                    {
                        Shader.globalMaximumLOD = 200;
                    }
                }
            }

            // Posts the effective value after clamping, so listeners see 0 even when 1 was
            // requested on a low-tier device.
            CEvent.CreateInstance.AddParam(realtimeSetting).PostSelf("EVENT_SET_REAL_TIME_SHADOW");
        }

        static public void SaveMusicSetting(int value)
        {
            PlayerPrefs.SetInt(MusicPrefareKey, value);
            SimpleSingleton<UserInfoManager>.Instance.MusicSet = value;
        }
        static public int ReadMusicSetting()
        {
            // Falls back to the singleton's current value, so a missing key leaves the in-memory
            // setting unchanged.
            int value = PlayerPrefs.GetInt(MusicPrefareKey, SimpleSingleton<UserInfoManager>.Instance.MusicSet);
            SimpleSingleton<UserInfoManager>.Instance.MusicSet = value;
            return value;
        }
        static public void SaveSoundEffectSetting(int value)
        {
            PlayerPrefs.SetInt(SoundeffectPrefareKey, value);
            SimpleSingleton<UserInfoManager>.Instance.SoundEffect = value;
        }
        static public int ReadSoundEffectSetting()
        {
            int value = PlayerPrefs.GetInt(SoundeffectPrefareKey, SimpleSingleton<UserInfoManager>.Instance.SoundEffect);
            SimpleSingleton<UserInfoManager>.Instance.SoundEffect = value;
            return value;
        }

        static public void SaveBattleCastingSetting(int value)
        {
            // Writes only when the value differs from the in-memory copy; before InitGameQuality
            // loads it, that copy is 0, so saving 0 then writes nothing.
            if (playBattleCuting!=value)
            {
                playBattleCuting = value;
                PlayerPrefs.SetInt(BattleCastingKey, value);
            }
        }

        static public int ReadBattleCastingSetting()
        {
            // Returns the in-memory copy, not PlayerPrefs.
            return playBattleCuting;
        }

        static public int playBattleCuting = 0;

        static public void SaveGraphicSetting(int level)
        {
            PlayerPrefs.SetInt(QualityPrefareKey, level);
            SimpleSingleton<UserInfoManager>.Instance.GameQuality = level;
        }
        static public int ReadGraphicSetting()
        {
            // -100 marks that no graphics choice was ever saved; InitGameQuality treats any
            // negative value as "choose by device".
            int value = PlayerPrefs.GetInt(QualityPrefareKey, -100);
            SimpleSingleton<UserInfoManager>.Instance.GameQuality = value;
            return value;
        }

        /// <summary>
        /// 检查是否是特殊设备
        /// </summary>
        static public void CheckDeviceQulity()
        {
            // These locals shadow the static fields; the detected results reach the statics only
            // at the end.
            DeviceQuality renderDeviceQuality = DeviceQuality.High;
            bool spDevice = false;
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                renderDeviceQuality = DetectRenderQuality.check_IOS();
            }
            else
            {
                // Every non-iOS platform, the editor included, goes through the Android check.
                DetectRenderQuality.check_Android(out renderDeviceQuality, out spDevice);
            }

            GameQualityManager.renderDeviceQuality = renderDeviceQuality;
            GameQualityManager.spDevice = spDevice;
        }

        static public void InitGameQuality()
        {
            int settingQuatily = ReadGraphicSetting();
            ReadRealtimeShadowSetting();

            // 30 fps is the baseline; applying a quality level may lower it to 25.
            Application.targetFrameRate = 30;
            CheckDeviceQulity();

            // Example: with no saved value (-100) on a High-tier device, SetQuality(High) runs and
            // also saves High, so later launches take this first branch.
            if (settingQuatily >= 0)
            {
                SetQuality(settingQuatily, true);
            }
            else
            {
                if (renderDeviceQuality == DeviceQuality.High)
                {
                    SetQuality((int)SettingRenderQuality.High, true);
                }
                else
                {
                    Application.targetFrameRate = 25;
                    SetQuality((int)SettingRenderQuality.Low, true);
                }
            }

            int defaultCastingSetting = 0;
            // Only high-tier devices default the casting flag to 1; a saved value always wins over
            // this default.
            if (GameQualityManager.renderDeviceQuality == DeviceQuality.High)
            {
                defaultCastingSetting = 1;
            }

            playBattleCuting = PlayerPrefs.GetInt(BattleCastingKey, defaultCastingSetting);
        }

        /// <summary>
        /// 设置质量
        /// </summary>
        /// <param name="level"></param>0低 1高
        /// <param name="applyExpensiveChanges"></param>
        static public void SetQuality(int level, bool applyExpensiveChanges = false)
        {
            // Save must come first because the shadow logic reads the level back from the
            // singleton through _settingQ.
            SaveGraphicSetting(level);
            ApplyQualitySetting((SettingRenderQuality)level, applyExpensiveChanges);
        }


        static public int Quality
        {
            get
            {
                // Reports the user's stored setting, not Unity's quality level index.
                return (int)_settingQ;
            }
        }

        static public int GetDeviceQuality()
        {
            return (int)renderDeviceQuality;
        }

        /// <summary>
        /// 应用渲染质量
        /// </summary>
        /// <param name="q"></param>
        static public void ApplyQualitySetting(SettingRenderQuality q, bool applyExpensiveChanges = false)
        {
            // Any value other than High or Low changes nothing.
            switch (q)
            {
                case SettingRenderQuality.High:
                        // Maps the device tier to Unity quality index 4, 3 or 2 with 30, 25 or 25
                        // fps; any other tier leaves both untouched.
                        if (renderDeviceQuality == DeviceQuality.High)
                        {
                            Application.targetFrameRate = 30;
                            QualitySettings.SetQualityLevel(4, applyExpensiveChanges);
                        }
                        else if (renderDeviceQuality == DeviceQuality.Medium)
                        {
                            Application.targetFrameRate = 25;
                            QualitySettings.SetQualityLevel(3, applyExpensiveChanges);
                        }
                        else if (renderDeviceQuality == DeviceQuality.Low)
                        {
                            Application.targetFrameRate = 25;
                            QualitySettings.SetQualityLevel(2, applyExpensiveChanges);
                        }

                        // Even with shadows saved on, ApplyRealtimeShaderSetting may clamp to off
                        // on a tier below 1 and then set LOD 50 or 200.
                        if (SimpleSingleton<UserInfoManager>.Instance.RealtimeShadow > 0)
                        {
                            ApplyRealtimeShaderSetting(1);
                        }
                        else
                        {

                            if (spDevice)
                            {
                                Shader.globalMaximumLOD = 50;
                            }
                            else
                            {
                                Shader.globalMaximumLOD = 200;
                            }
                        }
                    break;
                case SettingRenderQuality.Low:
                    
                        // With shadows saved on, calling with 0 gives LOD 50 (the Low level is
                        // already saved) and posts a shadow-off event; the saved shadow preference
                        // itself is kept.
                        Application.targetFrameRate = 25;

                        if (SimpleSingleton<UserInfoManager>.Instance.RealtimeShadow > 0)
                        {
                            ApplyRealtimeShaderSetting(0);
                        }
                        else
                        {
                            Shader.globalMaximumLOD = 50;
                        }

                        break;
            }
        }

        #region waring Level

        /// <summary>
        /// Key for how many times the level-1 warning has been shown.
        /// </summary>
        public const string WaringTimeCountKey_Level1 = "WARINGTIMECOUNTKEY_LEVEL1";
        //0不提示，1长提示，2短提示
        static public int GetDeviceWaringLevel()
        {
            // Refreshes device detection before the memory checks.
            CheckDeviceQulity();
            if (Application.platform == RuntimePlatform.Android)
            {
                // Only Android is checked. Below 1200 it returns 2 on every call. From 1200 to
                // 1799 it returns 1 for the first two calls ever, counted in PlayerPrefs, then 0;
                // e.g. a third call at 1500 finds a counter of 2 and returns 0. Everything else
                // returns 0.
                if (DetectRenderQuality.memeorySize < 1200)
                {
                    return 2;
                }
                else if(DetectRenderQuality.memeorySize < 1800)
                {
                    int tCounter = PlayerPrefs.GetInt(WaringTimeCountKey_Level1, 0);
                    if (tCounter < 2)
                    {
                        tCounter++;
                        PlayerPrefs.SetInt(WaringTimeCountKey_Level1, tCounter);
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            return 0;
        }
        #endregion
    }
}
