/*
 * Static helpers for a Unity game client, gathered in one class. They format durations and
 * timestamps into localized text, build and tear down GameObject hierarchies, load sprites and
 * effects through AssetResourcesMgr, read config rows from LocalDataManager, draw weighted random
 * samples and sort heart-soul item lists. Server time is simulated by taking the last server
 * timestamp held by PlayerInfoManager and adding the Time.realtimeSinceStartup seconds that have
 * passed since it was stored; Java millisecond values become UTC+8 DateTime ticks through
 * STANDARD_JAVA_UTC_TIME_TICKS. Most helpers reach singletons (SLanguageChMgr for text keys,
 * AssetResourcesMgr, PlayerInfoManager, UserInfoManager), so those must be initialized first.
 * Mutable static state is the iOS device list, the UI adapter type mirrored into XffectComponent
 * and one shared System.Random. ReLogin tears down battle, network and UI state, and
 * ReloginClearData resets the data managers once the login scene has loaded.
 */
using game.main;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using fb;

using System;


using UnityEngine.UI;
using Xft;
using System.IO;
using Spine.Unity;
using Spine;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine.Events;
using UnityEngine.Networking;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using SOLRAZO.Battle;
using UnityEngine.EventSystems;

// 通用方法
public class Utils
{
    /// <summary>
    /// Auto-fight settings by module, the keys of UserInfoManager.GetAutoFightState beside the
    /// AutoFightMode values 1 to 4.
    /// </summary>
    public enum autoFightModuleType
    {
        XINHAI = 5, //心海
    }

    /// <summary>
    /// Seconds per day (86400), hour (3600) and minute (60). The duration formatters divide by
    /// these, e.g. 90061 / DAYSECOND = 1 whole day with 3661 seconds left over.
    /// </summary>
    public const int DAYSECOND = 24 * 60 * 60;
    public const int HOURSECOND = 60 * 60;
    public const int MINUTESECOND = 60;
    /// <summary>
    /// Java毫秒时间戳转C# Ticks的基准(含+8时区)
    /// </summary>
    public const long STANDARD_JAVA_UTC_TIME_TICKS = 621356256000000000;

    /// <summary>
    /// Model substrings, replaced wholesale by UpdateIosDevice and scanned by CheckIsMatchIosStr.
    /// The list is empty until the first update, so matching returns false before then.
    /// </summary>
    private static List<string> iosDeviceString = new List<string>();
    /// <summary>
    /// Backing value for UIADAPTERTYPE. A value of 0 turns on the aspect-ratio scaling in
    /// GetUIAdapter and GetBattleAdapterViewDivide; any other value makes them return their input
    /// unchanged.
    /// </summary>
    private static int _uiAdapterType = 0;
    /// <summary>
    /// One shared System.Random used by RandomNextInt, RandomNextBool and the scores in
    /// DoWeightRandom. Other helpers draw from UnityEngine.Random, so the two sequences are
    /// independent of each other.
    /// </summary>
    private static System.Random random = new System.Random();
    /// <summary>
    /// Unix epoch in UTC ticks. ClientNowSeconds and ClientNowMillSeconds subtract it from
    /// DateTime.UtcNow.Ticks.
    /// </summary>
    private static readonly long epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks;

    /// <summary>
    /// Asks the current Android activity to run its "destoryWakeLock" method through JNI. The using
    /// blocks release the Java references. Any exception, for instance when the Unity player class
    /// is missing off Android, is swallowed, so callers never see a failure.
    /// </summary>
    public static void DestroyWakeLock()
    {
        try
        {
            using (AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject ob = player.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    ob.Call<string>("destoryWakeLock");
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Walks the Android package manager's list of installed packages and reports whether one fixed
    /// package name is present, stopping at the first match. There is no try/catch, so calling this
    /// without the Android Java bridge throws.
    /// </summary>
    public static bool CanOpenTenVideo2()
    {
        bool installed = false;
        AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject packageManager = activity.Call<AndroidJavaObject>("getPackageManager");
        AndroidJavaObject packages = packageManager.Call<AndroidJavaObject>("getInstalledPackages", 0);
        int size = packages.Call<int>("size");
        for (int i = 0; i < size; i++)
        {
            AndroidJavaObject info = packages.Call<AndroidJavaObject>("get", i);
            string packageName = info.Get<string>("packageName");
            // CompareTo returning 0 means the whole package name matches, not just a prefix of it.
            if (packageName.CompareTo("com.tencent.qqlive") == 0)
            {
                installed = true;
                break;
            }
        }
        return installed;
    }

    /// <summary>
    /// Stores the caller's list reference rather than a copy, so later edits to that list are seen
    /// by CheckIsMatchIosStr.
    /// </summary>
    public static void UpdateIosDevice(List<string> _allStr)
    {
        iosDeviceString = _allStr;
    }

    /// <summary>
    /// True when SystemInfo.deviceModel contains any stored substring; e.g. a model "ModelX2"
    /// matches an entry "ModelX". An empty list gives false.
    /// </summary>
    public static bool CheckIsMatchIosStr()
    {
        string model = SystemInfo.deviceModel;
        for (int i = 0; i < iosDeviceString.Count; i++)
        {
            if (model.Contains(iosDeviceString[i]))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Instantiates the prefab and, when a parent is given, parents the clone with an identity
    /// local transform and copies the parent's layer. A null prefab logs and returns null. A null
    /// parent leaves the clone at the scene root with the prefab's own transform.
    /// </summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        if (null == prefab)
        {
            Debuger.LogError("when add to parent, the prefab is null");
            return null;
        }
        GameObject go = GameObject.Instantiate<GameObject>(prefab);
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.SetParent(parent.transform);
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static void SetGameObjectLayer(GameObject game, int layer)
    {
        // includeInactive is true, so inactive descendants and the root itself both get the new
        // layer.
        Transform[] trans = game.GetComponentsInChildren<Transform>(true);
        if (trans != null && trans.Length > 0)
        {
            for (int i = 0; i < trans.Length; i++)
            {
                trans[i].gameObject.layer = layer;
            }
        }
    }

    /// <summary>
    /// Looks up the hero row and returns its hero_icon, with the player's skin suffix for tempId
    /// appended when one is set; e.g. icon "h101" with suffix "_2" gives "h101_2". An unknown id
    /// logs and returns an empty string.
    /// </summary>
    public static string GetHeroSkinIcon(int _id, string tempId = "")
    {
        SCHeroTR heroTR = (SCHeroTR)LocalDataManager.getInstance().GetDataById(_id, typeof(SCHeroTR));
        if (heroTR != null)
        {
            if (!string.IsNullOrEmpty(tempId))
            {
                string skin = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroSkin(tempId);
                if (!string.IsNullOrEmpty(skin))
                {
                    return string.Format("{0}{1}", heroTR.hero_icon, skin);
                }
            }
            return heroTR.hero_icon;
        }
        Debuger.Log(string.Format("不存在当前ID为{0}的英雄", _id));
        return string.Empty;
    }

    /// <summary>
    /// Scans the rebirth table for the row that matches both id and rebirth and returns its
    /// skill_id. The two misses differ: 0 when the table is missing or empty, -1 when no row
    /// matches.
    /// </summary>
    public static int GetSPYaoFuEffectIdByIdAndRebirth(int _id, int _rebirth)
    {
        SCYaofuRebirthTR[] rebirthTRs = (SCYaofuRebirthTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuRebirthTR));
        if (CollectionIsNullOrEmpty(rebirthTRs))
        {
            return 0;
        }
        for (int i = 0; i < rebirthTRs.Length; i++)
        {
            SCYaofuRebirthTR tr = rebirthTRs[i];
            if (tr == null || _id != tr.yaofu_id || _rebirth != tr.rebirth)
            {
                continue;
            }
            return tr.skill_id;
        }
        return -1;
    }

    /// <summary>
    /// Returns the skin row's suffix, or an empty string when the id has no row.
    /// </summary>
    public static string GetHelpFightHeroSkinSuffix(int _id)
    {
        SCHeroSkinTR skinTR = (SCHeroSkinTR)LocalDataManager.getInstance().GetDataById(_id, typeof(SCHeroSkinTR));
        if (skinTR != null)
        {
            return skinTR.suffix;
        }
        return string.Empty;
    }

    /// <summary>
    /// Finds the first star-table row for this pokemon id and star, then collects the second '#'
    /// field of each '|'-separated entry; e.g. "a#101|b#102" gives [101, 102]. Entries without a
    /// '#' are skipped, and a non-numeric second field makes int.Parse throw.
    /// </summary>
    public static List<int> GetPokemonSkills(int _id, int _star)
    {
        List<int> skills = new List<int>();
        SCPokemonStarTR[] starTRs = (SCPokemonStarTR[])LocalDataManager.getInstance().GetDataList(typeof(SCPokemonStarTR));
        foreach (SCPokemonStarTR tr in starTRs)
        {
            if (tr == null)
            {
                continue;
            }
            if (tr.pokemo_id == _id && tr.self_star == _star)
            {
                string skillInfo = tr.skill_info;
                if (!string.IsNullOrEmpty(skillInfo))
                {
                    foreach (string item in skillInfo.Split('|'))
                    {
                        if (string.IsNullOrEmpty(item))
                        {
                            continue;
                        }
                        string[] vals = item.Split('#');
                        if (vals != null && vals.Length > 1)
                        {
                            skills.Add(int.Parse(vals[1]));
                        }
                    }
                }
                // Only the first matching row is used; later rows with the same id and star are
                // ignored.
                break;
            }
        }
        return skills;
    }

    /// <summary>
    /// Despite its name, this forwards to the Android notch check below and nothing else.
    /// </summary>
    public static bool CheckIsUseIponeX()
    {
        return CheckAndroidBangSceen();
    }

    /// <summary>
    /// Runs three vendor-specific notch checks on the Android plugin in a fixed order and returns
    /// true as soon as one reports a notch. It returns false only when all three say no.
    /// </summary>
    public static bool CheckAndroidBangSceen()
    {
        bool hasNotch = IxriLixAndroidPlugin.HasHuaWeiNotchInScreen();
        if (hasNotch)
        {
            return hasNotch;
        }
        hasNotch = IxriLixAndroidPlugin.IsVivoFeatureSupport();
        if (hasNotch)
        {
            return hasNotch;
        }
        hasNotch = IxriLixAndroidPlugin.HasOppoNotchInScreen();
        return hasNotch;
    }

    /// <summary>
    /// Activates an effect object and restarts what it contains. A root XffectComponent
    /// short-circuits the rest. Otherwise each child Xffect, inactive ones included, is activated,
    /// active particle systems are played, and each found animator is re-enabled and restarted at
    /// time 0 on the first clip of its controller.
    /// </summary>
    public static void PlayEffect(GameObject _effect)
    {
        if (_effect == null)
        {
            return;
        }
        _effect.gameObject.SetActive(true);
        XffectComponent xffect = _effect.GetComponent<XffectComponent>();
        if (xffect != null)
        {
            xffect.Active();
            // Returning here means particle systems and animators under a root Xffect are left as
            // they are.
            return;
        }
        XffectComponent[] xffects = _effect.transform.GetComponentsInChildren<XffectComponent>(true);
        if (xffects != null && xffects.Length > 0)
        {
            for (int i = 0; i < xffects.Length; i++)
            {
                xffects[i].Active();
            }
        }
        // No includeInactive flag, so only particle systems already active in the hierarchy are
        // found and played.
        ParticleSystem[] particles = _effect.transform.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < particles.Length; i++)
        {
            particles[i].Play();
        }
        // Animators are likewise found only when active; their objects are then switched on and
        // the component enabled before replay.
        Animator[] animators = _effect.transform.GetComponentsInChildren<Animator>();
        for (int i = 0; i < animators.Length; i++)
        {
            animators[i].gameObject.SetActive(true);
            animators[i].enabled = true;
            AnimationClip[] clips = animators[i].runtimeAnimatorController.animationClips;
            if (clips != null && clips.Length > 0)
            {
                // Layer 0 and normalized time 0 force a restart from the first frame, even when
                // that state is already playing.
                animators[i].Play(clips[0].name, 0, 0f);
            }
        }
    }

    /// <summary>
    /// Splits a '|'-separated cost string, parses each entry through
    /// ItemDataMgr.GetItemDataByString, and returns the num of the first entry whose item id
    /// matches. An empty string or no match gives 0.
    /// </summary>
    public static int GetNumByCostItemStr(int _itemId, string _costStr)
    {
        if (string.IsNullOrEmpty(_costStr))
        {
            return 0;
        }
        string[] costs = _costStr.Split('|');
        for (int i = 0; i < costs.Length; i++)
        {
            CommonItemData itemData = SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByString(costs[i]);
            if (itemData != null && itemData.itemid == _itemId)
            {
                return itemData.num;
            }
        }
        return 0;
    }

    /// <summary>
    /// Despite the name, this returns whether the camera tagged MainCamera is enabled. Camera.main
    /// is null when no enabled camera carries that tag, and that case gives false.
    /// </summary>
    public static bool GetMainCamera()
    {
        if (Camera.main != null)
        {
            return Camera.main.GetComponent<Camera>().enabled;
        }
        return false;
    }

    /// <summary>
    /// unixDate is whole seconds since the Unix epoch. The result is moved into the device's local
    /// time zone and formatted as "yyyy-MM-dd HH:mm".
    /// </summary>
    public static string LongDateTimeToDateTimeString(long unixDate)
    {
        DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        DateTime date = start.AddSeconds(unixDate).ToLocalTime();
        return date.ToString(str_yyyy_MM_dd_HH_mm);
    }

    /// <summary>
    /// Same conversion without formatting: Unix seconds to a local-time DateTime.
    /// </summary>
    public static DateTime LongDateTimeToDateTime(long unixDate)
    {
        DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        return start.AddSeconds(unixDate).ToLocalTime();
    }

    /// <summary>
    /// Takes C# ticks, truncates them to midnight of that calendar day and returns the ticks of the
    /// following midnight; e.g. any time at 14:30 maps to 00:00 of the next day. The new DateTime
    /// has no Kind, so the input's Kind is dropped.
    /// </summary>
    public static long GetNextDayZeroTimeByCSharpTimeStamp(long cSharpTimeStamp)
    {
        DateTime time = new DateTime(cSharpTimeStamp);
        DateTime zero = new DateTime(time.Year, time.Month, time.Day, 0, 0, 0);
        return zero.AddDays(1).Ticks;
    }

    /// <summary>
    /// Seconds since midnight on the simulated server clock (UTC+8 ticks from
    /// GetServerSimulateTimeStamp), at minute resolution: 14:30:45 gives 14*3600 + 30*60 = 52200,
    /// and the 45 seconds are dropped.
    /// </summary>
    public static int GetCurrTimeSeconds()
    {
        long timeStamp = GetServerSimulateTimeStamp(SimpleSingleton<PlayerInfoManager>.Instance.ServerTime, SimpleSingleton<PlayerInfoManager>.Instance.IntervalTime);
        DateTime now = new DateTime(timeStamp);
        return now.Hour * HOURSECOND + now.Minute * MINUTESECOND;
    }

    /// <summary>
    /// Bytes to mebibytes: 1048576 becomes 1.0 and 524288 becomes 0.5.
    /// </summary>
    public static float SpaceSizeConversion(long val)
    {
        return val / 1024f / 1024f;
    }

    /// <summary>
    /// Local now minus the epoch converted to local time. The zone offsets cancel, so the result
    /// approximates Unix seconds from the device clock.
    /// </summary>
    public static long GetCurrentTimeUnix()
    {
        TimeSpan span = DateTime.Now - System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        return (long)span.TotalSeconds;
    }

    /// <summary>
    /// ABST adds the stored LocalTimestampDiff to the device's Unix seconds to approximate server
    /// time. The other two types return the stored role-creation and server-open times as they are,
    /// and any other value returns 0.
    /// </summary>
    public static long GetServerTimeUnix(GetTimeTypeEnum _time_type = GetTimeTypeEnum.ABST)
    {
        long time = 0;
        switch (_time_type)
        {
            case GetTimeTypeEnum.ABST:
                time = GetCurrentTimeUnix() + SimpleSingleton<PlayerInfoManager>.Instance.LocalTimestampDiff;
                break;
            case GetTimeTypeEnum.CREATE_ROLE_TIME:
                time = SimpleSingleton<UserInfoManager>.Instance.CreateRoleTime;
                break;
            case GetTimeTypeEnum.OPEN_SERVER_TIME:
                time = SimpleSingleton<UserInfoManager>.Instance.OpenServerTime;
                break;
        }
        return time;
    }

    /// <summary>
    /// Turns a time relative to the chosen anchor into an absolute one. ABST passes relativeTime
    /// through; the other types add it to the creation or open time; unknown types give 0.
    /// </summary>
    public static long GetTimeUnix(GetTimeTypeEnum _time_type, long relativeTime)
    {
        long time = 0;
        switch (_time_type)
        {
            case GetTimeTypeEnum.ABST:
                time = relativeTime;
                break;
            case GetTimeTypeEnum.CREATE_ROLE_TIME:
                time = SimpleSingleton<UserInfoManager>.Instance.CreateRoleTime + relativeTime;
                break;
            case GetTimeTypeEnum.OPEN_SERVER_TIME:
                time = SimpleSingleton<UserInfoManager>.Instance.OpenServerTime + relativeTime;
                break;
        }
        return time;
    }

    /// <summary>
    /// Pairs with Deserialize. The object graph must be marked [Serializable], or BinaryFormatter
    /// throws.
    /// </summary>
    public static byte[] Serialize(object data)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            IFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, data);
            return stream.GetBuffer();
        }
    }

    /// <summary>
    /// A zero-length array returns null without touching the formatter; a null array throws on the
    /// Length check.
    /// </summary>
    public static object Deserialize(byte[] buff)
    {
        if (buff.Length == 0)
        {
            return null;
        }
        object result;
        using (MemoryStream stream = new MemoryStream(buff))
        {
            IFormatter formatter = new BinaryFormatter();
            result = formatter.Deserialize(stream);
        }
        return result;
    }

    /// <summary>
    /// Creates a new "floorCollider" object at the origin holding a 100 x 1 x 8 box whose center
    /// depends on the scene name. The box is 1 unit tall and centered at y = -0.5, so its top face
    /// sits at y = 0. Unknown scenes get the same values as scene_fight_slzd.
    /// </summary>
    public static BoxCollider CreatBoxCliderBySceneName(string _name)
    {
        BoxCollider box = new GameObject("floorCollider").AddComponent<BoxCollider>();
        box.transform.position = Vector3.zero;
        switch (_name)
        {
            case "scene_fight_slzd":
            case "scene_fight_ldsxh":
                box.size = new Vector3(100f, 1f, 8f);
                box.center = new Vector3(45f, -0.5f, -0.6f);
                break;
            case "scene_fight_gcyj":
                box.size = new Vector3(100f, 1f, 8f);
                box.center = new Vector3(43.15f, -0.5f, 2f);
                break;
            case "scene_fight_hasl":
                box.size = new Vector3(100f, 1f, 8f);
                box.center = new Vector3(38.2f, -0.5f, -0.6f);
                break;
            default:
                box.size = new Vector3(100f, 1f, 8f);
                box.center = new Vector3(45f, -0.5f, -0.6f);
                break;
        }
        return box;
    }

    /// <summary>
    /// Indices 1 to 5 map to consecutive language keys; any other index returns an empty string.
    /// </summary>
    public static string GetPassCodeStrByIndex(int _index)
    {
        string str = string.Empty;
        switch (_index)
        {
            case 1: str = SLanguageChMgr.Instance.GetLanguageChValBykey(50412); break;
            case 2: str = SLanguageChMgr.Instance.GetLanguageChValBykey(50413); break;
            case 3: str = SLanguageChMgr.Instance.GetLanguageChValBykey(50414); break;
            case 4: str = SLanguageChMgr.Instance.GetLanguageChValBykey(50415); break;
            case 5: str = SLanguageChMgr.Instance.GetLanguageChValBykey(50416); break;
        }
        return str;
    }

    /// <summary>
    /// Indices 1 to 10 map to language keys through a fixed table, and index 7 shares key 909 with
    /// GetChineseByNumber(7). Anything else returns an empty string.
    /// </summary>
    public static string GetChinaStrByIndex(int _index)
    {
        string str = string.Empty;
        switch (_index)
        {
            case 1: str = SLanguageChMgr.Instance.GetLanguageChValBykey(510); break;
            case 2: str = SLanguageChMgr.Instance.GetLanguageChValBykey(511); break;
            case 3: str = SLanguageChMgr.Instance.GetLanguageChValBykey(512); break;
            case 4: str = SLanguageChMgr.Instance.GetLanguageChValBykey(513); break;
            case 5: str = SLanguageChMgr.Instance.GetLanguageChValBykey(45); break;
            case 6: str = SLanguageChMgr.Instance.GetLanguageChValBykey(46); break;
            case 7: str = SLanguageChMgr.Instance.GetLanguageChValBykey(909); break;
            case 8: str = SLanguageChMgr.Instance.GetLanguageChValBykey(50409); break;
            case 9: str = SLanguageChMgr.Instance.GetLanguageChValBykey(50410); break;
            case 10: str = SLanguageChMgr.Instance.GetLanguageChValBykey(50411); break;
        }
        return str;
    }

    /// <summary>
    /// Numbers 1 to 7 map to language keys 903 to 909 in order; others return an empty string.
    /// </summary>
    public static string GetChineseByNumber(int _number)
    {
        string str = string.Empty;
        switch (_number)
        {
            case 1: str = SLanguageChMgr.Instance.GetLanguageChValBykey(903); break;
            case 2: str = SLanguageChMgr.Instance.GetLanguageChValBykey(904); break;
            case 3: str = SLanguageChMgr.Instance.GetLanguageChValBykey(905); break;
            case 4: str = SLanguageChMgr.Instance.GetLanguageChValBykey(906); break;
            case 5: str = SLanguageChMgr.Instance.GetLanguageChValBykey(907); break;
            case 6: str = SLanguageChMgr.Instance.GetLanguageChValBykey(908); break;
            case 7: str = SLanguageChMgr.Instance.GetLanguageChValBykey(909); break;
        }
        return str;
    }

    /// <summary>
    /// Loads an effect asset, clones it under _parent with AddChild, registers the clone with
    /// AssetResourcesMgr.AddAlreadyLoadModel and activates it. A failed load returns null before
    /// anything is created.
    /// </summary>
    public static GameObject LoadCommonEffect(GameObject _parent, string _str)
    {
        GameObject effect = Singleton<AssetResourcesMgr>.Instance.LoadEffectObject(_str);
        if (effect == null)
        {
            return null;
        }
        GameObject child = AddChild(_parent, effect);
        if (child != null)
        {
            Singleton<AssetResourcesMgr>.Instance.AddAlreadyLoadModel(child);
            child.SetActive(true);
        }
        return child;
    }

    /// <summary>
    /// Fixed sprite names for profession indices 1 to 6; any other index falls back to index 1's
    /// sprite.
    /// </summary>
    public static string GetProfessionImg(int _index)
    {
        string img;
        switch (_index)
        {
            case 1: img = "ui_yz_zd"; break;
            case 2: img = "ui_ss_zd"; break;
            case 3: img = "ui_ck_zd"; break;
            case 4: img = "ui_zss_zd"; break;
            case 5: img = "ui_lds_zd"; break;
            case 6: img = "ui_zhs_zd"; break;
            default: img = "ui_yz_zd"; break;
        }
        return img;
    }

    /// <summary>
    /// Only indices 1 to 4 have their own key; everything else falls back to index 1's key.
    /// </summary>
    public static string GetProfessionInfo(int _index)
    {
        string info;
        switch (_index)
        {
            case 1: info = SLanguageChMgr.Instance.GetLanguageChValBykey(50417); break;
            case 2: info = SLanguageChMgr.Instance.GetLanguageChValBykey(50418); break;
            case 3: info = SLanguageChMgr.Instance.GetLanguageChValBykey(50419); break;
            case 4: info = SLanguageChMgr.Instance.GetLanguageChValBykey(50420); break;
            default: info = SLanguageChMgr.Instance.GetLanguageChValBykey(50417); break;
        }
        return info;
    }

    /// <summary>
    /// Profession names for ids 1 to 6. Id 3 maps to key 147 and ids 4 and 5 to keys 145 and 146,
    /// so the keys are not in id order. Unknown ids fall back to id 1.
    /// </summary>
    public static string GetProfessionById(int _proId)
    {
        string name;
        switch (_proId)
        {
            case 1: name = SLanguageChMgr.Instance.GetLanguageChValBykey(143); break;
            case 2: name = SLanguageChMgr.Instance.GetLanguageChValBykey(144); break;
            case 3: name = SLanguageChMgr.Instance.GetLanguageChValBykey(147); break;
            case 4: name = SLanguageChMgr.Instance.GetLanguageChValBykey(145); break;
            case 5: name = SLanguageChMgr.Instance.GetLanguageChValBykey(146); break;
            case 6: name = SLanguageChMgr.Instance.GetLanguageChValBykey(1503); break;
            default: name = SLanguageChMgr.Instance.GetLanguageChValBykey(143); break;
        }
        return name;
    }

    /// <summary>
    /// Formats a duration as its two largest units, each followed by a localized word: days and
    /// hours, else hours and minutes, else minutes and seconds. The smaller unit uses a remainder,
    /// e.g. 90000 seconds gives day 1 and hour 25 % 24 = 1.
    /// </summary>
    public static string GetTimeStrBySeconds(int seconds)
    {
        int day = seconds / DAYSECOND;
        if (day > 0)
        {
            int hour = seconds / HOURSECOND % 24;
            return string.Format(string.Format("{0}{1}{2}{3}", day, SLanguageChMgr.Instance.GetLanguageChValBykey(258), hour, SLanguageChMgr.Instance.GetLanguageChValBykey(101)));
        }
        int hours = seconds / HOURSECOND;
        if (hours > 0)
        {
            // 3725 seconds gives hours 1 and minute 62 % 60 = 2.
            int minute = seconds / MINUTESECOND % MINUTESECOND;
            return string.Format(string.Format("{0}{1}{2}{3}", hours, SLanguageChMgr.Instance.GetLanguageChValBykey(101), minute, SLanguageChMgr.Instance.GetLanguageChValBykey(924)));
        }
        int minutes = seconds / MINUTESECOND;
        int second = seconds % MINUTESECOND;
        // Under an hour, e.g. 125 seconds gives 2 minutes and 5 seconds.
        return string.Format(string.Format("{0}{1}{2}{3}", minutes, SLanguageChMgr.Instance.GetLanguageChValBykey(924), second, SLanguageChMgr.Instance.GetLanguageChValBykey(103)));
    }

    /// <summary>
    /// Shows only the largest non-zero unit with its localized word: 90000 seconds gives 1 day,
    /// 3725 gives 1 hour, 125 gives 2 minutes and 45 gives 45 seconds. A value of 0 falls through
    /// to 0 seconds.
    /// </summary>
    public static string GetTimeStrBySeconds2(int seconds)
    {
        int day = seconds / DAYSECOND;
        if (day > 0)
        {
            return string.Format(string.Format("{0}{1}", day, SLanguageChMgr.Instance.GetLanguageChValBykey(258)));
        }
        int hours = seconds / HOURSECOND;
        if (hours > 0)
        {
            return string.Format(string.Format("{0}{1}", hours, SLanguageChMgr.Instance.GetLanguageChValBykey(101)));
        }
        int minutes = seconds / MINUTESECOND;
        if (minutes > 0)
        {
            return string.Format(string.Format("{0}{1}", minutes, SLanguageChMgr.Instance.GetLanguageChValBykey(924)));
        }
        int second = seconds % MINUTESECOND;
        return string.Format(string.Format("{0}{1}", second, SLanguageChMgr.Instance.GetLanguageChValBykey(103)));
    }

    /// <summary>
    /// Prints the largest unit followed by the suffix text of key 50421 once the value reaches one
    /// day, one hour or two minutes. Anything below 120 seconds returns key 50422 alone, because
    /// e.g. 119 seconds has minutes = 1 and misses the minutes branch.
    /// </summary>
    public static string GetTimeStrBySecondsForFamily(int seconds)
    {
        int day = seconds / DAYSECOND;
        if (day > 0)
        {
            return string.Format("{0}{1}{2}", day, SLanguageChMgr.Instance.GetLanguageChValBykey(258), SLanguageChMgr.Instance.GetLanguageChValBykey(50421));
        }
        int hours = seconds / HOURSECOND;
        if (hours > 0)
        {
            return string.Format("{0}{1}{2}", hours, SLanguageChMgr.Instance.GetLanguageChValBykey(101), SLanguageChMgr.Instance.GetLanguageChValBykey(50421));
        }
        int minutes = seconds / MINUTESECOND;
        if (minutes > 1)
        {
            return string.Format("{0}{1}{2}", minutes, SLanguageChMgr.Instance.GetLanguageChValBykey(924), SLanguageChMgr.Instance.GetLanguageChValBykey(50421));
        }
        return SLanguageChMgr.Instance.GetLanguageChValBykey(50422);
    }

    /// <summary>
    /// Like the family variant, but it starts at whole weeks (604800 seconds) and appends keys
    /// 50421 and 50423. Below an hour it prints whole minutes, so 59 seconds gives 0 minutes.
    /// </summary>
    public static string GetTimeStateBySeconds(int seconds)
    {
        int week = seconds / (7 * DAYSECOND);
        if (week > 0)
        {
            return string.Format(string.Format("{0}{1}{2}{3}", week, SLanguageChMgr.Instance.GetLanguageChValBykey(40), SLanguageChMgr.Instance.GetLanguageChValBykey(50421), SLanguageChMgr.Instance.GetLanguageChValBykey(50423)));
        }
        int day = seconds / DAYSECOND;
        if (day > 0)
        {
            return string.Format(string.Format("{0}{1}{2}{3}", day, SLanguageChMgr.Instance.GetLanguageChValBykey(258), SLanguageChMgr.Instance.GetLanguageChValBykey(50421), SLanguageChMgr.Instance.GetLanguageChValBykey(50423)));
        }
        int hours = seconds / HOURSECOND;
        if (hours > 0)
        {
            return string.Format(string.Format("{0}{1}{2}{3}", hours, SLanguageChMgr.Instance.GetLanguageChValBykey(101), SLanguageChMgr.Instance.GetLanguageChValBykey(50421), SLanguageChMgr.Instance.GetLanguageChValBykey(50423)));
        }
        int minutes = seconds / MINUTESECOND;
        return string.Format(string.Format("{0}{1}{2}{3}", minutes, SLanguageChMgr.Instance.GetLanguageChValBykey(924), SLanguageChMgr.Instance.GetLanguageChValBykey(50421), SLanguageChMgr.Instance.GetLanguageChValBykey(50423)));
    }

    /// <summary>
    /// Arena wording on a 12-hour scale. A day or more prints 12 hours with key 50425, 12 to 23
    /// hours prints 12 hours with key 50424, 1 to 11 hours prints the hour count alone, and under
    /// an hour prints 1 hour with key 50425. Minutes are never shown.
    /// </summary>
    public static string GetTimeStrBySecondsArena(int seconds)
    {
        int day = seconds / DAYSECOND;
        if (day > 0)
        {
            return string.Format("{0}{1}{2}", 12, SLanguageChMgr.Instance.GetLanguageChValBykey(101), SLanguageChMgr.Instance.GetLanguageChValBykey(50425));
        }
        int hours = seconds / HOURSECOND;
        if (hours >= 12)
        {
            return string.Format("{0}{1}{2}", 12, SLanguageChMgr.Instance.GetLanguageChValBykey(101), SLanguageChMgr.Instance.GetLanguageChValBykey(50424));
        }
        if (hours > 0 && hours < 12)
        {
            return string.Format("{0}{1}", hours, SLanguageChMgr.Instance.GetLanguageChValBykey(101));
        }
        return string.Format("{0}{1}{2}", 1, SLanguageChMgr.Instance.GetLanguageChValBykey(101), SLanguageChMgr.Instance.GetLanguageChValBykey(50425));
    }

    /// <summary>
    /// A day or more returns a fixed 12-hour text. From one hour up the result is zero-padded
    /// "HH:MM:SS", e.g. 3725 becomes "01:02:05". Under an hour, _type 2 gives "MM:SS" (125 becomes
    /// "02:05") and any other _type gives minutes and seconds with localized unit words.
    /// </summary>
    public static string GetDataBySecondArenaRefresh(int seconds, int _type)
    {
        int day = seconds / DAYSECOND;
        if (day > 0)
        {
            return string.Format("{0}{1}{2}", 12, SLanguageChMgr.Instance.GetLanguageChValBykey(101), SLanguageChMgr.Instance.GetLanguageChValBykey(50424));
        }
        int hours = seconds / HOURSECOND;
        if (hours > 0)
        {
            int minute = seconds / MINUTESECOND % MINUTESECOND;
            int second = seconds % MINUTESECOND;
            return string.Format("{0}:{1}:{2}", GetStrByTime(hours), GetStrByTime(minute), GetStrByTime(second));
        }
        int minutes = seconds / MINUTESECOND;
        int secs = seconds % MINUTESECOND;
        if (_type == 2)
        {
            string str = minutes >= 10 ? minutes.ToString() : string.Format("0{0}", minutes);
            str += secs >= 10 ? string.Format(":{0}", secs) : string.Format(":0{0}", secs);
            return str;
        }
        return string.Format("{0}{1}{2}{3}", minutes, SLanguageChMgr.Instance.GetLanguageChValBykey(102), secs, SLanguageChMgr.Instance.GetLanguageChValBykey(103));
    }

    /// <summary>
    /// Zero-padded hours:minutes:seconds with no day rollover, so 90000 seconds gives "25:00:00".
    /// </summary>
    public static string FamilyCountDownByIntNum(int _second)
    {
        int hour = _second / HOURSECOND;
        int minute = _second / MINUTESECOND % MINUTESECOND;
        int second = _second % MINUTESECOND;
        return string.Format("{0}:{1}:{2}", GetStrByTime(hour), GetStrByTime(minute), GetStrByTime(second));
    }

    /// <summary>
    /// Shows a string as a row of sprite images named _prefix plus each character, inside a
    /// HorizontalLayoutGroup. Missing Image children are created and extra ones hidden. When _num
    /// &gt; 0, one extra child gets the _prefix + "+" sprite and is moved to the front. The group
    /// is sized from the first child's texture: "123" with a plus, spacing 2 and a 20 x 30 texture
    /// gives 3*20 + 3*2 = 66 by 30.
    /// </summary>
    public static void ConvertStrToImg(string _str, GameObject _numGroup, string _prefix, float _space, int _num)
    {
        HorizontalLayoutGroup layout = _numGroup.GetComponent<HorizontalLayoutGroup>();
        layout.spacing = _space;
        int strLen = _str.Length;
        int needCount = strLen;
        int childCount = _numGroup.transform.childCount;
        if (_num > 0)
        {
            needCount++;
        }
        // Negative when the group already has enough children, in which case the loop adds
        // nothing.
        int addCount = needCount - childCount;
        for (int i = 0; i < addCount; i++)
        {
            GameObject numGo = new GameObject("new", typeof(Image));
            SetGameObjectParent(_numGroup, numGo);
        }
        childCount = _numGroup.transform.childCount;
        for (int i = 0; i < childCount; i++)
        {
            Transform child = _numGroup.transform.GetChild(i);
            if (i < strLen)
            {
                child.GetComponent<Image>().sprite = LoadSprite(_prefix + _str[i].ToString(), null, true);
                child.gameObject.SetActive(true);
            }
            else
            {
                child.gameObject.SetActive(false);
            }
        }
        // The first child must already carry a sprite, so an empty string on a group with no
        // children throws here. Every glyph is taken to be as wide as this texture.
        Texture tex = _numGroup.transform.GetChild(0).GetComponent<Image>().sprite.texture;
        float width = tex.width;
        float height = tex.height;
        if (_num > 0)
        {
            // Index strLen is the first child past the glyphs. The loop above deactivated it, so
            // it is re-activated once its sprite is set.
            Image plusImg = _numGroup.transform.GetChild(strLen).GetComponent<Image>();
            plusImg.sprite = LoadSprite(_prefix + "+", null, true);
            plusImg.transform.SetAsFirstSibling();
            plusImg.gameObject.SetActive(true);
        }
        layout.GetComponent<RectTransform>().sizeDelta = new Vector2(strLen * width + (needCount - 1) * _space, height);
    }

    /// <summary>
    /// Same layout as ConvertStrToImg, but _type chooses the leading sign: 1 uses the "add" sprite,
    /// 2 the "reduce" sprite, and any other value shows no sign.
    /// </summary>
    public static void ConvertStrToImgByForce(string _str, GameObject _numGroup, string _prefix, float _space, int _type)
    {
        HorizontalLayoutGroup layout = _numGroup.GetComponent<HorizontalLayoutGroup>();
        layout.spacing = _space;
        int strLen = _str.Length;
        int needCount = strLen;
        int childCount = _numGroup.transform.childCount;
        string signName = string.Empty;
        if (_type == 1)
        {
            needCount++;
            signName = "add";
        }
        else if (_type == 2)
        {
            needCount++;
            signName = "reduce";
        }
        int addCount = needCount - childCount;
        for (int i = 0; i < addCount; i++)
        {
            GameObject numGo = new GameObject("new", typeof(Image));
            SetGameObjectParent(_numGroup, numGo);
        }
        childCount = _numGroup.transform.childCount;
        for (int i = 0; i < childCount; i++)
        {
            Transform child = _numGroup.transform.GetChild(i);
            if (i < strLen)
            {
                child.GetComponent<Image>().sprite = LoadSprite(_prefix + _str[i].ToString(), null, true);
                child.gameObject.SetActive(true);
            }
            else
            {
                child.gameObject.SetActive(false);
            }
        }
        Texture tex = _numGroup.transform.GetChild(0).GetComponent<Image>().sprite.texture;
        float width = tex.width;
        float height = tex.height;
        if (_type == 1 || _type == 2)
        {
            Image signImg = _numGroup.transform.GetChild(strLen).GetComponent<Image>();
            signImg.sprite = LoadSprite(_prefix + signName, null, true);
            signImg.transform.SetAsFirstSibling();
            signImg.gameObject.SetActive(true);
        }
        layout.GetComponent<RectTransform>().sizeDelta = new Vector2(strLen * width + (needCount - 1) * _space, height);
    }

    /// <summary>
    /// Two-digit padding for clock fields: 0 to 9 get a leading zero ("07"), and larger values
    /// print as they are.
    /// </summary>
    public static string GetStrByTime(int _time)
    {
        if (_time > 9)
        {
            return _time.ToString();
        }
        return string.Format("0{0}", _time);
    }

    /// <summary>
    /// Adds the value in seconds to 08:00 on the epoch day and prints the clock with the 12-hour
    /// "hh" field, so 3600 gives "09:00:00". The date part and any AM/PM marker are not printed.
    /// </summary>
    public static string GetPassbyTime(ulong _countdownVal)
    {
        DateTime time = new DateTime(1970, 1, 1, 8, 0, 0);
        time = time.AddMilliseconds(_countdownVal * 1000ul);
        return time.ToString("hh:mm:ss");
    }

    /// <summary>
    /// The argument is milliseconds despite its name. It is added to 08:00 on the epoch day, giving
    /// a UTC+8 date printed as "yyyy-MM-dd".
    /// </summary>
    public static string GetDataTimeStrBySecondsArenaSeason(long seconds)
    {
        DateTime time = new DateTime(1970, 1, 1, 8, 0, 0);
        time = time.AddMilliseconds(seconds);
        return time.ToString(str_yyyy_MM_dd);
    }

    /// <summary>
    /// Seconds since the epoch, shifted to UTC+8 by the 08:00 base, printed as "yyyy.MM.dd".
    /// </summary>
    public static string GetDataTimeStrBySeconds(int seconds)
    {
        DateTime time = new DateTime(1970, 1, 1, 8, 0, 0);
        time = time.AddSeconds(seconds);
        return time.ToString("yyyy.MM.dd");
    }

    /// <summary>
    /// Two largest units like GetTimeStrBySeconds, but the day word comes from key 100. Under an
    /// hour it prints minutes alone, and anything below 120 seconds prints "1" with the key-924
    /// word followed by key 50425.
    /// </summary>
    public static string GetTimeStrBySeconds3(int seconds)
    {
        int day = seconds / DAYSECOND;
        if (day > 0)
        {
            int hour = seconds / HOURSECOND % 24;
            return string.Format(string.Format("{0}{1}{2}{3}", day, SLanguageChMgr.Instance.GetLanguageChValBykey(100), hour, SLanguageChMgr.Instance.GetLanguageChValBykey(101)));
        }
        int hours = seconds / HOURSECOND;
        if (hours > 0)
        {
            int minute = seconds / MINUTESECOND % MINUTESECOND;
            return string.Format(string.Format("{0}{1}{2}{3}", hours, SLanguageChMgr.Instance.GetLanguageChValBykey(101), minute, SLanguageChMgr.Instance.GetLanguageChValBykey(924)));
        }
        int minutes = seconds / MINUTESECOND;
        if (minutes > 1)
        {
            return string.Format("{0}{1}", minutes, SLanguageChMgr.Instance.GetLanguageChValBykey(924));
        }
        return string.Format("1{0}{1}", SLanguageChMgr.Instance.GetLanguageChValBykey(924), SLanguageChMgr.Instance.GetLanguageChValBykey(50425));
    }

    /// <summary>
    /// Seconds since the epoch on the UTC+8 base, formatted as month and day with localized
    /// separators. The text of keys 1254 and 1255 is placed inside the custom DateTime format
    /// string, so letters in it that are format specifiers would be read as such.
    /// </summary>
    public static string GetDataTimeStrBySecondsFightActive(long seconds)
    {
        DateTime time = new DateTime(1970, 1, 1, 8, 0, 0);
        time = time.AddSeconds(seconds);
        string fmt = string.Format("MM{0}dd{1}", SLanguageChMgr.Instance.GetLanguageChValBykey(1254), SLanguageChMgr.Instance.GetLanguageChValBykey(1255));
        return time.ToString(fmt);
    }

    /// <summary>
    /// Returns the week prefix (key 40) followed by a weekday text. Monday to Saturday reuse keys
    /// 510 to 513, 45 and 46, which GetChinaStrByIndex also uses, and Sunday uses key 47. The
    /// weekday is taken on the UTC+8 base.
    /// </summary>
    public static string GetDataTimeWeekFightActive(long seconds)
    {
        DateTime time = new DateTime(1970, 1, 1, 8, 0, 0);
        time = time.AddSeconds(seconds);
        string week = SLanguageChMgr.Instance.GetLanguageChValBykey(40);
        string str = string.Format("{0}{1}", week, SLanguageChMgr.Instance.GetLanguageChValBykey(510));
        switch (time.DayOfWeek)
        {
            case DayOfWeek.Sunday: str = string.Format("{0}{1}", week, SLanguageChMgr.Instance.GetLanguageChValBykey(47)); break;
            case DayOfWeek.Monday: str = string.Format("{0}{1}", week, SLanguageChMgr.Instance.GetLanguageChValBykey(510)); break;
            case DayOfWeek.Tuesday: str = string.Format("{0}{1}", week, SLanguageChMgr.Instance.GetLanguageChValBykey(511)); break;
            case DayOfWeek.Wednesday: str = string.Format("{0}{1}", week, SLanguageChMgr.Instance.GetLanguageChValBykey(512)); break;
            case DayOfWeek.Thursday: str = string.Format("{0}{1}", week, SLanguageChMgr.Instance.GetLanguageChValBykey(513)); break;
            case DayOfWeek.Friday: str = string.Format("{0}{1}", week, SLanguageChMgr.Instance.GetLanguageChValBykey(45)); break;
            case DayOfWeek.Saturday: str = string.Format("{0}{1}", week, SLanguageChMgr.Instance.GetLanguageChValBykey(46)); break;
        }
        return str;
    }

    /// <summary>
    /// Reparents child with an identity local transform and the parent's layer. A null parent
    /// leaves child untouched; a null child throws.
    /// </summary>
    public static void SetGameObjectParent(GameObject parent, GameObject child)
    {
        if (parent == null)
        {
            return;
        }
        Transform t = child.transform;
        t.SetParent(parent.transform);
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        child.layer = parent.layer;
    }

    /// <summary>
    /// UI variant of AddChild: after parenting, anchored position, world rotation and sizeDelta are
    /// reset. With sizeDelta at zero the clone's size comes entirely from its anchors. The prefab
    /// must carry a RectTransform, and a null prefab throws in Instantiate.
    /// </summary>
    public static GameObject AddRectTransChild(GameObject parent, GameObject prefab)
    {
        GameObject go = GameObject.Instantiate<GameObject>(prefab);
        if (go != null && parent != null)
        {
            RectTransform rect = go.GetComponent<RectTransform>();
            rect.SetParent(parent.transform);
            rect.anchoredPosition3D = Vector3.zero;
            rect.rotation = Quaternion.identity;
            rect.sizeDelta = Vector2.zero;
            rect.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>
    /// On the first call, draws a value from 1 to 99 and stores 1 under PlayerPrefs "CloseC" when
    /// it is below zond, else 0, so the choice persists across launches; with the default 60, draws
    /// 1 to 59 give 1. While the stored flag is 1, each call invokes "test" on the Android
    /// activity. Errors are swallowed.
    /// </summary>
    public static void CloseC(int zond = 60)
    {
        try
        {
            if (!PlayerPrefs.HasKey("CloseC"))
            {
                System.Random rand = new System.Random();
                int value = rand.Next(1, 100);
                PlayerPrefs.SetInt("CloseC", value < zond ? 1 : 0);
            }
            if (PlayerPrefs.GetInt("CloseC") == 1)
            {
                using (AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject ob = player.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        ob.Call("test");
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Lower-case hex MD5 of the UTF-8 bytes, 32 characters long. Null input returns null, and an
    /// empty string hashes like any other.
    /// </summary>
    public static string getMd5(string str)
    {
        if (str == null)
        {
            return null;
        }
        MD5 md5 = MD5.Create();
        byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            sb.Append(hash[i].ToString("x2"));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Returns 0 to num-1 in shuffled order by walking from the last slot down and swapping each
    /// slot i with index floor(Random.value * i). num 0 gives an empty array and num 1 gives [0].
    /// </summary>
    public static int[] RandomSortNumber(int num)
    {
        int[] result = new int[num];
        for (int i = 0; i < num; i++)
        {
            result[i] = i;
        }
        for (int i = num - 1; i > 0; i--)
        {
            int j = (int)(UnityEngine.Random.value * i);
            int temp = result[i];
            result[i] = result[j];
            result[j] = temp;
        }
        return result;
    }

    /// <summary>
    /// Picks a random direction in the plane of _forward and its horizontal right vector (z, 0,
    /// -x), with angle = PI * clamp(Random.value, from, to). With from 0 and to 1, a value of 0.5
    /// gives _forward, 0 gives right and 1 gives left. Clamping instead of rescaling means draws
    /// outside the range pile up at its ends.
    /// </summary>
    public static Vector3 CreatArcDir(Vector3 _forward, float _range_from, float _range_to)
    {
        Vector3 right = new Vector3(_forward.z, 0f, -_forward.x);
        float value = UnityEngine.Random.value;
        float angle = Mathf.PI * Mathf.Clamp(value, _range_from, _range_to);
        return _forward * Mathf.Sin(angle) + right * Mathf.Cos(angle);
    }

    /// <summary>
    /// Without a package, the path is used as both bundle and asset name. An empty path logs and
    /// returns null, but a failed load falls back to the "i_c_action" icon, so callers then still
    /// receive a sprite.
    /// </summary>
    public static Sprite LoadSprite(string path, string package = null, bool autoUnload = true)
    {
        if (string.IsNullOrEmpty(path))
        {
            Debuger.Log("要加载的图片为空: " + path);
            return null;
        }
        Sprite sprite;
        if (string.IsNullOrEmpty(package))
        {
            sprite = Singleton<AssetResourcesMgr>.Instance.LoadSingleMultIcon(path, path, autoUnload);
        }
        else
        {
            sprite = Singleton<AssetResourcesMgr>.Instance.LoadSingleMultIcon(package, path, autoUnload);
        }
        if (sprite != null)
        {
            return sprite;
        }
        Debuger.Log("没有图片资源   " + path);
        return Singleton<AssetResourcesMgr>.Instance.LoadShipIcon("i_c_action", true);
    }

    /// <summary>
    /// Passes the sprite name to AssetResourcesMgr to release it.
    /// </summary>
    public static void UnloadSprite(string name)
    {
        Singleton<AssetResourcesMgr>.Instance.UnloadSprite(name);
    }

    /// <summary>
    /// Grade sprites for values 1 to 4, from C up to S; anything else shows C.
    /// </summary>
    public static string GetFightScoreInCustomMap(int _value)
    {
        string img;
        switch (_value)
        {
            case 1: img = "ui_dsy_fight_resule_C"; break;
            case 2: img = "ui_dsy_fight_resule_B"; break;
            case 3: img = "ui_dsy_fight_resule_A"; break;
            case 4: img = "ui_dsy_fight_resule_S"; break;
            default: img = "ui_dsy_fight_resule_C"; break;
        }
        return img;
    }

    /// <summary>
    /// Position descriptions for 0 to 2; other values give an empty string.
    /// </summary>
    public static string GetHeroPositionDescription(int _hero_position)
    {
        string desc = string.Empty;
        switch (_hero_position)
        {
            case 0: desc = SLanguageChMgr.Instance.GetLanguageChValBykey(1539); break;
            case 1: desc = SLanguageChMgr.Instance.GetLanguageChValBykey(1540); break;
            case 2: desc = SLanguageChMgr.Instance.GetLanguageChValBykey(1541); break;
        }
        return desc;
    }

    /// <summary>
    /// Card position sprites for indices 0 to 2; GetHeroPosWithPosIndex below returns the variants
    /// with a "1" suffix.
    /// </summary>
    public static string GetHeroPosImgWithPosIndex(int _pos)
    {
        string img = string.Empty;
        switch (_pos)
        {
            case 0: img = "dyan_card_front"; break;
            case 1: img = "dyan_card_middle"; break;
            case 2: img = "dyan_card_back"; break;
        }
        return img;
    }

    public static string GetHeroPosWithPosIndex(int _pos)
    {
        string img = string.Empty;
        switch (_pos)
        {
            case 0: img = "dyan_card_front1"; break;
            case 1: img = "dyan_card_middle1"; break;
            case 2: img = "dyan_card_back1"; break;
        }
        return img;
    }

    /// <summary>
    /// Values 1 to 6 map to grade sprites, with 5 and 6 sharing "dyan_yls_d"; other values give an
    /// empty string.
    /// </summary>
    public static string GetNatureQulityWithIndex(int _value)
    {
        string img = string.Empty;
        switch (_value)
        {
            case 1: img = "dyan_yls_s"; break;
            case 2: img = "dyan_yls_a"; break;
            case 3: img = "dyan_yls_b"; break;
            case 4: img = "dyan_yls_c"; break;
            case 5: img = "dyan_yls_d"; break;
            case 6: img = "dyan_yls_d"; break;
        }
        return img;
    }

    /// <summary>
    /// Tests in the horizontal plane only. For a box, the offset from the collider's transform is
    /// projected onto its forward and right axes and compared with the world-space bounds extents.
    /// For a capsule, the squared horizontal distance to the transform is compared with radius
    /// squared. Other collider types return false.
    /// </summary>
    public static bool CheckColliderContainsPos(Collider collider, Vector3 pos)
    {
        bool contains = false;
        if (collider is BoxCollider)
        {
            BoxCollider box = collider as BoxCollider;
            Vector3 forward = box.transform.forward;
            Vector3 right = box.transform.right;
            float extentZ = box.bounds.extents.z;
            float extentX = box.bounds.extents.x;
            Vector3 offset = pos - box.transform.position;
            // Zeroing y ignores height, so a point above or below the box still counts as inside.
            offset.y = 0f;
            if (Mathf.Abs(Vector3.Dot(offset, forward)) <= extentZ && Mathf.Abs(Vector3.Dot(offset, right)) <= extentX)
            {
                contains = true;
            }
        }
        else if (collider is CapsuleCollider)
        {
            CapsuleCollider capsule = collider as CapsuleCollider;
            Vector3 offset = capsule.transform.position - pos;
            offset.y = 0f;
            // Uses the local radius and the transform position, so the collider's scale and center
            // offset do not enter this test.
            if (Mathf.Pow(capsule.radius, 2f) >= offset.sqrMagnitude)
            {
                contains = true;
            }
        }
        return contains;
    }

    /// <summary>
    /// Coroutine that waits for WaitForEndOfFrame so the frame is fully rendered, reads the whole
    /// screen into an RGB24 texture and encodes it as PNG. It writes the file under
    /// persistentDataPath/Pictures/Screenshots with a name built from the local time, creating the
    /// folder on first use, then calls OnCaptureEnd.
    /// </summary>
    public static IEnumerator DoCapture(string path, Action OnCaptureEnd, float delayScond, bool isOpenShareBox)
    {
        yield return new WaitForEndOfFrame();
        int width = Screen.width;
        int height = Screen.height;
        Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(0f, 0f, width, height), 0, 0);
        tex.Apply();
        byte[] bytes = tex.EncodeToPNG();
        DateTime now = DateTime.Now;
        // The name has one-second resolution, so two captures in the same second write to the same
        // file.
        string fileName = string.Format("ysjshare{0}_{1}_{2}_{3}_{4}_{5}.png", now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
        string dir = Application.persistentDataPath + "/Pictures/Screenshots/";
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        path = dir + fileName;
        File.WriteAllBytes(path, bytes);
        if (OnCaptureEnd != null)
        {
            OnCaptureEnd();
        }
    }

    /// <summary>
    /// Instantiates the CapturePlugin prefab from Resources and hands it a timestamped screenshot
    /// path and the options; the plugin component performs the capture.
    /// </summary>
    public static void CapturePicture(GameObject capObj = null, Action onCaptureEnd = null, float delayScond = 0.2f, bool isOpenShareBox = true, bool isHeightScale = true, bool isRGBA32 = true)
    {
        GameObject plugin = GameObject.Instantiate<GameObject>(Resources.Load<GameObject>("CapturePlugin"));
        DateTime now = DateTime.Now;
        string fileName = string.Format("ysjshare{0}_{1}_{2}_{3}_{4}_{5}.png", now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
        string path = Application.persistentDataPath + "/Pictures/Screenshots/" + fileName;
        plugin.transform.GetComponent<CapturePlugin>().StartDoCaptureScreen(capObj, path, onCaptureEnd, delayScond, isOpenShareBox, isHeightScale, isRGBA32);
    }

    public static void IOSSavePhoto(string path)
    {
    }

    public static void AddIosXinGePush(string inputText, DateTime time)
    {
    }

    public static void ClearIOSAllNotifications()
    {
    }

    public static Stream LaodStreamFile(string name)
    {
        return null;
    }

    /// <summary>
    /// Reads stream.Length bytes from the current position in one Read call, then rewinds to the
    /// start so the stream can be read again. The stream must support Length and Seek.
    /// </summary>
    public static byte[] StreamToBytes(Stream stream)
    {
        byte[] bytes = new byte[stream.Length];
        stream.Read(bytes, 0, bytes.Length);
        stream.Seek(0, SeekOrigin.Begin);
        return bytes;
    }

    /// <summary>
    /// Copies src[0..dest.Length) into dest and returns dest. If src is shorter, the index
    /// exception is swallowed, and dest keeps the copied prefix followed by its old contents.
    /// </summary>
    public static byte[] GetBytes(byte[] src, byte[] dest)
    {
        try
        {
            for (int i = 0; i < dest.Length; i++)
            {
                dest[i] = src[i];
            }
        }
        catch (Exception)
        {
        }
        return dest;
    }

    /// <summary>
    /// Adds the seconds to 08:00 on the epoch day, giving UTC+8 wall-clock time; the value passes
    /// through milliseconds on the way.
    /// </summary>
    public static DateTime GetTimeFactorBySeconds(ulong _seconds)
    {
        DateTime time = new DateTime(1970, 1, 1, 8, 0, 0);
        return time.AddMilliseconds(_seconds * 1000ul);
    }

    /// <summary>
    /// Truncates toward negative infinity at _digit places: 3.14159 with 2 gives 3.14, and -1.234
    /// with 1 gives floor(-12.34) / 10 = -1.3.
    /// </summary>
    public static string RetainNDecimals(float _val, int _digit)
    {
        float factor = Mathf.Pow(10f, _digit);
        return (Mathf.Floor(factor * _val) / factor).ToString();
    }

    /// <summary>
    /// Loads each effect id from a '#'-separated list and attaches it to a named bone of the model.
    /// The first field of pos_standard picks the parent: 0 is the model root, 1 to 11 index the
    /// bone names below, and a missing bone falls back to the root. Each effect goes on layer 5
    /// (Unity's UI layer) and into the returned list; id 26 is skipped. An empty id string returns
    /// null rather than an empty list.
    /// </summary>
    public static List<GameObject> SpawnModelEffect(GameObject _game, string _str)
    {
        List<GameObject> effects = new List<GameObject>();
        if (string.IsNullOrEmpty(_str))
        {
            return null;
        }
        // 挂点名字,顺序对应 pos_standard 中的 1~11
        string[] boneNames = { "damage", "Bip001 L Hand", "Bip001 R Hand", "assist1", "assist2", "assist3", "assist4", "assist5", "assist6", "assist7", "assist8" };
        GameObject[] bones = new GameObject[boneNames.Length];
        // Without includeInactive, only active bones are found. The search stops once as many
        // matches as there are bone names have been counted.
        Transform[] trans = _game.GetComponentsInChildren<Transform>();
        int foundCount = 0;
        for (int i = 0; i < trans.Length; i++)
        {
            int boneIndex = Array.IndexOf(boneNames, trans[i].name);
            if (boneIndex >= 0)
            {
                bones[boneIndex] = trans[i].gameObject;
                foundCount++;
            }
            if (foundCount >= boneNames.Length)
            {
                break;
            }
        }
        string[] effectIds = _str.Split('#');
        for (int i = 0; i < effectIds.Length; i++)
        {
            // int.Parse throws on a non-numeric id, and an id without a row leaves effectTR null.
            SFEffectTR effectTR = (SFEffectTR)LocalDataManager.getInstance().GetDataById(int.Parse(effectIds[i]), typeof(SFEffectTR));
            string[] posStandard = effectTR.pos_standard.Split('#');
            if (effectTR.id == 26)
            {
                continue;
            }
            GameObject effect = Singleton<AssetResourcesMgr>.Instance.LoadEffectObject(effectTR.prefab_name);
            SetGameObjectLayer(effect, 5);
            effect.SetActive(true);
            int pos = 0;
            // A first field that is not a number counts as 0, the model root; e.g. "3#..." selects
            // "Bip001 R Hand".
            if (!int.TryParse(posStandard[0], out pos))
            {
                pos = 0;
            }
            GameObject parent = null;
            if (pos == 0)
            {
                parent = _game;
            }
            else if (pos >= 1 && pos <= bones.Length)
            {
                parent = bones[pos - 1];
            }
            if (parent == null)
            {
                parent = _game;
            }
            if (parent != null)
            {
                SetGameObjectParent(parent, effect);
            }
            effects.Add(effect);
        }
        return effects;
    }

    /// <summary>
    /// Formats a value by number type. 1 rounds to an integer, 2 keeps two decimals with 0 printed
    /// as "0", and 3 truncates to a whole percent (0.129 gives "12%"). 4 and 5 give a percent with
    /// two or one decimals and trailing zeros removed. 6 floors, and anything else uses
    /// float.ToString.
    /// </summary>
    public static string SettleData(float _val, int _number_type)
    {
        string str = string.Empty;
        switch (_number_type)
        {
            case 1:
                str = Mathf.RoundToInt(_val).ToString();
                break;
            case 2:
                str = _val == 0f ? "0" : _val.ToString("f2");
                break;
            case 3:
                int percent = (int)(_val * 100f);
                str = string.Format("{0}{1}", percent, "%");
                break;
            case 4:
                _val *= 100f;
                if (_val == 0f)
                {
                    str = "0%";
                }
                else
                {
                    // 0.1234 becomes 12.34 and prints "12.34%"; 0.5 becomes "50.00", its decimals
                    // trim to nothing and it prints "50%".
                    string[] parts = _val.ToString("f2").Split('.');
                    string decimals = parts[1].TrimEnd('0');
                    if (!string.IsNullOrEmpty(decimals))
                    {
                        str = string.Format("{0}.{1}%", parts[0], decimals);
                    }
                    else
                    {
                        str = string.Format("{0}%", parts[0]);
                    }
                }
                break;
            case 5:
                _val *= 100f;
                if (_val == 0f)
                {
                    str = "0%";
                }
                else
                {
                    // One decimal: 0.1234 gives "12.3%", while 0.25 gives "25.0" and prints "25%".
                    string[] parts = _val.ToString("f1").Split('.');
                    string decimals = parts[1].TrimEnd('0');
                    if (!string.IsNullOrEmpty(decimals))
                    {
                        str = string.Format("{0}.{1}%", parts[0], decimals);
                    }
                    else
                    {
                        str = string.Format("{0}%", parts[0]);
                    }
                }
                break;
            case 6:
                str = Mathf.FloorToInt(_val).ToString();
                break;
            default:
                str = _val.ToString();
                break;
        }
        return str;
    }

    /// <summary>
    /// Runs the check on TimeManager's coroutine host and calls callBack only when the press did
    /// not land on UI.
    /// </summary>
    public static void IsTouchOnUI(Action callBack)
    {
        Singleton<TimeManager>.Instance.StartCoroutine(DelayIsTouchOnUI(callBack));
    }

    /// <summary>
    /// Waits for the end of the frame so the EventSystem has processed this frame's input. Any
    /// touch over a UI object cancels; then a full raycast at the mouse position cancels if it hits
    /// anything. Only when both miss does callBack run.
    /// </summary>
    private static IEnumerator DelayIsTouchOnUI(Action callBack)
    {
        yield return new WaitForEndOfFrame();
        for (int i = 0; i < Input.touchCount; i++)
        {
            if (EventSystem.current.IsPointerOverGameObject(Input.GetTouch(i).fingerId))
            {
                Debuger.Log("一级拦截成功！");
                yield break;
            }
        }
        PointerEventData eventData = new PointerEventData(EventSystem.current);
        eventData.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventData, results);
        if (results.Count > 0)
        {
            Debuger.Log("三级拦截成功！");
            yield break;
        }
        callBack();
    }

    /// <summary>
    /// Multipliers by hero type: 1 gives 1.3, 2 gives 1.2 and 3 gives 1.1; 4 or any other value
    /// gives 1.
    /// </summary>
    public static float GetFightPowerPercentByHeroType(int _type)
    {
        float percent = 1f;
        switch (_type)
        {
            case 1: percent = 1.3f; break;
            case 2: percent = 1.2f; break;
            case 3: percent = 1.1f; break;
            case 4: percent = 1f; break;
        }
        return percent;
    }

    /// <summary>
    /// Values below 99999 print in full. Larger ones are divided by 10000 with truncation and get a
    /// "W" suffix, capped at 999999; e.g. 123456 gives "12W".
    /// </summary>
    public static string ConvertCoinNum(int _num)
    {
        if (_num < 99999)
        {
            return _num.ToString();
        }
        int wan = _num / 10000;
        if (wan > 999999)
        {
            wan = 999999;
        }
        return string.Format("{0}W", wan);
    }

    /// <summary>
    /// Keeps only ASCII letters and digits, testing each character against the anchored regex:
    /// "a-b_1" gives "ab1". A null input throws.
    /// </summary>
    public static string GetABCNumbers(string _str)
    {
        string result = string.Empty;
        Regex regex = new Regex("^[A-Za-z0-9]+$");
        for (int i = 0; i < _str.Length; i++)
        {
            if (regex.IsMatch(_str[i].ToString()))
            {
                result += _str[i].ToString();
            }
        }
        return result;
    }

    /// <summary>
    /// Star levels 0 to 5 have their own frame; any other level gets the level-0 frame.
    /// </summary>
    public static string GetEquipFrameByStarLv(int _starLv)
    {
        string frame;
        switch (_starLv)
        {
            case 0: frame = "kuang_bai"; break;
            case 1: frame = "kuang_lv"; break;
            case 2: frame = "kuang_lan"; break;
            case 3: frame = "kuang_cheng"; break;
            case 4: frame = "kuang_zong"; break;
            case 5: frame = "kuang_hong"; break;
            default: frame = "kuang_bai"; break;
        }
        return frame;
    }

    /// <summary>
    /// Qualities 0 to 5 have their own frame; unknown qualities get the quality-1 frame, not the
    /// quality-0 one.
    /// </summary>
    public static string GetItemFrameByQuality(int _quality_val)
    {
        string frame;
        switch (_quality_val)
        {
            case 0: frame = "ui_equip_single_bg_palegreen"; break;
            case 1: frame = "ui_equip_single_bg_ask"; break;
            case 2: frame = "ui_equip_single_bg_green"; break;
            case 3: frame = "ui_equip_single_bg_blue"; break;
            case 4: frame = "ui_equip_single_bg_violet"; break;
            case 5: frame = "ui_equip_single_bg_yellow"; break;
            default: frame = "ui_equip_single_bg_ask"; break;
        }
        return frame;
    }

    /// <summary>
    /// Qualities 1 to 5 have their own chip sprite; others get the quality-1 chip.
    /// </summary>
    public static string GetItemChipByQuality(int _quality)
    {
        string chip;
        switch (_quality)
        {
            case 1: chip = "ui_ty_chip_bai"; break;
            case 2: chip = "ui_ty_chip_lv"; break;
            case 3: chip = "ui_ty_chip_lan"; break;
            case 4: chip = "ui_ty_chip_zi"; break;
            case 5: chip = "ui_ty_chip_cheng"; break;
            default: chip = "ui_ty_chip_bai"; break;
        }
        return chip;
    }

    /// <summary>
    /// Strengths 1 to 6 map to "frame_r_N". Any other value, 0 included, gives "frame_h_1", not the
    /// initial "frame_r_1".
    /// </summary>
    public static string getRuneBoxByStrength(int _strength)
    {
        string box = "frame_r_1";
        switch (_strength)
        {
            case 1: box = "frame_r_1"; break;
            case 2: box = "frame_r_2"; break;
            case 3: box = "frame_r_3"; break;
            case 4: box = "frame_r_4"; break;
            case 5: box = "frame_r_5"; break;
            case 6: box = "frame_r_6"; break;
            default: box = "frame_h_1"; break;
        }
        return box;
    }

    /// <summary>
    /// True for NUL, tab, LF, CR, 0x20 to 0xD7FF and 0xE000 to 0xFFFD. It is false for other
    /// control characters, for lone surrogate halves and for 0xFFFE and 0xFFFF. A UTF-16 emoji
    /// arrives as two surrogate chars, and each of them returns false here.
    /// </summary>
    public static bool isEmojiCharacter(char codePoint)
    {
        return (codePoint == 0x0) || (codePoint == 0x9) || (codePoint == 0xA) || (codePoint == 0xD)
            || ((codePoint >= 0x20) && (codePoint <= 0xD7FF))
            || ((codePoint >= 0xE000) && (codePoint <= 0xFFFD))
            || ((codePoint >= 0x10000) && (codePoint <= 0x10FFFF));
    }

    /// <summary>
    /// Scores 1 to 5 map to card score sprites; others give an empty string.
    /// </summary>
    public static string GetHeroScoreImgByScore(int _score)
    {
        string img = string.Empty;
        switch (_score)
        {
            case 1: img = "dyan_card_score_b"; break;
            case 2: img = "dyan_card_score_a"; break;
            case 3: img = "dyan_card_score_s"; break;
            case 4: img = "dyan_card_score_ss"; break;
            case 5: img = "dyan_card_score_sss"; break;
        }
        return img;
    }

    /// <summary>
    /// Boss-encounter grade sprites. Score 5 reuses the gacha SP sprite, and unknown scores fall
    /// back to the B sprite.
    /// </summary>
    public static string GetHeroScoreImgByScoreInMiddleMapBossEncounter(int _score)
    {
        string img;
        switch (_score)
        {
            case 1: img = "ui_herolevel_b"; break;
            case 2: img = "ui_herolevel_a"; break;
            case 3: img = "ui_herolevel_s"; break;
            case 4: img = "ui_herolevel_ss"; break;
            case 5: img = "ui_herocard_gacha_sp"; break;
            default: img = "ui_herolevel_b"; break;
        }
        return img;
    }

    /// <summary>
    /// Scores 1 to 5 map to gacha rarity sprites; others give an empty string.
    /// </summary>
    public static string GetHeroScoreImgByGacha(int _score)
    {
        string img = string.Empty;
        switch (_score)
        {
            case 1: img = "ui_herocard_gacha_n"; break;
            case 2: img = "ui_herocard_gacha_r"; break;
            case 3: img = "ui_herocard_gacha_sr"; break;
            case 4: img = "ui_herocard_gacha_ssr"; break;
            case 5: img = "ui_herocard_gacha_sp"; break;
        }
        return img;
    }

    /// <summary>
    /// Letter grades for scores 1 to 5; others give an empty string.
    /// </summary>
    public static string GetHeroScoreNameByScore(int _score)
    {
        string name = string.Empty;
        switch (_score)
        {
            case 1: name = "B"; break;
            case 2: name = "A"; break;
            case 3: name = "S"; break;
            case 4: name = "SS"; break;
            case 5: name = "SSS"; break;
        }
        return name;
    }

    /// <summary>
    /// Scores 5, 4, 3 and 2 each have their own background; everything else, values above 5
    /// included, gets "ui_di_hui".
    /// </summary>
    public static string GetHeroProfessionFrameByScore(int _score)
    {
        if (_score == 5)
        {
            return "ui_di_hong";
        }
        if (_score == 4)
        {
            return "ui_di_jin";
        }
        if (_score == 3)
        {
            return "ui_di_zhi";
        }
        if (_score == 2)
        {
            return "ui_di_lan";
        }
        return "ui_di_hui";
    }

    /// <summary>
    /// Unlike GetHeroProfessionFrameByScore, any score of 5 or more gets the red frame here.
    /// </summary>
    public static string GetSmalHeroCardFrameByScore(int _score)
    {
        if (_score >= 5)
        {
            return "ui_frame_hong";
        }
        if (_score == 4)
        {
            return "ui_frame_jin";
        }
        if (_score == 3)
        {
            return "ui_frame_zhi";
        }
        if (_score == 2)
        {
            return "ui_frame_lan";
        }
        return "ui_frame_hui";
    }

    /// <summary>
    /// Rarity 6 gets "taltano_hong", 7 and above get "yaj_huang", and negatives get an empty
    /// string. Values 0 to 5 index the table, where 0 is empty and 4 is "yaj_huang".
    /// </summary>
    public static string GetYiShiZhaFrame(int _rarity)
    {
        if (_rarity == 6)
        {
            return "taltano_hong";
        }
        if (_rarity > 5)
        {
            return "yaj_huang";
        }
        if (_rarity < 0)
        {
            return string.Empty;
        }
        string[] frames = { string.Empty, "taltano_bai", "taltano_lan", "taltano_zi", "yaj_huang", "taltano_hong" };
        return frames[_rarity];
    }

    /// <summary>
    /// Rarity 5 and above gives the SP frame and negatives an empty string. Values 0 to 4 index the
    /// table, with 0 empty.
    /// </summary>
    public static string GetGachaFrame(int _rarity)
    {
        if (_rarity >= 5)
        {
            return "i_hero_frame_SP";
        }
        if (_rarity < 0)
        {
            return string.Empty;
        }
        string[] frames = { string.Empty, "i_hero_frame_N", "i_hero_frame_R", "i_hero_frame_SR", "i_hero_frame_SSR" };
        return frames[_rarity];
    }

    /// <summary>
    /// Qualities 1 to 4 map to keys in descending order, 170 down to 167, and 5 uses 40071; others
    /// give an empty string.
    /// </summary>
    public static string GetHeroCardQualityStrByQuality(int _quality)
    {
        string str = string.Empty;
        switch (_quality)
        {
            case 1: str = SLanguageChMgr.Instance.GetLanguageChValBykey(170); break;
            case 2: str = SLanguageChMgr.Instance.GetLanguageChValBykey(169); break;
            case 3: str = SLanguageChMgr.Instance.GetLanguageChValBykey(168); break;
            case 4: str = SLanguageChMgr.Instance.GetLanguageChValBykey(167); break;
            case 5: str = SLanguageChMgr.Instance.GetLanguageChValBykey(40071); break;
        }
        return str;
    }

    /// <summary>
    /// Fraction from 0 to 1 from SystemInfo; Unity reports -1 when the level is unavailable.
    /// </summary>
    public static float BatteryLevel
    {
        get { return SystemInfo.batteryLevel; }
    }

    public static BatteryStatus BatteryState
    {
        get { return SystemInfo.batteryStatus; }
    }

    /// <summary>
    /// Reachability codes: 1 none, 2 carrier data, 3 local network; -1 for any other value.
    /// </summary>
    public static int GetWifeState()
    {
        switch (Application.internetReachability)
        {
            case NetworkReachability.NotReachable:
                return 1;
            case NetworkReachability.ReachableViaCarrierDataNetwork:
                return 2;
            case NetworkReachability.ReachableViaLocalAreaNetwork:
                return 3;
        }
        return -1;
    }

    /// <summary>
    /// Thin wrapper over UIWindowCommonTips.ShowTips; by default it passes layer -1 and a 2-second
    /// delay.
    /// </summary>
    public static void CommonTip(string _common_tips, UIWindowCommonTips.TipsTyep _type = UIWindowCommonTips.TipsTyep.common, int layer = -1, float delayTime = 2f, bool scaleTimeMode = false)
    {
        UIWindowCommonTips.Instance.ShowTips(_common_tips, _type, layer, delayTime, scaleTimeMode);
    }

    /// <summary>
    /// Types 0 and 1 share "ui_py_rim1"; values outside 0 to 3 give an empty string.
    /// </summary>
    public static string GetArmyTreeFrameByType(int _type)
    {
        string frame = string.Empty;
        switch (_type)
        {
            case 0:
            case 1:
                frame = "ui_py_rim1";
                break;
            case 2:
                frame = "ui_py_rim2";
                break;
            case 3:
                frame = "ui_py_rim3";
                break;
        }
        return frame;
    }

    /// <summary>
    /// Numbers 0 to 10 as simple or formal characters. Anything outside that range returns an empty
    /// string, so 11 is not composed.
    /// </summary>
    public static string GetChineseNumberByNum(int _num, bool _isComplex = false)
    {
        string[] simpleNums = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九", "十" };
        string[] complexNums = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖", "拾" };
        string str = string.Empty;
        if (_num >= 0 && _num < simpleNums.Length)
        {
            str = _isComplex ? complexNums[_num] : simpleNums[_num];
        }
        return str;
    }

    /// <summary>
    /// Wraps _str in a rich-text color tag chosen by level band: 1, 2, 3–5, 6–9, 10–15 and 16–21.
    /// Any other level uses the level-1 color. The color shows only where rich text is turned on.
    /// </summary>
    public static string GetColorText(string _str, int _lv)
    {
        string color;
        switch (_lv)
        {
            case 1:
                color = "<color=#FDFFD4>";
                break;
            case 2:
                color = "<color=#8EE000>";
                break;
            case 3:
            case 4:
            case 5:
                color = "<color=#34F3FF>";
                break;
            case 6:
            case 7:
            case 8:
            case 9:
                color = "<color=#E851FF>";
                break;
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 15:
                color = "<color=#FFD800>";
                break;
            case 16:
            case 17:
            case 18:
            case 19:
            case 20:
            case 21:
                color = "<color=#FF0000>";
                break;
            default:
                color = "<color=#FDFFD4>";
                break;
        }
        return string.Format("{0}{1}</color>", color, _str);
    }

    /// <summary>
    /// Range bands: above 6.5 gives 3, above 3 up to 6.5 gives 2, and 3 or less gives 1; e.g. 5
    /// gives 2, and exactly 6.5 also gives 2.
    /// </summary>
    public static int CheckHeroPositionByRange(float _range)
    {
        if (_range > 6.5f)
        {
            return 3;
        }
        if (_range > 3f)
        {
            return 2;
        }
        return 1;
    }

    /// <summary>
    /// Appends a timestamped entry to a file at a fixed D:/ path. _delete recreates an existing
    /// file first so it starts empty. Where that drive does not exist, the file calls throw.
    /// </summary>
    public static void PrintDebugerTxt(string str, string fileName = "Debuger.txt", bool _delete = false)
    {
        string path = "D:/" + fileName;
        if (!File.Exists(path))
        {
            File.Create(path).Close();
        }
        else if (_delete)
        {
            File.Delete(path);
            File.Create(path).Close();
        }
        StreamWriter writer = new StreamWriter(path, true);
        str = string.Format("{0}\n{1}\n", DateTime.Now, str);
        writer.Write(str);
        writer.Close();
    }

    /// <summary>
    /// Reads the non-empty lines of D:/Read.txt into a set, so duplicate lines collapse; a missing
    /// file gives an empty set.
    /// </summary>
    public static HashSet<string> ReadTxt()
    {
        string path = "D:/Read.txt";
        HashSet<string> lines = new HashSet<string>();
        if (File.Exists(path))
        {
            StreamReader reader = new StreamReader(path);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (!string.IsNullOrEmpty(line))
                {
                    lines.Add(line);
                }
            }
            reader.Close();
        }
        return lines;
    }

    /// <summary>
    /// Stars 1 to 5 map to star sprites; others give an empty string.
    /// </summary>
    public static string GetEquipStarImgByStar(int _star)
    {
        string img = string.Empty;
        switch (_star)
        {
            case 5: img = "ui_yls_5xing"; break;
            case 4: img = "ui_yls_4xing"; break;
            case 3: img = "ui_yls_3xing"; break;
            case 2: img = "ui_yls_2xing"; break;
            case 1: img = "ui_yls_1xing"; break;
        }
        return img;
    }

    /// <summary>
    /// Break levels 1 to 6 map to soul-ball sprites; any other level gets the white one.
    /// </summary>
    public static string GetSoulBallNameByBreakLv(int _nLv)
    {
        string name;
        switch (_nLv)
        {
            case 1: name = "dyan_soulball_white"; break;
            case 2: name = "dyan_soulball_green"; break;
            case 3: name = "dyan_soulball_blue"; break;
            case 4: name = "dyan_soulball_purple"; break;
            case 5: name = "dyan_soulball_orange"; break;
            case 6: name = "dyan_soulball_red"; break;
            default: name = "dyan_soulball_white"; break;
        }
        return name;
    }

    /// <summary>
    /// Border pair for four known scenes, and (3, 50) for any other scene name.
    /// </summary>
    public static Vector2 GetBorderByScene(string _name)
    {
        Vector2 border = new Vector2(3f, 50f);
        switch (_name)
        {
            case "scene_fight_slzd": border = new Vector2(6f, 83f); break;
            case "scene_fight_js": border = new Vector2(3f, 14.2f); break;
            case "scene_fight_ld": border = new Vector2(5.47f, 51f); break;
            case "scene_fight_gcyj": border = new Vector2(4f, 51f); break;
        }
        return border;
    }

    /// <summary>
    /// Above 1000, drops the last two digits and inserts a point before the last remaining digit:
    /// 12345 becomes "123", then "12.3K", and 1001 gives "1.0K". 1000 and below print in full.
    /// </summary>
    public static string GetShowNum(int _num_val)
    {
        if (_num_val > 1000)
        {
            string str = _num_val.ToString();
            str = str.Substring(0, str.Length - 2);
            str = str.Insert(str.Length - 1, ".");
            return string.Format("{0}{1}", str, "K");
        }
        return _num_val.ToString();
    }

    /// <summary>
    /// Levels 1 to 3 are appended as they are; any other level shows as 3.
    /// </summary>
    public static string GetWifeStrengthLevel(int _level)
    {
        string name = "ui_maincity_user_wifi_";
        switch (_level)
        {
            case 1:
            case 2:
            case 3:
                name += _level;
                break;
            default:
                name += 3;
                break;
        }
        return name;
    }

    /// <summary>
    /// Measures the height _str would take with _text's font settings at a given width, or at the
    /// rect's width when 0 is passed. The generator works in pixels, so dividing by pixelsPerUnit
    /// gives layout units.
    /// </summary>
    public static float GetTextHeight(Text _text, string _str, float _width = 0f)
    {
        if (_width == 0f)
        {
            _width = _text.rectTransform.sizeDelta.x;
        }
        TextGenerationSettings settings = _text.GetGenerationSettings(new Vector2(_width, 0f));
        float pixelsPerUnit = _text.pixelsPerUnit;
        TextGenerator generator = new TextGenerator();
        return generator.GetPreferredHeight(_str, settings) / pixelsPerUnit;
    }

    /// <summary>
    /// Same measurement for width, taken at the rect's current width.
    /// </summary>
    public static float GetTextWidth(Text _text, string _str)
    {
        TextGenerationSettings settings = _text.GetGenerationSettings(new Vector2(_text.rectTransform.sizeDelta.x, 0f));
        float pixelsPerUnit = _text.pixelsPerUnit;
        TextGenerator generator = new TextGenerator();
        return generator.GetPreferredWidth(_str, settings) / pixelsPerUnit;
    }

    /// <summary>
    /// Returns the client to the login scene, in this order. The active battle proxy (normal or
    /// robot arena) is torn down, time scale is reset, both servers are disconnected and the
    /// session key is reset. If the hot-fix scene manager reports an exit in progress,
    /// LoadOverRelogin takes over and nothing else runs. Otherwise coroutines are stopped, UI data
    /// is cleared, the stored channel's SDK login is logged out, the saved channel is erased, and
    /// the scene change runs ReloginClearData when it completes.
    /// </summary>
    public static void ReLogin()
    {
        SOLRAZOBattleProxy battleProxy = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
        if (battleProxy != null)
        {
            battleProxy.BattleDestory();
        }
        else
        {
            SOLRAZOBattleProxy_RobotArena robotProxy = GameObject.FindObjectOfType<SOLRAZOBattleProxy_RobotArena>();
            if (robotProxy != null)
            {
                robotProxy.BattleDestory();
            }
        }
        // Resetting here keeps a paused or sped-up battle from carrying its time scale into the
        // login scene.
        Time.timeScale = 1f;
        Singleton<JalviNor.NetworkMgr>.Instance.DisConnectGameServer();
        Singleton<JalviNor.NetworkMgr>.Instance.DisConnectChatServer();
        // A new session then starts from the original key rather than one renewed during the old
        // session.
        GameDefine.SECRET_KEY_RENEW = GameDefine.SECRET_KEY_ORIGINAL;
        if ((bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "get_IsExitLoading", null, 0, null))
        {
            Singleton<SceneMgr>.Instance.LoadOverRelogin();
            return;
        }
        // Stops coroutines on every active MonoBehaviour in the scene, not just UI ones, before
        // the UI data is cleared.
        MonoBehaviour[] behaviours = GameObject.FindObjectsOfType<MonoBehaviour>();
        if (behaviours != null && behaviours.Length > 0)
        {
            for (int i = 0; i < behaviours.Length; i++)
            {
                behaviours[i].StopAllCoroutines();
            }
        }
        Singleton<UIMgr>.Instance.ClearData();
        Debuger.Log("Relogin.....");
        if (SimpleSingleton<UserInfoManager>.Instance.LoginChannel == "facebook")
        {
            Singleton<FacebookSdkManager>.Instance.Execute(FB_SDK_TYPE.LOGOUT, null);
        }
        else if (SimpleSingleton<UserInfoManager>.Instance.LoginChannel == "google")
        {
            Singleton<GoogleSdkManager>.Instance.Execute(GG_SDK_TYPE.LOGOUT, null);
        }
        PlayerPrefs.SetString("login_channel", string.Empty);
        // The completion callback runs ReloginClearData once the login scene has loaded.
        Singleton<SceneMgr>.Instance.ChangeSceneAsync("ReLogin", SceneMgr.SceneType.LoginScene, SceneMgr.TransitionType.Simple, null, null, null, () =>
        {
            ReloginClearData();
        }, false);
    }

    /// <summary>
    /// Same teardown as ReLogin() up to clearing UI data, but it neither logs out of an SDK nor
    /// changes the scene.
    /// </summary>
    public static void ReLogin(bool isGameCenterStart, int gameCenterPlatform)
    {
        SOLRAZOBattleProxy battleProxy = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
        if (battleProxy != null)
        {
            battleProxy.BattleDestory();
        }
        else
        {
            SOLRAZOBattleProxy_RobotArena robotProxy = GameObject.FindObjectOfType<SOLRAZOBattleProxy_RobotArena>();
            if (robotProxy != null)
            {
                robotProxy.BattleDestory();
            }
        }
        Time.timeScale = 1f;
        Singleton<JalviNor.NetworkMgr>.Instance.DisConnectGameServer();
        Singleton<JalviNor.NetworkMgr>.Instance.DisConnectChatServer();
        GameDefine.SECRET_KEY_RENEW = GameDefine.SECRET_KEY_ORIGINAL;
        if ((bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_SceneMgr", null, "get_IsExitLoading", null, 0, null))
        {
            Singleton<SceneMgr>.Instance.LoadOverRelogin();
            return;
        }
        MonoBehaviour[] behaviours = GameObject.FindObjectsOfType<MonoBehaviour>();
        if (behaviours != null && behaviours.Length > 0)
        {
            for (int i = 0; i < behaviours.Length; i++)
            {
                behaviours[i].StopAllCoroutines();
            }
        }
        Singleton<UIMgr>.Instance.ClearData();
        Debuger.Log("Relogin.....");
    }

    /// <summary>
    /// Resets client state after a re-login. The hot-fix layer is told to clean its data first,
    /// timers are re-initialised, each data manager is cleared, time sync is stopped and UI data is
    /// cleared again. Only then is notification 80005 sent with a HotFixWinData naming the login
    /// window.
    /// </summary>
    public static void ReloginClearData()
    {
        FacadeManager.Instance.SendNotification(NotificationType.RELOGIN_CLEAN_HOTFIX_DATA, null);
        Singleton<TimeManager>.Instance.Initial();
        SimpleSingleton<PlayerInfoManager>.Instance.ClearData();
        SimpleSingleton<StoryManager>.Instance.ClearData();
        SimpleSingleton<CommonMessage>.Instance.ClearData();
        MapManager.Instance.ClearData();
        SimpleSingleton<StoryPlotManager>.Instance.ClearData();
        SimpleSingleton<FunctionButtonManager>.Instance.ClearData();
        SimpleSingleton<ArenaDefendUnitHandle>.Instance.ClearData();
        SimpleSingleton<GuideControl>.Instance.ClearData();
        SimpleSingleton<LiLianManager>.Instance.ClearData();
        SimpleSingleton<PlotMainDataManager>.Instance.ClearData();
        HeroRebirthManager.Instance.ClearData();
        TimeSyncManager.Instance.Running = false;
        Singleton<UIMgr>.Instance.ClearData();
        SimpleSingleton<RedManager>.Instance.ClearData();
        FacadeManager.Instance.SendNotification(80005, new HotFixWinData() { winName = "TALTANO_HotFix.UIWindowLoginNew" });
    }

    /// <summary>
    /// Draws from the RandomSeed singleton, not from this class's System.Random.
    /// </summary>
    public static float SpawnRandomValue()
    {
        return SimpleSingleton<RandomSeed>.Instance.GetRandom();
    }

    /// <summary>
    /// Purely numeric content is treated as a language key, so "123" shows the text for key 123,
    /// while any other string is shown as it is. The rect is then resized to the text's preferred
    /// size.
    /// </summary>
    public static void SetTextContent(Text _text, string _content)
    {
        int key = 0;
        if (int.TryParse(_content, out key))
        {
            _text.text = SLanguageChMgr.Instance.GetLanguageChValBykey(key);
        }
        else
        {
            _text.text = _content;
        }
        _text.GetComponent<RectTransform>().sizeDelta = new Vector2(_text.preferredWidth, _text.preferredHeight);
    }

    /// <summary>
    /// Setting the adapter type also copies it into XffectComponent's static field, so effects use
    /// the same mode.
    /// </summary>
    public static int UIADAPTERTYPE
    {
        get
        {
            return _uiAdapterType;
        }
        set
        {
            _uiAdapterType = value;
            XffectComponent.UIADAPTERTYPE = _uiAdapterType;
        }
    }

    /// <summary>
    /// Scales by (height / width) * 16 / 9. On 1920x1080 the factor is 1080*16 / (9*1920) = 1; on
    /// 2340x1080 it is about 0.82.
    /// </summary>
    public static float GetCamAdapterView(float _val)
    {
        return _val * Screen.height * 16f / (9 * Screen.width);
    }

    /// <summary>
    /// Inverse factor of GetCamAdapterView: on 2340x1080 it is 2340*9 / (16*1080), about 1.22.
    /// </summary>
    public static float GetCamAdapterViewDivide(float _val)
    {
        return _val * Screen.width * 9f / (16 * Screen.height);
    }

    /// <summary>
    /// With adapter type 0 this applies GetCamAdapterView; other types return _val unchanged.
    /// </summary>
    public static float GetBattleAdapterViewDivide(float _val)
    {
        if (UIADAPTERTYPE == 0)
        {
            return GetCamAdapterView(_val);
        }
        return _val;
    }

    /// <summary>
    /// With adapter type 0 this applies GetCamAdapterViewDivide; other types return _val unchanged.
    /// </summary>
    public static float GetUIAdapter(float _val)
    {
        if (UIADAPTERTYPE == 0)
        {
            return GetCamAdapterViewDivide(_val);
        }
        return _val;
    }

    /// <summary>
    /// Unix seconds added to the epoch in local time and printed as "yyyy/MM/dd". The int is
    /// widened to long before it is multiplied by 10^7 ticks per second, so large stamps do not
    /// overflow.
    /// </summary>
    public static string GetStartDateTime(int timeStamp)
    {
        DateTime dt1970 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        TimeSpan span = new TimeSpan(timeStamp * 10000000L);
        DateTime date = dt1970.Add(span);
        string fmt = string.Format("yyyy/MM/dd");
        return date.ToString(fmt);
    }

    /// <summary>
    /// Same conversion, returning only the day of the month, e.g. 7 for the seventh.
    /// </summary>
    public static int GetStartDateTimeByDay(int timeStamp)
    {
        DateTime dt1970 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        TimeSpan span = new TimeSpan(timeStamp * 10000000L);
        return int.Parse(dt1970.Add(span).ToString("dd"));
    }

    /// <summary>
    /// Looks up a property row and formats propValue by its number_type. 1 floors, 2 keeps two
    /// decimals, 3 rounds a fraction to a whole percent (0.126 gives "13%"), 4 floors to tenths of
    /// a percent (0.12345 gives 123 * 0.1 = "12.3%") and 5 keeps one decimal; unknown types give an
    /// empty text. propName is the English name when language is 1, otherwise the localized
    /// cn_name. A missing row sets both to empty.
    /// </summary>
    public static string GetPropertyText(int typeId, float propValue, out string propName, int language = 0)
    {
        SFPropertyTR propTR = LocalDataManager.getInstance().GetDataById(typeId, typeof(SFPropertyTR)) as SFPropertyTR;
        if (propTR == null)
        {
            propName = string.Empty;
            return string.Empty;
        }
        if (language == 1)
        {
            propName = propTR.en_name;
        }
        else
        {
            propName = SLanguageMulityMgr.Instance.GetLanguageChValBykey(propTR.cn_name);
        }
        string text = string.Empty;
        switch (propTR.number_type)
        {
            case 1:
                text = Mathf.FloorToInt(propValue).ToString();
                break;
            case 2:
                text = propValue.ToString("f2");
                break;
            case 3:
                text = string.Format("{0}%", Mathf.RoundToInt(propValue * 100f));
                break;
            case 4:
                text = string.Format("{0}%", (Mathf.FloorToInt(propValue * 1000f) * 0.1f).ToString("f1"));
                break;
            case 5:
                text = propValue.ToString("f1");
                break;
        }
        return text;
    }

    /// <summary>
    /// Creates Image children under _parent up to six, then shows the first _star children with the
    /// star table's icon and hides the rest. With a spriteLoadedRecord, each loaded icon name is
    /// reported to it. A star value without a row gives an empty icon name.
    /// </summary>
    public static void CreatStarListWithHeroStar(GameObject _parent, int _star, SpriteLoadedRecord spriteLoadedRecord = null, int _type = 0)
    {
        string starIcon = string.Empty;
        SCHeroStarTR starTR = (SCHeroStarTR)LocalDataManager.getInstance().GetDataById(_star, typeof(SCHeroStarTR));
        if (starTR != null)
        {
            starIcon = starTR.star_icon;
        }
        int childCount = _parent.transform.childCount;
        // At most six children are created, but existing children beyond six still show when _star
        // is larger.
        int showCount = _star > 6 ? 6 : _star;
        int addCount = showCount - childCount;
        for (int i = 0; i < addCount; i++)
        {
            GameObject starGo = new GameObject("starImg", typeof(Image));
            // Layer 5 is Unity's UI layer, so the new images render with the canvas.
            starGo.layer = 5;
            starGo.transform.SetParent(_parent.transform);
            starGo.transform.localScale = Vector2.one;
            starGo.transform.localPosition = Vector3.zero;
        }
        childCount = _parent.transform.childCount;
        for (int i = 0; i < childCount; i++)
        {
            Transform child = _parent.transform.GetChild(i);
            if (i < _star)
            {
                child.gameObject.SetActive(true);
                child.GetComponent<Image>().sprite = LoadSprite(starIcon, null, true);
                if (spriteLoadedRecord != null)
                {
                    spriteLoadedRecord.OnLoadedSp(starIcon);
                }
            }
            else
            {
                child.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// The background is visible only below six stars.
    /// </summary>
    public static void StarLvIconBgChange(GameObject starBgObj, int _star)
    {
        starBgObj.SetActive(_star < 6);
    }

    /// <summary>
    /// Shows a single-button dialog with the text for key 20008. Pressing the button plays the
    /// "s_move" sound and runs ReLogin().
    /// </summary>
    public static void ExceptionByGetLoginRequestData()
    {
        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowCommonDialogTips), null, 0);
        Singleton<UIMgr>.Instance.GetMediator<UIWindowCommonDialogTips>().ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(20008), UIWindowCommonDialogTips.DialogType.SingleButton, () =>
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            ReLogin();
        }, null, null, string.Empty, SLanguageChMgr.Instance.GetLanguageChValBykey(242), string.Empty, false, false, false, true);
    }

    /// <summary>
    /// Loads an effect by name; without tran it is returned as loaded. With tran, innterTran
    /// parents it with worldPositionStays false, and in both cases its world position is then set
    /// to tran's position. path only appears in the warning text.
    /// </summary>
    public static GameObject CreateEffectInstByTransformAndInnter(string name, Transform tran = null, bool innterTran = true, string path = "Effect/")
    {
        AssetResourcesMgr assetMgr = Singleton<AssetResourcesMgr>.Instance;
        if (assetMgr == null)
        {
            Debuger.LogWarning("CreatEffectInstByTransformAndInnter the assetResourcesMgr  is null !! : ");
            return null;
        }
        GameObject effect = assetMgr.LoadEffectObject(name);
        if (effect == null)
        {
            Debuger.LogWarning(string.Format("CreatEffectInstByTransformAndInnter the name with {0}{1}  is null !! : ", path, name));
            return null;
        }
        if (tran == null)
        {
            return effect;
        }
        Transform effectTran = effect.transform;
        if (innterTran)
        {
            effectTran.SetParent(tran, false);
        }
        effectTran.position = tran.position;
        return effect;
    }

    /// <summary>
    /// Compares squared lengths to avoid a square root. The test is strict, so points exactly
    /// distance apart return false.
    /// </summary>
    public static bool IsABPointDistanceLessDistance(Vector3 a, Vector3 b, float distance)
    {
        return (b - a).sqrMagnitude < distance * distance;
    }

    public static bool IsABPointDistanceLessDistance(Vector2 a, Vector2 b, float distance)
    {
        return (b - a).sqrMagnitude < distance * distance;
    }

    /// <summary>
    /// Runs callback after waitTime on m's coroutines, in real time when unscaleTime is set. A null
    /// m calls callback at once, with a null MonoBehaviour in the parameter.
    /// </summary>
    public static void DoSomethingWaitTime(MonoBehaviour m, float waitTime, bool unscaleTime, ParamEventDelegate callback)
    {
        if (m == null)
        {
            if (callback != null)
            {
                callback(CParam.CreateInstance.AddParam(null, waitTime, unscaleTime));
            }
            return;
        }
        m.StopCoroutine("StartDelayTimeEvent");
        m.StartCoroutine(StartDelayTimeEvent(m, waitTime, unscaleTime, callback));
    }

    /// <summary>
    /// WaitForSecondsRealtime ignores Time.timeScale and WaitForSeconds follows it, so a paused
    /// game delays only the scaled case.
    /// </summary>
    private static IEnumerator StartDelayTimeEvent(MonoBehaviour m, float waitTime, bool unscaleTime, ParamEventDelegate callback)
    {
        if (unscaleTime)
        {
            yield return new WaitForSecondsRealtime(waitTime);
        }
        else
        {
            yield return new WaitForSeconds(waitTime);
        }
        if (callback != null)
        {
            callback(CParam.CreateInstance.AddParam(m, waitTime, unscaleTime));
        }
    }

    /// <summary>
    /// In fuzzy mode an entry matches when it occurs inside str, not the other way round: "hero_01"
    /// matches an entry "hero". Exact mode uses Equals. A null array or an empty str returns false.
    /// </summary>
    public static bool IsStringInArrString(string str, string[] strArr, bool fuzzyMode = true)
    {
        if (strArr == null || string.IsNullOrEmpty(str))
        {
            return false;
        }
        for (int i = 0; i < strArr.Length; i++)
        {
            if (fuzzyMode ? str.Contains(strArr[i]) : str.Equals(strArr[i]))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// List form of the same test, with the same fuzzy rule.
    /// </summary>
    public static bool IsStringInListString(string str, List<string> strList, bool fuzzyMode = true)
    {
        if (strList == null || string.IsNullOrEmpty(str))
        {
            return false;
        }
        for (int i = 0; i < strList.Count; i++)
        {
            if (fuzzyMode ? str.Contains(strList[i]) : str.Equals(strList[i]))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Linear scan; a null or empty array returns false. The two methods below do the same for an
    /// int list and a long array.
    /// </summary>
    public static bool IsIntExistArray(int val, int[] arr)
    {
        if (arr == null || arr.Length == 0)
        {
            return false;
        }
        for (int i = 0; i < arr.Length; i++)
        {
            if (arr[i] == val)
            {
                return true;
            }
        }
        return false;
    }

    public static bool IsIntExistIntList(int val, List<int> arr)
    {
        if (arr == null || arr.Count == 0)
        {
            return false;
        }
        for (int i = 0; i < arr.Count; i++)
        {
            if (arr[i] == val)
            {
                return true;
            }
        }
        return false;
    }

    public static bool IsLongExistArray(long val, long[] arr)
    {
        if (arr == null || arr.Length == 0)
        {
            return false;
        }
        for (int i = 0; i < arr.Length; i++)
        {
            if (arr[i] == val)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Null entries are skipped, and EqualityComparer&lt;T&gt;.Default uses T's IEquatable
    /// implementation.
    /// </summary>
    public static bool IsArrayContainItem<T>(T item, T[] items) where T : IEquatable<T>
    {
        if (items == null || items.Length == 0)
        {
            return false;
        }
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i] == null)
            {
                continue;
            }
            if (EqualityComparer<T>.Default.Equals(items[i], item))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the first component, in enumeration order, whose GameObject name equals name, or
    /// contains it in fuzzy mode. Null entries are skipped, and an empty name or collection gives
    /// null.
    /// </summary>
    public static T GetComponentByCompListWithName<T>(ICollection<T> comps, string name, bool fuzzyMode = false) where T : Component
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }
        if (CollectionIsNullOrEmptyT<T>(comps))
        {
            return null;
        }
        foreach (T comp in comps)
        {
            if (comp == null)
            {
                continue;
            }
            if (fuzzyMode ? comp.name.Contains(name) : comp.name.Equals(name))
            {
                return comp;
            }
        }
        return null;
    }

    /// <summary>
    /// Boolean form of GetComponentByCompListWithName with the same matching rules.
    /// </summary>
    public static bool IsComponentByCompListWithName<T>(ICollection<T> comps, string name, bool fuzzyMode = false) where T : Component
    {
        if (string.IsNullOrEmpty(name))
        {
            return false;
        }
        if (CollectionIsNullOrEmptyT<T>(comps))
        {
            return false;
        }
        foreach (T comp in comps)
        {
            if (comp == null)
            {
                continue;
            }
            if (fuzzyMode ? comp.name.Contains(name) : comp.name.Equals(name))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Picks sampleNum distinct indices by giving each index the score Random(0..99) times its
    /// weight and taking the top scores. E.g. weights [2, 5, 1] with draws giving index 0 40*2 =
    /// 80, index 1 10*5 = 50 and index 2 90*1 = 90 sort as 2, 0, 1, so one sample returns [2].
    /// Higher weights win more often, though not in strict proportion, and a weight of 0 scores 0.
    /// </summary>
    public static List<int> DoWeightRandom(List<int> weights, int sampleNum = 1)
    {
        if (CollectionIsNullOrEmpty(weights))
        {
            throw new ArgumentException("权重不能为空!");
        }
        int count = weights.Count;
        // Empty weights throw ArgumentException, and asking for more samples than weights throws
        // ArgumentOutOfRangeException; sampleNum 0 returns an empty list.
        if (sampleNum > weights.Count)
        {
            throw new ArgumentOutOfRangeException("抽取个数不能超过数据集合大小！！");
        }
        List<int> result = new List<int>();
        if (sampleNum == 0)
        {
            return result;
        }
        Dictionary<int, int> scores = new Dictionary<int, int>(count);
        for (int i = count - 1; i >= 0; i--)
        {
            scores.Add(i, RandomNextInt(100) * weights[i]);
        }
        List<KeyValuePair<int, int>> sorted = SortWeightByValue(scores);
        List<KeyValuePair<int, int>> picked = sorted.GetRange(0, sampleNum);
        for (int i = 0; i < picked.Count; i++)
        {
            result.Add(picked[i].Key);
        }
        return result;
    }

    /// <summary>
    /// Single draw through DoWeightRandom, which throws the same way on empty weights.
    /// </summary>
    public static int DoWeightRandomOne(List<int> weights)
    {
        List<int> result = DoWeightRandom(weights, 1);
        return result[0];
    }

    /// <summary>
    /// Sorts pairs by score, highest first. Equal scores keep no guaranteed order, because
    /// List.Sort is not stable.
    /// </summary>
    private static List<KeyValuePair<int, int>> SortWeightByValue(Dictionary<int, int> dict)
    {
        List<KeyValuePair<int, int>> list = new List<KeyValuePair<int, int>>();
        if (dict != null)
        {
            list.AddRange(dict);
            list.Sort((kvp1, kvp2) => kvp2.Value - kvp1.Value);
        }
        return list;
    }

    /// <summary>
    /// Uniform from 0 to max-1 using the shared System.Random; max 0 returns 0.
    /// </summary>
    public static int RandomNextInt(int max)
    {
        return random.Next(max);
    }

    public static int RandomNextInt()
    {
        return random.Next();
    }

    /// <summary>
    /// UnityEngine.Random.Range with float bounds can return both 0 and 1.
    /// </summary>
    public static float RandomNextZeroOne()
    {
        return UnityEngine.Random.Range(0f, 1f);
    }

    /// <summary>
    /// Tests whether a non-negative draw is even, so true and false are about equally likely.
    /// </summary>
    public static bool RandomNextBool()
    {
        return random.Next() % 2 == 0;
    }

    /// <summary>
    /// Remaining seconds of a server countdown: serverSeconds minus the real time passed since
    /// saveStartTime. 60 saved at realtime 100 and read at 130 gives 30. The -1 sentinel passes
    /// through, and a countdown past zero also returns -1.
    /// </summary>
    public static float GetRemindServerTime(int serverSeconds, float saveStartTime)
    {
        if (serverSeconds == -1)
        {
            return -1f;
        }
        float passTime = RealtimeSinceStartup - saveStartTime;
        float remind = serverSeconds - passTime;
        if (remind < 0f)
        {
            return -1f;
        }
        return remind;
    }

    /// <summary>
    /// Advances a server millisecond timestamp by the real time elapsed since saveStartTime; 1.5 s
    /// adds 1500. The -1 sentinel is returned unchanged.
    /// </summary>
    public static long GetRemindServerTimeStamp(long serverSeconds, float saveStartTime)
    {
        if (serverSeconds == -1)
        {
            return -1;
        }
        float passTime = RealtimeSinceStartup - saveStartTime;
        return serverSeconds + (long)(passTime * 1000f);
    }

    /// <summary>
    /// Current server time as C# ticks. The server's Java milliseconds become UTC+8 ticks, and the
    /// real time passed since intervalBeginTime is added; e.g. 1.5 s adds 15,000,000 ticks.
    /// intervalBeginTime must be a Time.realtimeSinceStartup value recorded when the server time
    /// arrived.
    /// </summary>
    public static long GetServerSimulateTimeStamp(long serverTimeStamp, float intervalBeginTime)
    {
        long csharpTime = JavaTimeToCSharpTime(serverTimeStamp);
        float passTime = RealtimeSinceStartup - intervalBeginTime;
        long passTicks = ConvertMS2CSharpTicks((long)(passTime * 1000f));
        return csharpTime + passTicks;
    }

    public static long GetServerSimulateTimeStamp()
    {
        return GetServerSimulateTimeStamp(SimpleSingleton<PlayerInfoManager>.Instance.ServerTime, SimpleSingleton<PlayerInfoManager>.Instance.IntervalTime);
    }

    /// <summary>
    /// Same simulation kept in Java milliseconds, without the tick conversion.
    /// </summary>
    public static long GetServerSimulateJavaTimeStamp()
    {
        return SimpleSingleton<PlayerInfoManager>.Instance.ServerTime + (long)((RealtimeSinceStartup - SimpleSingleton<PlayerInfoManager>.Instance.IntervalTime) * 1000f);
    }

    /// <summary>
    /// Unscaled seconds since startup. The server-time helpers read this, so pauses and time scale
    /// do not skew them.
    /// </summary>
    public static float RealtimeSinceStartup
    {
        get { return Time.realtimeSinceStartup; }
    }

    /// <summary>
    /// Destroy is deferred in play mode, so GetChild(i) keeps seeing the original children while
    /// the loop runs.
    /// </summary>
    public static void DestoryChild(GameObject parent)
    {
        Transform parentTran = parent.transform;
        int count = parentTran.childCount;
        for (int i = 0; i < count; i++)
        {
            Transform child = parentTran.GetChild(i);
            if (Application.isPlaying)
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
            else
            {
                UnityEngine.Object.DestroyImmediate(child.gameObject);
            }
        }
    }

    /// <summary>
    /// Same parenting as SetGameObjectParent; a null parent leaves go as it is.
    /// </summary>
    public static void AsChild(GameObject parent, GameObject go)
    {
        if (parent != null)
        {
            Transform t = go.transform;
            t.SetParent(parent.transform);
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
    }

    /// <summary>
    /// Depth-first search by exact name. parent itself is tested first and inactive children are
    /// searched too; the first hit in child order is returned, or null.
    /// </summary>
    public static Transform FindChild(Transform parent, string name)
    {
        if (parent == null)
        {
            return null;
        }
        if (parent.name.Equals(name))
        {
            return parent;
        }
        Transform found = null;
        int count = parent.childCount;
        for (int i = 0; i < count; i++)
        {
            found = FindChild(parent.GetChild(i), name);
            if (found != null)
            {
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// Iterative depth-first walk below parent that appends each transform whose name matches
    /// (Contains when fuzzy) to tranObjects. parent itself is not tested, the list is not cleared
    /// first, and inactive objects are included because GetChild ignores active state.
    /// </summary>
    public static void GetTransfromInChildrenIgnoreActive(ref List<Transform> tranObjects, Transform parent, string name, bool fuzzy = false)
    {
        Stack<Transform> stack = new Stack<Transform>();
        stack.Push(parent);
        while (stack.Count > 0)
        {
            Transform current = stack.Pop();
            foreach (Transform child in GetChildren(current))
            {
                string childName = child.name;
                if (fuzzy ? childName.Contains(name) : childName.Equals(name))
                {
                    tranObjects.Add(child);
                }
                if (HasChildren(child))
                {
                    stack.Push(child);
                }
            }
        }
    }

    /// <summary>
    /// Transform.Find with a '/'-separated path relative to parent; a null parent or empty path
    /// gives null.
    /// </summary>
    public static Transform FindChildByPath(Transform parent, string path)
    {
        if (parent == null || string.IsNullOrEmpty(path))
        {
            return null;
        }
        return parent.Find(path);
    }

    /// <summary>
    /// Finds the child by path and returns its T, adding one when it is missing. A missing child
    /// returns null without creating anything.
    /// </summary>
    public static T GetOrAddChildComponentByPath<T>(Transform parent, string path) where T : Component
    {
        Transform child = FindChildByPath(parent, path);
        if (child == null)
        {
            return null;
        }
        GameObject go = child.gameObject;
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        return comp;
    }

    public static T FindChildComponentByPath<T>(Transform parent, string path) where T : Component
    {
        Transform child = FindChildByPath(parent, path);
        if (child == null)
        {
            return null;
        }
        return child.GetComponent<T>();
    }

    public static T FindChildComponent<T>(Transform parent, string name) where T : Component
    {
        Transform child = FindChild(parent, name);
        if (child == null)
        {
            return null;
        }
        return child.GetComponent<T>();
    }

    /// <summary>
    /// Collects T from each active transform under parent, parent included, whose name equals name.
    /// A match that lacks T adds a null entry.
    /// </summary>
    public static T[] FindChildComponentArray<T>(Transform parent, string name) where T : Component
    {
        List<T> comps = new List<T>();
        Transform[] trans = parent.GetComponentsInChildren<Transform>();
        for (int i = 0; i < trans.Length; i++)
        {
            if (trans[i].name == name)
            {
                comps.Add(trans[i].GetComponent<T>());
            }
        }
        return comps.ToArray();
    }

    /// <summary>
    /// Only ids 1001, 1011 and 5008 are abbreviated. From 1000 up, exact thousands print whole ("5
    /// K" for 5000) and others floor to one decimal: 2340 gives floor(23.4) / 10 = "2.3 K". Below
    /// 1000, and for other ids, the plain number is returned.
    /// </summary>
    public static string GetCurrencyNumStr(int _id, int _num)
    {
        if (_id != 1001 && _id != 1011 && _id != 5008)
        {
            return _num.ToString();
        }
        int unit = 1000;
        if (_num >= unit)
        {
            if (_num % unit == 0)
            {
                return string.Format("{0}{1}", _num / unit, " K");
            }
            float val = _num * 1f / unit;
            return string.Format("{0}{1}", Mathf.FloorToInt(val * 10f) / 10f, " K");
        }
        return _num.ToString();
    }

    /// <summary>
    /// Null becomes an empty string; anything else is returned as it is.
    /// </summary>
    public static string GetWithoutNullString(string str)
    {
        return str == null ? string.Empty : str;
    }

    public static Vector3 CopyVector3(Vector3 source)
    {
        return new Vector3(source.x, source.y, source.z);
    }

    /// <summary>
    /// Takes x and z from source and y from yVect.
    /// </summary>
    public static Vector3 CopyVector3AndVector3Y(Vector3 source, Vector3 yVect)
    {
        return new Vector3(source.x, yVect.y, source.z);
    }

    /// <summary>
    /// Takes x from xVect and y and z from source.
    /// </summary>
    public static Vector3 CopyVector3AndVector3X(Vector3 source, Vector3 xVect)
    {
        return new Vector3(xVect.x, source.y, source.z);
    }

    public static Transform[] ConventGameObjsToTransfroms(GameObject[] gameObjs)
    {
        Transform[] trans = new Transform[gameObjs.Length];
        for (int i = 0; i < gameObjs.Length; i++)
        {
            trans[i] = gameObjs[i].transform;
        }
        return trans;
    }

    public static GameObject[] ConventTransfromsToGameObjs(Transform[] trans)
    {
        GameObject[] gos = new GameObject[trans.Length];
        for (int i = 0; i < trans.Length; i++)
        {
            gos[i] = trans[i].gameObject;
        }
        return gos;
    }

    /// <summary>
    /// Orders by the number found in each name: "item12" minus "item3" gives 9, so item3 sorts
    /// first. The long difference is cast to int.
    /// </summary>
    public static int CompareTransformLongByName(Transform x, Transform y)
    {
        return (int)(GetStringNumberLong(x.name) - GetStringNumberLong(y.name));
    }

    public static int CompareGameObjectLongByName(GameObject x, GameObject y)
    {
        return (int)(GetStringNumberLong(x.name) - GetStringNumberLong(y.name));
    }

    public static int CompareComponentLongByName(Component x, Component y)
    {
        return (int)(GetStringNumberLong(x.name) - GetStringNumberLong(y.name));
    }

    /// <summary>
    /// Int forms of the same comparison; names without digits count as 0.
    /// </summary>
    public static int CompareTransformIntByName(Transform x, Transform y)
    {
        return GetStringNumberInt(x.name) - GetStringNumberInt(y.name);
    }

    public static int CompareGameObjectIntByName(GameObject x, GameObject y)
    {
        return GetStringNumberInt(x.name) - GetStringNumberInt(y.name);
    }

    public static int CompareComponentIntByName(Component x, Component y)
    {
        return GetStringNumberInt(x.name) - GetStringNumberInt(y.name);
    }

    public static int CompareTComponentIntByName<T>(T x, T y) where T : Component
    {
        return GetStringNumberInt(x.name) - GetStringNumberInt(y.name);
    }

    /// <summary>
    /// Strips every character except digits and '.', so signs are lost: "lv-1.5x" becomes "1.5".
    /// The result must then match the number pattern, so "1.2.3" gives 0, and an empty result fails
    /// parsing and also gives 0.
    /// </summary>
    public static decimal GetStringNumberDecimal(string str)
    {
        decimal result = 0;
        if (!string.IsNullOrEmpty(str))
        {
            str = Regex.Replace(str, "[^\\d.\\d]", string.Empty);
            if (Regex.IsMatch(str, "^[+-]?\\d*[.]?\\d*$"))
            {
                decimal.TryParse(str, out result);
            }
        }
        return result;
    }

    /// <summary>
    /// Only digits and points are kept, so "a1b2" gives 12, while "1.5" fails int parsing and gives
    /// 0.
    /// </summary>
    public static int GetStringNumberInt(string str)
    {
        int result = 0;
        if (!string.IsNullOrEmpty(str))
        {
            str = Regex.Replace(str, "[^\\d.\\d]", string.Empty);
            if (Regex.IsMatch(str, "^[+-]?\\d*[.]?\\d*$"))
            {
                int.TryParse(str, out result);
            }
        }
        return result;
    }

    /// <summary>
    /// Long form of the same extraction.
    /// </summary>
    public static long GetStringNumberLong(string str)
    {
        long result = 0;
        if (!string.IsNullOrEmpty(str))
        {
            str = Regex.Replace(str, "[^\\d.\\d]", string.Empty);
            if (Regex.IsMatch(str, "^[+-]?\\d*[.]?\\d*$"))
            {
                long.TryParse(str, out result);
            }
        }
        return result;
    }

    /// <summary>
    /// Throws on null; otherwise returns the direct children sorted by the number in their names.
    /// </summary>
    public static GameObject[] GetChildrenByChildName(Transform parent)
    {
        if (parent == null)
        {
            throw new NullReferenceException("GetChildrenByChildName parent is null");
        }
        return GetChildrenByChildName(parent.gameObject);
    }

    /// <summary>
    /// Direct children ordered by the number in each name, e.g. "slot10" after "slot2". Array.Sort
    /// is not stable, so names with equal numbers keep no fixed order.
    /// </summary>
    public static GameObject[] GetChildrenByChildName(GameObject parent)
    {
        if (parent == null)
        {
            throw new NullReferenceException("GetChildrenByChildName parent is null");
        }
        GameObject[] children = GetChildrenGameObj(parent);
        Array.Sort<GameObject>(children, CompareGameObjectIntByName);
        return children;
    }

    /// <summary>
    /// Transform form of the same numeric ordering.
    /// </summary>
    public static Transform[] GetChildrenTranByChildName(Transform parent)
    {
        if (parent == null)
        {
            throw new NullReferenceException("GetChildrenByChildName parent is null");
        }
        Transform[] children = GetChildren(parent);
        Array.Sort<Transform>(children, CompareTransformIntByName);
        return children;
    }

    /// <summary>
    /// Maps each GameObject to its T. A missing component leaves null at that index, and a null
    /// array throws.
    /// </summary>
    public static T[] ConventGameObjects2Type<T>(GameObject[] gos) where T : Component
    {
        if (gos == null)
        {
            throw new NullReferenceException("ConventGameObjects2Type gos is null");
        }
        T[] comps = new T[gos.Length];
        for (int i = 0; i < comps.Length; i++)
        {
            comps[i] = gos[i].GetComponent<T>();
        }
        return comps;
    }

    /// <summary>
    /// Transform form of the same mapping, with the same null rules.
    /// </summary>
    public static T[] ConventTransforms2Type<T>(Transform[] trans) where T : Component
    {
        if (trans == null)
        {
            throw new NullReferenceException("ConventTransforms2Type trans is null");
        }
        T[] comps = new T[trans.Length];
        for (int i = 0; i < comps.Length; i++)
        {
            comps[i] = trans[i].GetComponent<T>();
        }
        return comps;
    }

    /// <summary>
    /// Iterative depth-first collection of T from each descendant of root, active or not. root's
    /// own component is not included, and results are appended to TObjects.
    /// </summary>
    public static void GetComponentsInChildrenIgnoreActive<T>(ref List<T> TObjects, GameObject root) where T : Component
    {
        Stack<GameObject> stack = new Stack<GameObject>();
        stack.Push(root);
        while (stack.Count > 0)
        {
            GameObject current = stack.Pop();
            GameObject[] children = GetChildrenGameObj(current);
            for (int i = 0; i < children.Length; i++)
            {
                T comp = children[i].GetComponent<T>();
                if (comp != null)
                {
                    TObjects.Add(comp);
                }
                if (HasChildren(children[i]))
                {
                    stack.Push(children[i]);
                }
            }
        }
    }

    /// <summary>
    /// Direct children in index order, inactive ones included.
    /// </summary>
    public static Transform[] GetChildren(Transform tran)
    {
        Transform[] children = new Transform[tran.childCount];
        for (int i = 0; i < children.Length; i++)
        {
            children[i] = tran.GetChild(i);
        }
        return children;
    }

    public static GameObject[] GetChildrenGameObj(GameObject go)
    {
        Transform tran = go.transform;
        GameObject[] children = new GameObject[tran.childCount];
        for (int i = 0; i < children.Length; i++)
        {
            children[i] = tran.GetChild(i).gameObject;
        }
        return children;
    }

    public static bool HasChildren(GameObject root)
    {
        return root.transform.childCount != 0;
    }

    public static bool HasChildren(Transform root)
    {
        return root.childCount != 0;
    }

    /// <summary>
    /// Each child is unparented before Destroy, so the parent's childCount drops at once even
    /// though play-mode destruction waits until the end of the frame. The children array is a
    /// snapshot, so unparenting does not disturb the loop.
    /// </summary>
    public static void ClearGameObjectChilds(GameObject go)
    {
        if (go == null)
        {
            Debuger.Log("ClearGameObjectChilds U Want Clear gameObject is Null");
            return;
        }
        GameObject[] children = GetChildrenGameObj(go);
        for (int i = 0; i < children.Length; i++)
        {
            children[i].transform.SetParent(null);
            if (Application.isPlaying)
            {
                UnityEngine.Object.Destroy(children[i]);
            }
            else
            {
                UnityEngine.Object.DestroyImmediate(children[i]);
            }
        }
    }

    /// <summary>
    /// Same unparent-then-destroy loop, but through Utils.Destroy, which picks Destroy or
    /// DestroyImmediate by play mode.
    /// </summary>
    public static void ClearGameObjectChilds2(GameObject go)
    {
        if (go == null)
        {
            Debuger.Log("ClearGameObjectChilds U Want Clear gameObject is Null");
            return;
        }
        GameObject[] children = GetChildrenGameObj(go);
        for (int i = 0; i < children.Length; i++)
        {
            children[i].transform.SetParent(null);
            Destroy(children[i]);
        }
    }

    /// <summary>
    /// Returns go's T, adding one when it is missing. A null go returns null instead of throwing
    /// like the RetResult form.
    /// </summary>
    public static T GetComponentIfNotExist<T>(GameObject go) where T : Component
    {
        T comp = null;
        if (go == null)
        {
            return null;
        }
        GetComponentIfNotExistRetResult<T>(go, ref comp);
        return comp;
    }

    public static T GetComponentIfNotExist<T>(Component c) where T : Component
    {
        T comp = null;
        GetComponentIfNotExistRetResult<T>(c, ref comp);
        return comp;
    }

    /// <summary>
    /// Puts the existing or newly added T into t and returns true only when it had to be added; a
    /// null component throws.
    /// </summary>
    public static bool GetComponentIfNotExistRetResult<T>(Component c, ref T t) where T : Component
    {
        if (c == null)
        {
            throw new Exception("GetComponentIfNotExistRetResult the Component you given is null !");
        }
        t = c.GetComponent<T>();
        if (t == null)
        {
            t = c.gameObject.AddComponent<T>();
            return true;
        }
        return false;
    }

    public static bool GetComponentIfNotExistRetResult<T>(GameObject go, ref T t) where T : Component
    {
        if (go == null)
        {
            throw new Exception("GetComponentIfNotExistRetResult the GameObject you given is null !");
        }
        t = go.GetComponent<T>();
        if (t == null)
        {
            t = go.AddComponent<T>();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Walks up the parents and prepends each name: a Button under Panel under Canvas gives
    /// "Canvas/Panel/Button".
    /// </summary>
    public static string GetHierarchy(GameObject obj, string spliteStr = "/")
    {
        if (obj == null)
        {
            return string.Empty;
        }
        string path = obj.name;
        while (obj.transform.parent != null)
        {
            obj = obj.transform.parent.gameObject;
            path = obj.name + spliteStr + path;
        }
        return path;
    }

    /// <summary>
    /// Path from just below root down to obj111, so root Canvas gives "Panel/Button". obj111 equal
    /// to root gives an empty string, and a root that is not an ancestor yields the full path up to
    /// the scene root.
    /// </summary>
    public static string GetHierarchyByRoot(Transform obj111, Transform root)
    {
        if (obj111 == null || obj111 == root)
        {
            return string.Empty;
        }
        Transform current = obj111;
        StringBuilder sb = new StringBuilder(current.name);
        while (true)
        {
            Transform parent = current.parent;
            if (parent == null || (root != null && root == parent))
            {
                break;
            }
            sb.Insert(0, "/");
            sb.Insert(0, parent.name);
            current = parent;
        }
        return sb.ToString();
    }

    /// <summary>
    /// In play mode a GameObject is detached before Destroy, so it leaves its parent's children at
    /// once; outside play mode DestroyImmediate runs.
    /// </summary>
    public static void Destroy(UnityEngine.Object obj)
    {
        if (obj != null)
        {
            if (Application.isPlaying)
            {
                if (obj is GameObject)
                {
                    GameObject go = obj as GameObject;
                    go.transform.SetParent(null);
                }
                UnityEngine.Object.Destroy(obj);
            }
            else
            {
                UnityEngine.Object.DestroyImmediate(obj);
            }
        }
    }

    /// <summary>
    /// In the editor, in or out of play mode, objects are destroyed immediately; in players,
    /// Destroy defers it.
    /// </summary>
    public static void DestroyImmediate(UnityEngine.Object obj)
    {
        if (obj != null)
        {
            if (Application.isEditor)
            {
                UnityEngine.Object.DestroyImmediate(obj);
            }
            else
            {
                UnityEngine.Object.Destroy(obj);
            }
        }
    }

    /// <summary>
    /// Walks up from child with child itself included, so IsChild(t, t) is true.
    /// </summary>
    public static bool IsChild(Transform parent, Transform child)
    {
        if (parent == null || child == null)
        {
            return false;
        }
        for (; child != null; child = child.parent)
        {
            if (child == parent)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Arrays implement ICollection, so table arrays from LocalDataManager can be passed here too.
    /// </summary>
    public static bool CollectionIsNullOrEmpty(ICollection l)
    {
        if (l == null)
        {
            return true;
        }
        return l.Count == 0;
    }

    public static bool CollectionIsNullOrEmptyT<T>(ICollection<T> l)
    {
        if (l == null)
        {
            return true;
        }
        return l.Count == 0;
    }

    public static bool ArrayIsNullOrEmpty(object[] objs)
    {
        if (objs == null)
        {
            return true;
        }
        return objs.Length == 0;
    }

    /// <summary>
    /// Logs "prefix [a,b,c]" at error level; a null or empty array prints "null" inside the
    /// brackets.
    /// </summary>
    public static void DebugArrT<T>(string prefix, T[] arr)
    {
        string str = prefix + " [";
        if (arr == null || arr.Length == 0)
        {
            str += "null";
        }
        else
        {
            for (int i = 0; i < arr.Length; i++)
            {
                T item = arr[i];
                str += item == null ? "null" : item.ToString();
                if (i != arr.Length - 1)
                {
                    str += ",";
                }
            }
        }
        str += "]";
        Debuger.LogError(str);
    }

    /// <summary>
    /// List form of DebugArrT with the same output shape.
    /// </summary>
    public static void DebugList<T>(string prefix, List<T> arr)
    {
        string str = prefix + " [";
        if (CollectionIsNullOrEmpty(arr))
        {
            str += "null";
        }
        else
        {
            for (int i = 0; i < arr.Count; i++)
            {
                T item = arr[i];
                str += item == null ? "null" : item.ToString();
                if (i != arr.Count - 1)
                {
                    str += ",";
                }
            }
        }
        str += "]";
        Debuger.LogError(str);
    }

    /// <summary>
    /// val / max clamped to [0, 1]: 3 of 4 gives 0.75, 5 of 4 gives 1 and negatives give 0. max 0
    /// returns 0 instead of dividing.
    /// </summary>
    public static float GetAmountBetweenZeroAndOne(int val, int max)
    {
        float amount = 0f;
        if (max != 0)
        {
            amount = Mathf.Min(1f, Mathf.Max(0f, Convert.ToSingle(val) / max));
        }
        return amount;
    }

    public static float GetAmountBetweenZeroAndOne(float val, float max)
    {
        float amount = 0f;
        if (max != 0f)
        {
            amount = Mathf.Min(1f, Mathf.Max(0f, val / max));
        }
        return amount;
    }

    /// <summary>
    /// Clamps val itself to [0, 1].
    /// </summary>
    public static float GetAmountBetweenZeroAndOne(float val)
    {
        return Mathf.Min(1f, Mathf.Max(0f, val));
    }

    /// <summary>
    /// Needs equal lengths and the same reference at each index; both arrays must be non-null.
    /// </summary>
    public static bool CheckArraySame(object[] arr1, object[] arr2)
    {
        if (arr1.Length != arr2.Length)
        {
            return false;
        }
        for (int i = 0; i < arr1.Length; i++)
        {
            if (arr1[i] != arr2[i])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Copies values in dictionary enumeration order; a null map gives null, not an empty list.
    /// </summary>
    public static List<K> ConvertDict2ListByValue<T, K>(Dictionary<T, K> map)
    {
        if (map == null)
        {
            return null;
        }
        return new List<K>(map.Values);
    }

    public static List<T> ConvertDict2ListByKey<T, K>(Dictionary<T, K> map)
    {
        if (map == null)
        {
            return null;
        }
        return new List<T>(map.Keys);
    }

    /// <summary>
    /// Split keeps empty pieces: "a##b" gives ["a", "", "b"], and an empty string gives [""]. Only
    /// null yields an empty list.
    /// </summary>
    public static List<string> ConventString2ListBySplitSign(string splitStr, char sign = '#')
    {
        if (splitStr == null)
        {
            return new List<string>();
        }
        return new List<string>(splitStr.Split(sign));
    }

    /// <summary>
    /// Tokens that fail int parsing are logged and dropped, so "1#x#3" gives [1, 3].
    /// </summary>
    public static List<int> ConventString2IntBySplitSign(string splitStr, char sign = '#')
    {
        if (string.IsNullOrEmpty(splitStr))
        {
            return new List<int>();
        }
        List<string> strList = new List<string>(splitStr.Split(sign));
        return ConventStringList2IntList(strList);
    }

    public static Vector2 CreateVector2ByListFloat(List<float> list)
    {
        if (list == null || list.Count < 2)
        {
            return Vector2.zero;
        }
        return new Vector2(list[0], list[1]);
    }

    /// <summary>
    /// Fewer than two values give Vector3.zero, exactly two give z = 0, and values past the third
    /// are ignored.
    /// </summary>
    public static Vector3 CreateVector3ByListFloat(List<float> list)
    {
        if (list == null || list.Count < 2)
        {
            return Vector3.zero;
        }
        if (list.Count == 2)
        {
            return new Vector3(list[0], list[1], 0f);
        }
        return new Vector3(list[0], list[1], list[2]);
    }

    public static List<float> ConventString2FloatBySplitSign(string splitStr, char sign = '#')
    {
        if (string.IsNullOrEmpty(splitStr))
        {
            return new List<float>();
        }
        List<string> strList = new List<string>(splitStr.Split(sign));
        return ConventStringList2FloatList(strList);
    }

    /// <summary>
    /// Returns a Vector3 through the implicit Vector2 conversion, so z is 0.
    /// </summary>
    public static Vector3 ConventString2Vector2(string splitStr, char sign = '#')
    {
        if (string.IsNullOrEmpty(splitStr))
        {
            return Vector2.zero;
        }
        List<float> list = ConventString2FloatBySplitSign(splitStr, sign);
        return CreateVector2ByListFloat(list);
    }

    public static Vector3 ConventString2Vector3(string splitStr, char sign = '#')
    {
        if (string.IsNullOrEmpty(splitStr))
        {
            return Vector3.zero;
        }
        List<float> list = ConventString2FloatBySplitSign(splitStr, sign);
        return CreateVector3ByListFloat(list);
    }

    /// <summary>
    /// Each token that fails to parse is logged and skipped, so the result can be shorter than the
    /// input.
    /// </summary>
    public static List<float> ConventStringList2FloatList(List<string> strList)
    {
        if (CollectionIsNullOrEmpty(strList))
        {
            return new List<float>();
        }
        List<float> result = new List<float>();
        for (int i = 0; i < strList.Count; i++)
        {
            string str = strList[i];
            float val = -1f;
            if (float.TryParse(str, out val))
            {
                result.Add(val);
            }
            else
            {
                Debuger.LogError(string.Format("float解析错误   {0}", str));
            }
        }
        return result;
    }

    public static List<int> ConventStringList2IntList(List<string> strList)
    {
        if (CollectionIsNullOrEmpty(strList))
        {
            return new List<int>();
        }
        List<int> result = new List<int>();
        for (int i = 0; i < strList.Count; i++)
        {
            string str = strList[i];
            int val = -1;
            if (int.TryParse(str, out val))
            {
                result.Add(val);
            }
            else
            {
                Debuger.LogError(string.Format("int解析错误   {0}", str));
            }
        }
        return result;
    }

    /// <summary>
    /// Only the upper bound is checked, so a negative index throws from the list indexer. An
    /// out-of-range index or empty list gives null.
    /// </summary>
    public static string GetListStringParamStrByIndex(List<string> paramList, int index)
    {
        if (CollectionIsNullOrEmpty(paramList) || index > paramList.Count - 1)
        {
            return null;
        }
        return paramList[index];
    }

    public static bool TryGetListStringParamStrByIndex(List<string> paramList, int index, ref string str)
    {
        if (CollectionIsNullOrEmpty(paramList) || index > paramList.Count - 1)
        {
            return false;
        }
        str = paramList[index];
        return true;
    }

    /// <summary>
    /// Returns -2 when the entry is missing or empty and -1 when it is not a float. Otherwise it
    /// stores the value scaled by ConvRate and returns 1: "2500" becomes 0.25.
    /// </summary>
    public static int TryGetListStringParamRateByIndex(List<string> paramList, int index, ref float val)
    {
        string str = GetListStringParamStrByIndex(paramList, index);
        if (string.IsNullOrEmpty(str))
        {
            return -2;
        }
        if (!float.TryParse(str, out val))
        {
            return -1;
        }
        val = ConvRate(val);
        return 1;
    }

    public static bool TryGetListIntParamIntByIndex(List<int> paramList, int index, ref int val)
    {
        if (CollectionIsNullOrEmpty(paramList) || index > paramList.Count - 1)
        {
            return false;
        }
        val = paramList[index];
        return true;
    }

    /// <summary>
    /// Reads an int entry and scales it by 1/10000, so 5000 gives 0.5.
    /// </summary>
    public static bool TryGetListIntParam2FloatRateByIndex(List<int> paramList, int index, ref float val)
    {
        int intVal = 0;
        if (TryGetListIntParamIntByIndex(paramList, index, ref intVal))
        {
            val = ConvRate(intVal);
            return true;
        }
        return false;
    }

    /// <summary>
    /// An out-of-range index or empty array sets val to default(T) and returns false.
    /// </summary>
    public static bool TryGetArrayTParamTByIndex<T>(T[] paramList, int index, out T val)
    {
        if (CollectionIsNullOrEmpty(paramList) || index > paramList.Length - 1)
        {
            val = default(T);
            return false;
        }
        val = paramList[index];
        return true;
    }

    /// <summary>
    /// Leaves val untouched when the entry is missing or is not an int.
    /// </summary>
    public static bool TryGetListStringParamIntByIndex(List<string> paramList, int index, ref int val)
    {
        if (CollectionIsNullOrEmpty(paramList) || index > paramList.Count - 1)
        {
            return false;
        }
        int parsed = 0;
        if (!int.TryParse(paramList[index], out parsed))
        {
            return false;
        }
        val = parsed;
        return true;
    }

    /// <summary>
    /// Rates are stored as integers over 10000: 10000 gives 1.0 and 250 gives 0.025.
    /// </summary>
    public static float ConvRate(int rate)
    {
        return rate * 0.0001f;
    }

    public static float ConvRate(float rate)
    {
        return rate * 0.0001f;
    }

    /// <summary>
    /// Non-numeric strings parse as 0 and give 0.
    /// </summary>
    public static float ConvRate(string rate)
    {
        int val = 0;
        int.TryParse(rate, out val);
        return ConvRate(val);
    }

    /// <summary>
    /// Whole seconds since the Unix epoch from the UTC clock. 10^7 ticks make one second here, and
    /// 10^4 ticks one millisecond in the next method.
    /// </summary>
    public static long ClientNowSeconds()
    {
        return (DateTime.UtcNow.Ticks - epoch) / 10000000L;
    }

    public static long ClientNowMillSeconds()
    {
        return (DateTime.UtcNow.Ticks - epoch) / 10000L;
    }

    #region 时间


    #region 时间格式

    /// <summary>
    /// 代表小时格式标志位
    /// </summary>
    const byte BIT_HOUR = (1 << 2);
    /// <summary>
    /// 代表分钟格式标志位
    /// </summary>
    const byte BIT_MINUTE = (1 << 1);

    /// <summary>
    /// 代表秒格式标志位
    /// </summary>
    const byte BIT_SECOND = (1 << 0);

    /// <summary>
    /// 格式化TimeSpan格式
    /// eg:TimeSpan.TotalHours = 1,TimeSpan.TotalMinutes = 2,TimeSpan.TotalSeconds = 3
    /// d=xx天xx小时xx分 ooo = 0000 = 7
    /// b=xx小时xx分xx秒 xoo = 0011 = 3
    /// a=xx分xx秒       xxo = 0001 = 1
    /// c=xx小时xx秒     oxx = 0100 = 4
    /// </summary>
    public const byte TIME_FORMAT_OOO = (BIT_HOUR | BIT_MINUTE | BIT_SECOND);
    /// <summary>
    /// Numeric values of the masks: XOO 3, XXO 1, OXX 4, XOX 2, OOX 6, OXO 5, XXX 0. GetTimeFormat
    /// builds these from a TimeSpan, and GetDayHourMinTime reuses them for day, hour and minute.
    /// </summary>
    public const byte TIME_FORMAT_XOO = (BIT_MINUTE | BIT_SECOND);
    public const byte TIME_FORMAT_XXO = (BIT_SECOND);
    public const byte TIME_FORMAT_OXX = (BIT_HOUR);
    public const byte TIME_FORMAT_XOX = (BIT_MINUTE);
    public const byte TIME_FORMAT_OOX = (BIT_HOUR | BIT_MINUTE);
    public const byte TIME_FORMAT_OXO = (BIT_HOUR | BIT_SECOND);
    public const byte TIME_FORMAT_XXX = (0);
    //时间格式
    public const string str_yyyy_MM_dd_HH_mm = @"yyyy-MM-dd HH:mm";
    public const string str_yyyy_MM_dd = "yyyy-MM-dd";
    public const string str_yyyy_MM_dd_HH_mm_ss = @"yyyy-MM-dd HH:mm:ss";
    public const string str_time_stamp_HH_mm_ss = "HH:mm:ss";
    public const string commontimedefaulttime = "00:00:00";
    /// <summary>
    /// "{0:00}" pads each field to two digits, so 3, 5 and 7 give "03:05:07"; hours above 99 simply
    /// widen.
    /// </summary>
    public const string commontimeformatenglishcountdown = "{0:00}:{1:00}:{2:00}";
    public const string commontimeformatenglishcountdown_min = "{0:00}:{1:00}";
    public const string commontimeformatenglishcountdown_no_second = "{0}:{1:00}";
    /// <summary>
    /// 使用时间时间格式枚举
    /// </summary>
    public enum TIME_FORMAT_STYLE : byte
    {
        CHINA_COUNT_DOWN = 0,//给出相隔秒数输出：xx时xx分xx秒，如果之前为0则省略，到"xx秒"
        CHINA_SHOW_TIME = 1,//给出相隔秒数输出：xx分xx秒,如果之前为0则省略2个冒号，固定2位输出,不够补0
        ENGLISH_COUNT_DOWN = 2,//xx:xx:xx之前为0也输出,固定2位输出,不够补0
        AUTO_ENGLISH_COUNT_DOWN = 3,//自动省略转换,如果小时大于0,则...,如果小时等于0,则不输出小时为啥:
        CHINA_MINUTE_FENZHONG = 4,//xx小时xx分钟xx秒，如果最初素组和小时为0则都省略,只输出秒
        yyyy_MM_dd_HH_mm = 5,//固定输出2014-11-07 14:32
        yyyy_MM_dd = 6,//固定输出2014-11-07
        DAY_HOUR_MIN_CHINA = 7,//xx天xx小时xx分，如果之前为0则省略，只能识别到天
        str_yyyy_MM_dd_HH_mm_ss = 8,//固定输出2014-11-07   14:32:53
        timestamp_get_china_yyyy_MM_dd = 9,
        timestamp_get_HH_dot_mm_dot_ss = 10//输出 14:32:53
    }
    #endregion
    #region 解析
    /// <summary>
    /// Java milliseconds become ticks and are offset by STANDARD_JAVA_UTC_TIME_TICKS, which lies
    /// 288,000,000,000 ticks (8 hours) past the Unix epoch's 621355968000000000. javaTime 0
    /// therefore reads as 08:00 on the epoch day.
    /// </summary>
    public static long JavaTimeToCSharpTime(long javaTime)
    {
        return ConvertMS2CSharpTicks(javaTime) + STANDARD_JAVA_UTC_TIME_TICKS;
    }
    /// <summary>
    /// TimeSpan.TicksPerMillisecond is 10000, so 1500 ms becomes 15,000,000 ticks.
    /// </summary>
    static long ConvertMS2CSharpTicks(long serverTime)
    {
        return serverTime * TimeSpan.TicksPerMillisecond;
    }
    /// <summary>
    /// Formats seconds as days, hours and minutes, reusing the hour/minute/second mask bits for
    /// day/hour/minute. 90061 seconds is 25 hours, so day 1, hours 1, minute 1, mask 7, and all
    /// three parts print. Seconds are dropped, and negatives count as 0.
    /// </summary>
    static string GetDayHourMinTime(long serverTime)
    {
        if (serverTime < 0)
            serverTime = 0;
        long hours;
        long day;
        long minu;
        hours = serverTime / 3600;
        day = hours / 24;
        hours = serverTime / 3600 - day * 24;
        minu = (serverTime / 60) % 60;
        byte fm = 0;
        if (day != 0)
        {
            fm |= TIME_FORMAT_OXX;
        }
        if (hours != 0)
        {
            fm |= TIME_FORMAT_XOX;
        }
        if (minu != 0)
        {
            fm |= TIME_FORMAT_XXO;
        }
        StringBuilder sb = new StringBuilder();
        switch (fm)
        {
            // Day and minute without an hour still prints the zero hour between them.
            case (TIME_FORMAT_OXO):
            case (TIME_FORMAT_OOO): sb.AppendFormat(commontimeformatd(), day); sb.AppendFormat(commontimeformath(), hours); sb.AppendFormat(commontimeformatm(), minu); break;
            case (TIME_FORMAT_OXX): sb.AppendFormat(commontimeformatd(), day); break;
            case (TIME_FORMAT_XOO): sb.AppendFormat(commontimeformath(), hours); sb.AppendFormat(commontimeformatm(), minu); break;
            // Under a minute nothing is set, and the text still reads "0" minutes.
            case (TIME_FORMAT_XXX):
            case (TIME_FORMAT_XXO): sb.AppendFormat(commontimeformatm(), minu); break;
            case (TIME_FORMAT_XOX): sb.AppendFormat(commontimeformath(), hours); break;
            case (TIME_FORMAT_OOX)://日时
                sb.AppendFormat(commontimeformatd(), day); sb.AppendFormat(commontimeformath(), hours); break;
        }
        return sb.ToString();

    }
    /// <summary>
    /// Floors total hours so whole days fold in: 26 hours 5 minutes gives 26, not 2.
    /// </summary>
    private static int GetTimeSpanIntHours(TimeSpan span)//得余下的小时数
    {
        return Convert.ToInt32(System.Math.Floor(span.TotalHours));
    }
    /// <summary>
    /// lTime is in ticks (100 ns units), added to the epoch converted to local time.
    /// </summary>
    public static System.DateTime GetTime(long lTime)
    {
        DateTime dt1970 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        TimeSpan timeSpan = new TimeSpan(lTime);
        return dt1970.Add(timeSpan);
    }
    /// <summary>
    /// Sets bit 4 when the whole-hour count is non-zero, bit 2 for minutes and bit 1 for seconds;
    /// 3605 seconds gives 4 | 1 = 5.
    /// </summary>
    private static byte GetTimeFormat(TimeSpan span)//得一个时间格式掩码用于结构转义成字符串
    {
        byte fm = 0;
        if (GetTimeSpanIntHours(span) != 0)
        {
            fm |= TIME_FORMAT_OXX;
        }
        if (span.Minutes != 0)
        {
            fm |= TIME_FORMAT_XOX;
        }
        if (span.Seconds != 0)
        {
            fm |= TIME_FORMAT_XXO;
        }
        return fm;
    }
    /// <summary>
    /// These helpers each return "{0}" followed by the localized text of a fixed key and serve as
    /// AppendFormat patterns in the duration formatters; 100, 101, 102, 103 and 924 are the keys.
    /// </summary>
    public static string commontimeformatd()
    {
        return "{0}" + SLanguageChMgr.Instance.GetLanguageChValBykey(100);
    }
    public static string commontimeformath()
    {
        return "{0}" + SLanguageChMgr.Instance.GetLanguageChValBykey(101);
    }
    public static string commontimeformatm()
    {
        return "{0}" + SLanguageChMgr.Instance.GetLanguageChValBykey(102);
    }
    public static string commontimeformats()
    {
        return "{0}" + SLanguageChMgr.Instance.GetLanguageChValBykey(103);
    }
    public static string commontimeformatcm()
    {
        return "{0}" + SLanguageChMgr.Instance.GetLanguageChValBykey(924);
    }

    /// <summary>
    /// Converts seconds to milliseconds for GetTimeStr, widening to long before the multiply.
    /// </summary>
    public static string GetTimeStrSeconds(int serverTime, TIME_FORMAT_STYLE style)
    {
        return GetTimeStr(serverTime * 1000L, style);
    }

    /// <summary>
    /// serverTime is in milliseconds. Countdown styles read it as a duration, and the date styles
    /// read it as a Java timestamp. DAY_HOUR_MIN_CHINA converts it to seconds for
    /// GetDayHourMinTime.
    /// </summary>
    public static string GetTimeStr(long serverTime, TIME_FORMAT_STYLE style)
    {
        // The five countdown styles go to GetTimeStrOld as a TimeSpan. The date styles build a
        // UTC-kind DateTime from UTC+8 ticks, so the printed clock is UTC+8 whatever the device
        // zone.
        switch (style)
        {
            case TIME_FORMAT_STYLE.CHINA_COUNT_DOWN:
            case TIME_FORMAT_STYLE.CHINA_SHOW_TIME:
            case TIME_FORMAT_STYLE.ENGLISH_COUNT_DOWN:
            case TIME_FORMAT_STYLE.AUTO_ENGLISH_COUNT_DOWN:
            case TIME_FORMAT_STYLE.CHINA_MINUTE_FENZHONG:
                {
                    TimeSpan b = TimeSpan.FromMilliseconds(serverTime);
                    return GetTimeStrOld(b, style);
                }
            case TIME_FORMAT_STYLE.yyyy_MM_dd_HH_mm:
                {
                    DateTime dateTime = new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc);
                    return dateTime.ToString(Utils.str_yyyy_MM_dd_HH_mm);
                }
            case TIME_FORMAT_STYLE.yyyy_MM_dd:
                {
                    DateTime dateTime = new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc);
                    return dateTime.ToString(Utils.str_yyyy_MM_dd);
                }
            case TIME_FORMAT_STYLE.DAY_HOUR_MIN_CHINA:
                {
                    return GetDayHourMinTime(serverTime / 1000);
                }
            case TIME_FORMAT_STYLE.str_yyyy_MM_dd_HH_mm_ss:
                {
                    DateTime dateTime = new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc);
                    return dateTime.ToString(Utils.str_yyyy_MM_dd_HH_mm_ss);
                }
            case TIME_FORMAT_STYLE.timestamp_get_china_yyyy_MM_dd:
                {
                    DateTime dateTime = new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc);
                    string fmt = string.Format("yyyy/MM/dd");
                    return dateTime.ToString(fmt);
                }
            case TIME_FORMAT_STYLE.timestamp_get_HH_dot_mm_dot_ss:
                {
                    DateTime dateTime = new DateTime(JavaTimeToCSharpTime(serverTime), DateTimeKind.Utc);
                    return dateTime.ToString(Utils.str_time_stamp_HH_mm_ss);
                }
            // Unknown styles throw rather than returning an empty string.
            default: throw new ArgumentException("GetTimeStr : no style with : " + style);
        }
    }
    /// <summary>
    /// Builds the text from the mask of non-zero hour, minute and second parts. CHINA_COUNT_DOWN
    /// prints all three whenever hours are present (3605 s gives 1 h 0 m 5 s). CHINA_SHOW_TIME and
    /// CHINA_MINUTE_FENZHONG print the parts present, but keep a zero middle part when both
    /// neighbours are set. The English styles print fixed two-digit fields.
    /// </summary>
    public static string GetTimeStrOld(TimeSpan span, TIME_FORMAT_STYLE style)
    {
        byte fm = GetTimeFormat(span);

        StringBuilder sb = new StringBuilder(20);

        switch (style)
        {
            // This style uses the key-924 minute word instead of key 102.
            case TIME_FORMAT_STYLE.CHINA_MINUTE_FENZHONG:
                switch (fm)
                {
                    case (TIME_FORMAT_OXO):
                    case (TIME_FORMAT_OOO):
                        sb.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        sb.AppendFormat(Utils.commontimeformatcm(), span.Minutes);
                        sb.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case (TIME_FORMAT_OXX):
                        sb.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        break;
                    case (TIME_FORMAT_XOO):
                        sb.AppendFormat(Utils.commontimeformatcm(), span.Minutes);
                        sb.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case (TIME_FORMAT_XXX):
                    case (TIME_FORMAT_XXO):
                        sb.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case (TIME_FORMAT_XOX):
                        sb.AppendFormat(Utils.commontimeformatcm(), span.Minutes);
                        break;
                    case (TIME_FORMAT_OOX):
                        sb.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        sb.AppendFormat(Utils.commontimeformatcm(), span.Minutes);
                        break;
                }
                break;
            case TIME_FORMAT_STYLE.CHINA_COUNT_DOWN:
                switch (fm)
                {
                    case (TIME_FORMAT_OOX):
                    case (TIME_FORMAT_OXX):
                    case (TIME_FORMAT_OXO):
                    case (TIME_FORMAT_OOO):
                        sb.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        sb.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        sb.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case (TIME_FORMAT_XOX):
                    case (TIME_FORMAT_XOO):
                        sb.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        sb.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case (TIME_FORMAT_XXO):
                    case (TIME_FORMAT_XXX):
                        sb.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                }
                break;

            case TIME_FORMAT_STYLE.CHINA_SHOW_TIME:
                switch (fm)
                {
                    case (TIME_FORMAT_OXO):
                    case (TIME_FORMAT_OOO):
                        sb.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        sb.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        sb.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case (TIME_FORMAT_OXX):
                        sb.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        break;
                    case (TIME_FORMAT_XOO):
                        sb.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        sb.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case (TIME_FORMAT_XXX):
                    case (TIME_FORMAT_XXO):
                        sb.AppendFormat(Utils.commontimeformats(), span.Seconds);
                        break;
                    case (TIME_FORMAT_XOX):
                        sb.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        break;
                    case (TIME_FORMAT_OOX):
                        sb.AppendFormat(Utils.commontimeformath(), GetTimeSpanIntHours(span));
                        sb.AppendFormat(Utils.commontimeformatm(), span.Minutes);
                        break;
                }
                break;
            case TIME_FORMAT_STYLE.ENGLISH_COUNT_DOWN:
                sb.AppendFormat(Utils.commontimeformatenglishcountdown, GetTimeSpanIntHours(span), span.Minutes, span.Seconds);
                break;
            // Drops the hour field only when it is zero: 125 s gives "02:05" and 3725 s gives
            // "01:02:05".
            case TIME_FORMAT_STYLE.AUTO_ENGLISH_COUNT_DOWN:
                int hours = GetTimeSpanIntHours(span);
                if (hours <= 0)
                {
                    sb.AppendFormat(Utils.commontimeformatenglishcountdown_min, span.Minutes, span.Seconds);
                }
                else
                {
                    sb.AppendFormat(Utils.commontimeformatenglishcountdown, GetTimeSpanIntHours(span), span.Minutes, span.Seconds);
                }
                break;
            default:
                throw new ArgumentOutOfRangeException("NO TIME_FORMAT_STYLE!");
        }

        return sb.ToString();
    }
    #endregion

    /// <summary>
    /// 计算最大值最小值
    /// </summary>
    /// <param name="count"></param>
    /// <param name="max"></param>
    /// <param name="min"></param>
    public static void GetMaxAndMin(int count, ref int max, ref int min)
    {
        // Ignores non-positive counts, and a min of 0 counts as not yet set: starting from max 0
        // and min 0, feeding 5, 3 and 8 leaves max 8 and min 3.
        if (count > 0)
        {
            if (count > max)
            {
                max = count;
            }
            if (count < min || min == 0)
            {
                min = count;
            }
        }
    }
    #endregion

    /// <summary>
    /// 动态加载英雄icon
    /// </summary>
    /// <returns>The hero dynamic icon.</returns>
    public static GameObject GetHeroDynamicIcon(GameObject _parent, string _iconName, float _scale = 1f)
    {
        // Loads a UI object by icon name, parents it under _parent at the local origin, scales it
        // uniformly by _scale and renames it to the icon name. A failed load returns null and
        // changes nothing.
        GameObject heroDyGo = Singleton<AssetResourcesMgr>.Instance.LoadUIGameObject(_iconName, true, true);
        if (heroDyGo != null)
        {
            heroDyGo.transform.SetParent(_parent.transform);
            heroDyGo.GetComponent<RectTransform>().localPosition = Vector3.zero;
            heroDyGo.transform.localScale = Vector3.one;
            // Scale is reset to one first, so _scale sets the final scale rather than multiplying
            // the loaded one.
            heroDyGo.transform.localScale *= _scale;
            heroDyGo.name = _iconName;
            heroDyGo.SetActive(true);
        }
        return heroDyGo;
    }

    /// <summary>
    /// 动态加载英雄icon
    /// </summary>
    /// <returns>The hero dynamic icon.</returns>
    public static GameObject GetHeroDynamicIcon(GameObject _parent, string _iconName, bool autoUnload, float _scale = 1f)
    {
        // Same as the overload above, passing the autoUnload flag through instead of true.
        GameObject heroDyGo = Singleton<AssetResourcesMgr>.Instance.LoadUIGameObject(_iconName, true, autoUnload);
        if (heroDyGo != null)
        {
            heroDyGo.transform.SetParent(_parent.transform);
            heroDyGo.GetComponent<RectTransform>().localPosition = Vector3.zero;
            heroDyGo.transform.localScale = Vector3.one;
            heroDyGo.transform.localScale *= _scale;
            heroDyGo.name = _iconName;
            heroDyGo.SetActive(true);
        }
        return heroDyGo;
    }

    /// <summary>
    /// 卸载
    /// </summary>
    public static void UnloadUIGo(string _iconName)
    {
        // Releases the asset bundle loaded for this icon name.
        Singleton<AssetResourcesMgr>.Instance.UnloadModleAB(_iconName);
    }

    /// <summary>
    /// 动态改变spine动作
    /// </summary>
    /// <param name="_skeleton_graphic">骨骼组件.</param>
    /// <param name="_anim_name">动作名字.</param>
    public static void SetHeroDynamicSpineAnimation(GameObject _skeleton_graphic, string _anim_name)
    {
        // Sets the animation only when the skeleton data has a clip with that exact name, on track
        // 0 and looping; otherwise it logs and the current animation keeps playing.
        SkeletonGraphic graphic = _skeleton_graphic.GetComponent<SkeletonGraphic>();
        Spine.AnimationState state = graphic.AnimationState;
        Spine.Animation[] animations = graphic.Skeleton.data.animations.Items;
        for (int i = 0; i < animations.Length; i++)
        {
            if (animations[i].name == _anim_name)
            {
                state.SetAnimation(0, _anim_name, true);
                return;
            }
        }
        Debuger.Log(string.Format("SetHeroDynamicSpineIcon change anim error:{0}", _anim_name));
    }

    /// <summary>
    /// 获取副本最大费用和最小费用
    /// </summary>
    /// <param name="_fightId">副本ID.</param>
    /// <param name="_type">副本类型.</param>
    public static void GetMaxCostAndMinCostWithType(int _fightId, int _type, ref int _min_cost, ref int _maxCost)
    {
        // A fight-manual row supplies min_cost, and its max_cost caps the player's CostLimit
        // unless max_cost is 1, in which case CostLimit is used; CostLimit 20 and max_cost 15 give
        // max 15. Without a row, max is CostLimit and min comes from the first arena row when
        // _type is 3, else 0.
        SCFightManualTR fmTR = SFightManualMgr.Instance.GetFightManualById(_fightId);
        if (fmTR != null)
        {
            if (fmTR.max_cost != 1)
            {
                _maxCost = SimpleSingleton<PlayerInfoManager>.Instance.CostLimit > fmTR.max_cost ? fmTR.max_cost : SimpleSingleton<PlayerInfoManager>.Instance.CostLimit;//修改结算选择费用的时候的最大费用
            }
            else
            {
                _maxCost = SimpleSingleton<PlayerInfoManager>.Instance.CostLimit;
            }
            _min_cost = fmTR.min_cost;
        }
        else
        {
            _maxCost = SimpleSingleton<PlayerInfoManager>.Instance.CostLimit;
            if (_type == 3)
            {
                SCArenaTR[] tables = (SCArenaTR[])LocalDataManager.getInstance().GetDataList(typeof(SCArenaTR));
                if (tables != null && tables.Length > 0)
                {
                    _min_cost = tables[0].cost_min;
                }
                else
                {
                    _min_cost = 0;
                }
            }
            else
            {
                _min_cost = 0;
            }
        }
    }

    /// <summary>
    /// 复制实体
    /// </summary>
    /// <param name="copyObj">Copy object.</param>
    public static GameObject CopyGameObject(GameObject copyObj)
    {
        // Plain Instantiate, so the clone has no parent.
        GameObject _copyObj = GameObject.Instantiate(copyObj);
        return _copyObj;
    }

    /// <summary>
    /// 获取玩家头像
    /// </summary>
    /// <returns>The player icon prefab.</returns>
    /// <param name="_parent">Parent.</param>
    /// <param name="_iconId">Icon identifier.</param>
    /// <param name="_frameId">Frame identifier.</param>
    /// <param name="_callback">Callback.</param>
    public static GameObject GetPlayerIconPrefab(GameObject _parent, int _iconId, int _frameId, System.Action _callback, int _lv = 0, bool isShowLv = false)
    {
        // Instantiates the shared icon prefab under _parent and scales it so its width matches the
        // parent's; a parent 100 wide and a prefab 200 wide give scale 0.5. Avatar and frame
        // sprites come from GetPlayerIcon, and the level badge shows only when isShowLv is set.
        string resName = "Prefabs/UI/MainCity/IconPrefab";
        GameObject resObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(resName, true);
        GameObject playerIconPrefab = GameObject.Instantiate(resObj) as GameObject;
        playerIconPrefab.gameObject.SetActive(false);
        playerIconPrefab.transform.SetParent(_parent.transform);
        RectTransform playerIconRect = playerIconPrefab.GetComponent<RectTransform>();

        //修改大小为父级大小
        playerIconRect.localScale = Vector3.one;
        float _parCWidth = _parent.transform.GetComponent<RectTransform>().sizeDelta.x;
        float _scaleNum = _parCWidth / playerIconRect.sizeDelta.x;
        playerIconRect.localScale *= _scaleNum;


        playerIconPrefab.SetActive(true);
        playerIconRect.anchoredPosition3D = Vector3.zero;
        Image iconImg = playerIconPrefab.transform.Find("ImageMask/IconImage").GetComponent<Image>();
        iconImg.sprite = (Sprite)GetPlayerIcon(2, 1, _iconId);
        Image frameImg = playerIconPrefab.transform.Find("IconBoxImage").GetComponent<Image>();
        frameImg.sprite = (Sprite)GetPlayerIcon(2, 2, _frameId);
        if (_callback != null)
        {
            // Replacing the click event drops any listeners the prefab carried before _callback is
            // added.
            iconImg.GetComponent<Button>().onClick = new Button.ButtonClickedEvent();
            iconImg.GetComponent<Button>().onClick.AddListener(() =>
            {
                _callback();
            });
        }
        GameObject lvObj = playerIconPrefab.transform.Find("lv").gameObject;
        if (isShowLv)
        {
            lvObj.SetActive(true);
            lvObj.transform.Find("Text").GetComponent<Text>().text = _lv.ToString();
        }
        else
        {
            lvObj.SetActive(false);
        }
        return playerIconPrefab;
    }


    /// <summary>
    /// strOrSpr: 1 返回字符串, 2 返回Sprite; iconOrFrame: 1 头像, 2 头像框
    /// </summary>
    public static object GetPlayerIcon(int strOrSpr, int iconOrFrame, int _id)
    {
        // Both branches read the head column of the head table. A known id returns its name or
        // sprite. An unknown id falls back to "i_h3_41" for avatars, given as an empty string in
        // name mode, or to "i_txk_0" for frames. Loaded sprite names are announced through
        // ADD_WIN_LOADED_SPRITE_TO_RECORD; other mode values return null.
        if (iconOrFrame == 1)
        {
            SCHeadTR local_table = (SCHeadTR)LocalDataManager.getInstance().GetDataById(_id, typeof(SCHeadTR));
            if (local_table != null)
            {
                if (strOrSpr == 1)
                {
                    return local_table.head;
                }
                else if (strOrSpr == 2)
                {
                    FacadeManager.Instance.SendNotification(NotificationType.ADD_WIN_LOADED_SPRITE_TO_RECORD, local_table.head);
                    return Utils.LoadSprite(@local_table.head, null, false);
                }
            }
            if (strOrSpr == 1)
            {
                FacadeManager.Instance.SendNotification(NotificationType.ADD_WIN_LOADED_SPRITE_TO_RECORD, "i_h3_41");
                return string.Empty;
            }
            else if (strOrSpr == 2)
            {
                FacadeManager.Instance.SendNotification(NotificationType.ADD_WIN_LOADED_SPRITE_TO_RECORD, "i_h3_41");
                return Utils.LoadSprite("i_h3_41", null, false);//找不到以默认图
            }
        }
        else if (iconOrFrame == 2)
        {
            SCHeadTR local_table = (SCHeadTR)LocalDataManager.getInstance().GetDataById(_id, typeof(SCHeadTR));
            if (local_table != null)
            {
                if (strOrSpr == 1)
                {
                    FacadeManager.Instance.SendNotification(NotificationType.ADD_WIN_LOADED_SPRITE_TO_RECORD, local_table.head);
                    return local_table.head;
                }
                else if (strOrSpr == 2)
                {
                    FacadeManager.Instance.SendNotification(NotificationType.ADD_WIN_LOADED_SPRITE_TO_RECORD, local_table.head);
                    return Utils.LoadSprite(@local_table.head, null, false);
                }
            }
            if (strOrSpr == 1)
            {
                FacadeManager.Instance.SendNotification(NotificationType.ADD_WIN_LOADED_SPRITE_TO_RECORD, "i_txk_0");
                return "i_txk_0";//找不到以默认图
            }
            else if (strOrSpr == 2)
            {
                FacadeManager.Instance.SendNotification(NotificationType.ADD_WIN_LOADED_SPRITE_TO_RECORD, "i_txk_0");
                return Utils.LoadSprite("i_txk_0", null, false);//找不到以默认图
            }
        }
        return null;
    }


    /// <summary>
    /// 创建引导触发器
    /// </summary>
    /// <param name="_soleTag">Sole tag.</param>
    public static void CreateGuideTrigger(string _soleTag)
    {
        // Creates a bare object named after the tag, marks its UIGuideSoleTag as already finished
        // and registers it with GuideMonitorAddSoleTag.
        GameObject triggerGo = new GameObject();
        triggerGo.name = _soleTag;
        UIGuideSoleTag soleTag = triggerGo.AddComponent<UIGuideSoleTag>();
        soleTag.sole_tag_id = _soleTag;
        soleTag.isExecuteFinish = true;
        GuideMonitorAddSoleTag.Add(soleTag);
    }

    /// <summary>
    /// 产生周围圆的随机点
    /// </summary>
    /// <param name="center">原点</param>
    /// <param name="R">半径</param>
    /// <param name="section">角度区间。例如0-30,12等分</param>
    /// <returns></returns>
    public static Vector3 RandomPointCycle(Vector3 center, float R, List<float> section)
    {
        // Picks a stored angle, places a point R along it around Y from center, and removes the
        // angle so later calls pick another one. An empty list logs and returns Vector3.zero.
        if (section.Count <= 0)
        {
            Debuger.LogError("随机点的个数超出12");
            return Vector3.zero;
        }
        int index = UnityEngine.Random.Range(0, section.Count - 1);
        Quaternion rotQua = Quaternion.Euler(0f, section[index], 0f);
        // Quaternion.Euler(0, a, 0) rotates (R, 0, 0) about Y; a = 90 gives (0, 0, -R) from
        // center.
        Vector3 _point = rotQua * new Vector3(R, 0f, 0f) + center;
        section.RemoveAt(index);
        return _point;
    }
    /// <summary>
    /// 获取角色周围+随机点
    /// </summary>
    /// <param name="center">原点</param>
    /// <param name="Count">获取多少随机点</param>
    /// <returns></returns>
    public static List<Vector3> RandomBattleDropPoints(Vector3 center, int Count)
    {
        // Offers 12 angles 30° apart, each point at a random radius from 0.5 to 1, so up to 12
        // points have distinct angles. Once the angles are used up, each further point is
        // Vector3.zero.
        List<Vector3> list = new List<Vector3>();
        List<float> section = new List<float>();
        for (int i = 0; i < 12; i++)
        {
            section.Add(i * 30);
        }
        for (int i = 0; i < Count; i++)
        {
            float R = UnityEngine.Random.Range(0.5f, 1f);
            Vector3 _point = RandomPointCycle(center, R, section);
            list.Add(_point);
        }
        return list;
    }


    /// <summary>
    /// Returns the whole file as text, or an empty string with an error log when the path does not
    /// exist.
    /// </summary>
    public static string ReadFile(string _path)
    {
        string str = string.Empty;
        if (File.Exists(_path))
        {
            StreamReader reader = new StreamReader(_path);
            str = reader.ReadToEnd();
            reader.Close();
        }
        else
        {
            Debuger.LogError(string.Format("不存在文件  path = {0}", _path));
        }
        return str;
    }


    /// <summary>
    /// 获取当前品质和等级升级所需金币
    /// </summary>
    /// <returns>The quality star level.</returns>
    public static int CurQuaStarGetGoldExp(int curQua, int curLv)
    {
        // Cost of the first exp-table row matching both quality and level; 0 when nothing matches.
        SCYaofuExpTR[] yaofuExpTR = (SCYaofuExpTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuExpTR));
        if (CollectionIsNullOrEmpty(yaofuExpTR))
        {
            return 0;
        }
        for (int i = 0; i < yaofuExpTR.Length; i++)
        {
            if (curQua != yaofuExpTR[i].quality)
            {
                continue;
            }
            if (curLv != yaofuExpTR[i].level)
            {
                continue;
            }
            return yaofuExpTR[i].cost_gold;
        }
        return 0;
    }

    /// <summary>
    /// 获取当前品质和星级可以升的最大等级
    /// </summary>
    /// <param name="curQua">Current qua.</param>
    /// <param name="curStat">Current stat.</param>
    public static int CurQuaStarGetMaxLv(int curQua, int curStat, int _yaofuId = 0, int _yfRebirth = 0)
    {
        // Quality 6 and up with a rebirth count reads level_up from the rebirth row for that id
        // and rebirth. Otherwise it reads max_level from the limit-break row for quality and star.
        // Misses return 0.
        if (curQua >= 6 && _yfRebirth > 0)
        {
            SCYaofuRebirthTR[] yfRebirthTrs = (SCYaofuRebirthTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuRebirthTR));
            if (CollectionIsNullOrEmpty(yfRebirthTrs))
            {
                return 0;
            }
            for (int i = 0; i < yfRebirthTrs.Length; i++)
            {
                if (_yaofuId != yfRebirthTrs[i].yaofu_id)
                {
                    continue;
                }
                if (_yfRebirth != yfRebirthTrs[i].rebirth)
                {
                    continue;
                }
                return yfRebirthTrs[i].level_up;
            }
            return 0;
        }
        else
        {
            SCYaofuLimitbreakTR[] yaofuLimitBreakTRs = (SCYaofuLimitbreakTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuLimitbreakTR));
            if (CollectionIsNullOrEmpty(yaofuLimitBreakTRs))
            {
                return 0;
            }
            for (int i = 0; i < yaofuLimitBreakTRs.Length; i++)
            {
                if (curQua != yaofuLimitBreakTRs[i].quality)
                {
                    continue;
                }
                if (curStat != yaofuLimitBreakTRs[i].star)
                {
                    continue;
                }
                return yaofuLimitBreakTRs[i].max_level;
            }
            return 0;
        }
    }

    /// <summary>
    /// 获取品质 获取当前等级升级所需要的经验
    /// </summary>
    /// <returns>The quality get need exp.</returns>
    /// <param name="curQua">Current qua.</param>
    /// <param name="curLv">Current lv.</param>
    public static int CurQuaStarGetNeedExp(int curQua, int curLv)
    {
        // need_exp of the first row matching quality and level, else 0.
        SCYaofuExpTR[] yaofuExpTR = (SCYaofuExpTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuExpTR));
        if (CollectionIsNullOrEmpty(yaofuExpTR))
        {
            return 0;
        }
        for (int i = 0; i < yaofuExpTR.Length; i++)
        {
            if (curQua != yaofuExpTR[i].quality)
            {
                continue;
            }
            if (curLv != yaofuExpTR[i].level)
            {
                continue;
            }
            return yaofuExpTR[i].need_exp;
        }
        return 0;
    }
    /// <summary>
    /// Cubic in level with coefficients from the first four entries: [1, 2, 3, 4] at level 2 gives
    /// 8 + 8 + 6 + 4 = 26. Fewer than four entries give 0, and a non-numeric coefficient throws.
    /// </summary>
    public static float yaofuProVal(string[] vals, int yfLv)
    {
        float val = 0;
        if (vals.Length >= 4)
        {
            val = int.Parse(vals[0]) * Mathf.Pow(yfLv, 3) + int.Parse(vals[1]) * Mathf.Pow(yfLv, 2) + int.Parse(vals[2]) * yfLv + int.Parse(vals[3]);
        }
        return val;
    }

    /// <summary>
    /// 获取节日商店类型icon
    /// </summary>
    /// <returns>The fiesta shop icon by type.</returns>
    public static string GetFiestaShopIconByType(int _type)
    {
        // Types 2 and 3 share the award icon; any other type keeps the points icon.
        string _str = "ui_Holiday_32_1_jifenIcon";
        switch (_type)
        {
            case 1:
                _str = "ui_Holiday_32_1_jifenIcon";
                break;
            case 2:
                _str = "ui_Holiday_32_1_awardIcon";
                break;
            case 3:
                _str = "ui_Holiday_32_1_awardIcon";
                break;
        }
        return _str;
    }


    /// <summary>
    /// 显示对应的星级
    /// </summary>
    /// <param name="startParent">Start parent.</param>
    /// <param name="startNum">Start number.</param>
    public static void OnChangStarNum(Transform startParent, int startNum)
    {
        // Shows the first startNum children and hides the rest: 3 with five children shows indices
        // 0 to 2.
        for (int i = 0; i < startParent.childCount; i++)
        {
            if (startNum <= i)
            {
                startParent.GetChild(i).gameObject.SetActive(false);
            }
            else
            {
                startParent.GetChild(i).gameObject.SetActive(true);
            }
        }
    }


    /// <summary>
    /// 调用热更层MGR 的Instance 属性 和 Init 方法
    /// </summary>
    /// <param name="className">Class name.</param>
    /// <param name="funName1">Fun name1.</param>
    /// <param name="funName2">Fun name2.</param>
    public static void CallHotFixMgrInit(string className, string funName1 = "get_Instance", string funName2 = "Init")
    {
        // Calls funName1, by default the Instance getter, on the hot-fix class to get its
        // singleton, then calls funName2 on that instance. Nothing runs when the getter yields
        // null.
        object instanceObj = SimpleSingleton<HotFixMgr>.Instance.CallMethod(className, null, funName1, null, (List<ILRuntime.CLR.TypeSystem.IType>)null, null);
        if (instanceObj == null)
        {
            return;
        }
        SimpleSingleton<HotFixMgr>.Instance.CallMethod(className, instanceObj, funName2, null, 0, null);
    }

    /// <summary>
    /// 一维视图滑动移动波动选择角标
    /// </summary>
    /// <returns>The and get selection index.</returns>
    /// <param name="count">Count.</param>
    /// <param name="index">Index.</param>
    /// <param name="step">Step.</param>
    public static int MoveAndGetSelectionIndex(int count, int index, int step)
    {
        // Wraps to the opposite end instead of taking a modulo: count 5, index 4, step 1 gives 0;
        // index 0, step -1 gives 4; index 3, step 3 also gives 0. A step of 0 returns index.
        if (step > 0)
        {
            if (index + step > count - 1)
            {
                return 0;
            }
            return index + step;
        }
        else
        {
            if (index + step < 0)
            {
                return count - 1;
            }
            return index + step;
        }
    }

    /// <summary>
    /// 家族科技树刷新所有英雄数据
    /// </summary>
    public static void FamilyScienceTreeRefreshAllHeroData()
    {
        // Refreshes each hero when family wake data exists, iterating over a copy of the keys. The
        // changed flag is cleared whenever the hero dictionary exists, even if no refresh ran.
        Dictionary<string, HeroDetailData> dicHero = SimpleSingleton<PlayerInfoManager>.Instance.HeroDataDic;
        if (dicHero != null)
        {
            if (SimpleSingleton<PlayerInfoManager>.Instance.FamilyWakeDic != null)
            {
                List<string> keys = new List<string>(dicHero.Keys);
                for (int i = 0; i < keys.Count; i++)
                {
                    HeroDetailData v = dicHero[keys[i]];
                    v.Refresh();
                }
            }
            SimpleSingleton<PlayerInfoManager>.Instance.IsFamilyTreeChanged = false;
        }
    }

    /// <summary>
    /// 延时单位是帧
    /// </summary>
    /// <param name="m"></param>
    /// <param name="callback"></param>
    public static void DoSomethingWaitOneFrame(MonoBehaviour m, ParamEventDelegate callback)
    {
        // A null host calls back at once with CParam.EMPTY; otherwise the callback runs on the
        // next frame, after yield null.
        if (m == null)
        {
            if (callback != null)
            {
                callback(CParam.EMPTY);
            }
            return;
        }
        m.StopCoroutine("StartDelayFrameEvent");
        m.StartCoroutine(StartDelayFrameEvent(m, callback));
    }
    private static IEnumerator StartDelayFrameEvent(MonoBehaviour m, ParamEventDelegate callback)
    {
        yield return null;

        if (callback != null)
        {
            callback(CParam.CreateInstance.AddParam(m));
        }
    }
    /// <summary>
    /// Replaces onClick with a fresh event, which drops earlier listeners, Inspector-set ones
    /// included, so the button ends with this one action.
    /// </summary>
    public static void SetButtonEvent(Button button, UnityAction action)
    {
        if (button == null)
        {
            Debuger.LogError("not have button!");
            return;
        }
        button.onClick = new Button.ButtonClickedEvent();
        button.onClick.AddListener(action);
    }

    /// <summary>
    /// True when the current server time lies strictly between any festival's start and end. The
    /// times come from the first and last '#' fields. Open type 1 uses them as absolute values;
    /// other types add them to the base time GetServerTimeUnix returns for that type.
    /// </summary>
    public static bool CheckHolidatOpen()
    {
        SCFiestaActivityTR[] fiesTR = (SCFiestaActivityTR[])LocalDataManager.getInstance().GetDataList(typeof(SCFiestaActivityTR));
        if (CollectionIsNullOrEmpty(fiesTR))
        {
            return false;
        }
        for (int i = 0; i < fiesTR.Length; i++)
        {
            string[] vals = fiesTR[i].time.Split('#');
            // int.Parse throws on a non-numeric field; the value is widened to long afterwards.
            long startTime = int.Parse(vals[0]);
            long endTime = int.Parse(vals[vals.Length - 1]);
            long curTime = GetServerTimeUnix(GetTimeTypeEnum.ABST);
            int openType = fiesTR[i].active_open_type;
            long startFactor = startTime;
            long endFactor = endTime;
            if (openType != 1)
            {
                startFactor = Utils.GetServerTimeUnix((GetTimeTypeEnum)openType) + startTime;
                endFactor = Utils.GetServerTimeUnix((GetTimeTypeEnum)openType) + endTime;
            }
            if (curTime > startFactor && curTime < endFactor)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 获取技能类型
    /// </summary>
    /// <returns>The skill type by skill identifier.</returns>
    /// <param name="_id">Identifier.</param>
    public static int GetSkillTypeBySkillId(int _id)
    {
        // Maps the battle skill type to 1 manual, 2 active, 3 normal and 4 passive; unknown ids or
        // types give 0.
        SOLRAZORoleSkillData tableTr = SOLRAZOLocalDataManager.Instance.GetDataById(_id, typeof(SOLRAZORoleSkillData)) as SOLRAZORoleSkillData;
        if (tableTr != null)
        {
            switch (tableTr.type)
            {
                case SOLRAZOSkillType.MANUAL:
                    return 1;
                case SOLRAZOSkillType.ACTIVE:
                    return 2;
                case SOLRAZOSkillType.NORMAL:
                    return 3;
                case SOLRAZOSkillType.PASSIVE:
                    return 4;
            }
        }
        return 0;
    }

    /// <summary>
    /// 获取活动时间
    /// </summary>
    /// <returns>The active time.</returns>
    /// <param name="_open_time_type">Open time type.</param>
    /// <param name="_time_val">Time value.</param>
    public static long GetActiveTime(int _open_time_type, long _time_val)
    {
        // Absolute values pass through, while creation- and open-based values are offsets added to
        // those stored times; any other type returns -1.
        long time = -1;
        switch ((GetTimeTypeEnum)_open_time_type)
        {
            case GetTimeTypeEnum.ABST:
                time = _time_val;
                break;
            case GetTimeTypeEnum.CREATE_ROLE_TIME:
                time = _time_val + GetServerTimeUnix(GetTimeTypeEnum.CREATE_ROLE_TIME);
                break;
            case GetTimeTypeEnum.OPEN_SERVER_TIME:
                time = _time_val + GetServerTimeUnix(GetTimeTypeEnum.OPEN_SERVER_TIME);
                break;
        }
        return time;
    }


    /// <summary>
    /// 获取服务器状态
    /// </summary>
    /// <returns>The server state.</returns>
    /// <param name="_state_id">State identifier.</param>
    public static string GetServerState(int _state_id)
    {
        // State text by server status; unknown states give an empty string.
        string _state = string.Empty;
        switch ((ServerLoginStatus)_state_id)
        {
            case ServerLoginStatus.MAINTENANCE:
                _state = SLanguageChMgr.Instance.GetLanguageChValBykey(240);
                break;
            case ServerLoginStatus.NORMAL:
                _state = SLanguageChMgr.Instance.GetLanguageChValBykey(239);
                break;
            case ServerLoginStatus.CONGESTION:
                _state = SLanguageChMgr.Instance.GetLanguageChValBykey(198);
                break;
            case ServerLoginStatus.FULL:
                _state = SLanguageChMgr.Instance.GetLanguageChValBykey(199);
                break;
        }
        return _state;
    }

    /// <summary>
    /// 获取服务器状态颜色
    /// </summary>
    /// <returns>The server state color.</returns>
    /// <param name="_state_id">State identifier.</param>
    public static Color GetServerStateColor(int _state_id)
    {
        // Components are 0–255 values divided by 255. An unknown state returns new Color(), all
        // zero and fully transparent.
        Color _color;
        _color = new Color();
        switch ((ServerLoginStatus)_state_id)
        {
            case ServerLoginStatus.MAINTENANCE:
                _color = new Color(23f / 255f, 201f / 255f, 249 / 255f, 255 / 255f);
                break;
            case ServerLoginStatus.NORMAL:
                _color = new Color(47f / 255f, 208f / 255f, 55f / 255f, 255 / 255f);
                break;
            case ServerLoginStatus.CONGESTION:
                _color = new Color(243f / 255f, 130f / 255f, 10f / 255f, 255 / 255f);
                break;
            case ServerLoginStatus.FULL:
                _color = new Color(246f / 255f, 28f / 255f, 18f / 255f, 255 / 255f);
                break;
        }
        return _color;
    }

    /// <summary>
    /// 加载相应心魂框
    /// </summary>
    /// <returns>The heart soul frame.</returns>
    /// <param name="star">Star.</param>
    public static string LoadHeartSoulFrame1(int star)
    {
        // Stars 1–2, 3–4 and 5–6 share frames; anything else gets the pale green frame.
        string _quitFrame = string.Empty;
        switch (star)
        {
            case 1:
            case 2:
                _quitFrame = "ui_equip_single_bg_ask";
                break;
            case 3:
            case 4:
                _quitFrame = "ui_equip_single_bg_violet";
                break;
            case 5:
            case 6:
                _quitFrame = "ui_equip_single_bg_yellow";
                break;
            default:
                _quitFrame = "ui_equip_single_bg_palegreen";
                break;
        }
        return _quitFrame;
    }

    /// <summary>
    /// 加载相应心魂框
    /// </summary>
    /// <returns>The heart soul frame.</returns>
    /// <param name="star">Star.</param>
    public static Sprite LoadHeartSoulFrame(int star)
    {
        // Same mapping as LoadHeartSoulFrame1, loaded as a sprite.
        string _quitFrame = string.Empty;
        switch (star)
        {
            case 1:
            case 2:
                _quitFrame = "ui_equip_single_bg_ask";
                break;
            case 3:
            case 4:
                _quitFrame = "ui_equip_single_bg_violet";
                break;
            case 5:
            case 6:
                _quitFrame = "ui_equip_single_bg_yellow";
                break;
            default:
                _quitFrame = "ui_equip_single_bg_palegreen";
                break;
        }
        return LoadSprite(_quitFrame);
    }

    /// <summary>
    /// Groups items by suitId, orders the groups by suitId ascending or descending per
    /// ascendingSort, and sorts inside each group by star descending, then level descending, posId
    /// ascending and getTime descending. showList is then rewritten group by group. Both sorts
    /// compare each slot with every later slot, O(n²).
    /// </summary>
    public static void HeartSoulSortBySuit(List<SoulSeaItemData> showList, bool ascendingSort)
    {
        int num = showList.Count;
        Dictionary<int, List<SoulSeaItemData>> dicList = new Dictionary<int, List<SoulSeaItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            // keyCorrespondList records each key once, in first-seen order; it is sorted
            // afterwards and sets the final group order.
            if (!dicList.ContainsKey(showList[i].suitId))
            {
                dicList.Add(showList[i].suitId, new List<SoulSeaItemData>());
                keyCorrespondList.Add(showList[i].suitId);
            }
            dicList[showList[i].suitId].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        SoulSeaItemData tempItemData = null;
        foreach (List<SoulSeaItemData> list in dicList.Values)
        {
            int count = list.Count;
            // Each i is compared with every later j and swapped when out of order, so slot i ends
            // with the first remaining item in sort order.
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].star < list[j].star)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].star == list[j].star)
                    {
                        if (list[i].level < list[j].level)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].level == list[j].level)
                        {
                            if (list[i].posId > list[j].posId)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].posId == list[j].posId)
                            {
                                if (list[i].getTime < list[j].getTime)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }
                    }
                }
            }
        }
        showList.Clear();
        // dicList.Count equals the number of recorded keys, so each group is appended once, in
        // sorted key order.
        for (int i = 0; i < dicList.Count; ++i)
        {
            showList.AddRange(dicList[keyCorrespondList[i]]);
        }
    }

    /// <summary>
    /// 心魂排序(星级倒叙)
    /// </summary>
    public static void HeartSoulSortByStar(List<SoulSeaItemData> showList, bool ascendingSort)
    {
        // Same scheme grouped by star; inside a group the order is suitId ascending, level
        // descending, posId ascending, getTime descending.
        int num = showList.Count;

        Dictionary<int, List<SoulSeaItemData>> dicList = new Dictionary<int, List<SoulSeaItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            if (!dicList.ContainsKey(showList[i].star))
            {
                dicList.Add(showList[i].star, new List<SoulSeaItemData>());
                keyCorrespondList.Add(showList[i].star);
            }
            dicList[showList[i].star].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        SoulSeaItemData tempItemData = null;
        foreach (List<SoulSeaItemData> list in dicList.Values)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].suitId > list[j].suitId)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].suitId == list[j].suitId)
                    {
                        if (list[i].level < list[j].level)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].level == list[j].level)
                        {
                            if (list[i].posId > list[j].posId)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].posId == list[j].posId)
                            {
                                if (list[i].getTime < list[j].getTime)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }
                    }
                }
            }
        }
        showList.Clear();
        for (int i = 0; i < dicList.Count; ++i)
        {
            showList.AddRange(dicList[keyCorrespondList[i]]);
        }
    }

    /// <summary>
    /// 心魂排序(等级倒叙)
    /// </summary>
    public static void HeartSoulSortByLevel(List<SoulSeaItemData> showList, bool ascendingSort)
    {
        // Grouped by level; inside a group the order is suitId ascending, star descending, posId
        // ascending, getTime descending.
        int num = showList.Count;

        Dictionary<int, List<SoulSeaItemData>> dicList = new Dictionary<int, List<SoulSeaItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            if (!dicList.ContainsKey(showList[i].level))
            {
                dicList.Add(showList[i].level, new List<SoulSeaItemData>());
                keyCorrespondList.Add(showList[i].level);
            }
            dicList[showList[i].level].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        SoulSeaItemData tempItemData = null;
        foreach (List<SoulSeaItemData> list in dicList.Values)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].suitId > list[j].suitId)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].suitId == list[j].suitId)
                    {
                        if (list[i].star < list[j].star)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].star == list[j].star)
                        {
                            if (list[i].posId > list[j].posId)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].posId == list[j].posId)
                            {
                                if (list[i].getTime < list[j].getTime)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }
                    }
                }
            }
        }
        showList.Clear();
        for (int i = 0; i < dicList.Count; ++i)
        {
            showList.AddRange(dicList[keyCorrespondList[i]]);
        }
    }

    /// <summary>
    /// 心魂排序(安装位置)
    /// </summary>
    public static void HeartSoulSortByPos(List<SoulSeaItemData> showList, bool ascendingSort)
    {
        // Grouped by posId; inside a group the order is suitId ascending, star descending, level
        // descending, getTime descending.
        int num = showList.Count;

        Dictionary<int, List<SoulSeaItemData>> dicList = new Dictionary<int, List<SoulSeaItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            if (!dicList.ContainsKey(showList[i].posId))
            {
                dicList.Add(showList[i].posId, new List<SoulSeaItemData>());
                keyCorrespondList.Add(showList[i].posId);
            }
            dicList[showList[i].posId].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        SoulSeaItemData tempItemData = null;
        foreach (List<SoulSeaItemData> list in dicList.Values)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].suitId > list[j].suitId)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].suitId == list[j].suitId)
                    {
                        if (list[i].star < list[j].star)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].star == list[j].star)
                        {
                            if (list[i].level < list[j].level)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].level == list[j].level)
                            {
                                if (list[i].getTime < list[j].getTime)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }

                    }
                }
            }
        }
        showList.Clear();
        for (int i = 0; i < dicList.Count; ++i)
        {
            showList.AddRange(dicList[keyCorrespondList[i]]);
        }
    }
    /// <summary>
    /// 心魂排序(获得时间)
    /// </summary>
    public static void HeartSoulSortByTime(List<SoulSeaItemData> showList, bool ascendingSort)
    {
        // Grouped by getTime; inside a group the order is suitId ascending, star descending, level
        // descending, posId ascending.
        int num = showList.Count;

        Dictionary<int, List<SoulSeaItemData>> dicList = new Dictionary<int, List<SoulSeaItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            if (!dicList.ContainsKey(showList[i].getTime))
            {
                dicList.Add(showList[i].getTime, new List<SoulSeaItemData>());
                keyCorrespondList.Add(showList[i].getTime);
            }
            dicList[showList[i].getTime].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        SoulSeaItemData tempItemData = null;
        foreach (List<SoulSeaItemData> list in dicList.Values)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].suitId > list[j].suitId)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].suitId == list[j].suitId)
                    {
                        if (list[i].star < list[j].star)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].star == list[j].star)
                        {
                            if (list[i].level < list[j].level)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].level == list[j].level)
                            {
                                if (list[i].posId > list[j].posId)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }
                    }
                }
            }
        }
        showList.Clear();
        for (int i = 0; i < dicList.Count; ++i)
        {
            showList.AddRange(dicList[keyCorrespondList[i]]);
        }
    }

    /// <summary>
    /// 心魂排序(套装)
    /// </summary>
    public static void HeartSoulSortBySuit(List<StrenghenHeartSoulItemData> showList, bool ascendingSort)
    {
        // Wrapper-item form: same grouping and order as the SoulSeaItemData version, reading
        // fields through data. The result is then split so unlocked items come first and locked
        // ones after, each part keeping the sorted order.
        int num = showList.Count;
        List<StrenghenHeartSoulItemData> llockList = new List<StrenghenHeartSoulItemData>();
        List<StrenghenHeartSoulItemData> ulockList = new List<StrenghenHeartSoulItemData>();

        Dictionary<int, List<StrenghenHeartSoulItemData>> dicList = new Dictionary<int, List<StrenghenHeartSoulItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            if (!dicList.ContainsKey(showList[i].data.suitId))
            {
                dicList.Add(showList[i].data.suitId, new List<StrenghenHeartSoulItemData>());
                keyCorrespondList.Add(showList[i].data.suitId);
            }
            dicList[showList[i].data.suitId].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        StrenghenHeartSoulItemData tempItemData = null;
        foreach (List<StrenghenHeartSoulItemData> list in dicList.Values)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].data.star < list[j].data.star)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].data.star == list[j].data.star)
                    {
                        if (list[i].data.level < list[j].data.level)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].data.level == list[j].data.level)
                        {
                            if (list[i].data.posId > list[j].data.posId)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].data.posId == list[j].data.posId)
                            {
                                if (list[i].data.getTime < list[j].data.getTime)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }
                    }
                }
            }
        }
        // Walking the groups in sorted key order keeps the sort within each of the two parts.
        for (int i = 0; i < dicList.Count; ++i)
        {
            for (int k = 0; k < dicList[keyCorrespondList[i]].Count; k++)
            {
                if (dicList[keyCorrespondList[i]][k].data.isLock)
                {
                    llockList.Add(dicList[keyCorrespondList[i]][k]);
                }
                else
                {
                    ulockList.Add(dicList[keyCorrespondList[i]][k]);
                }
            }
        }
        showList.Clear();
        showList.AddRange(ulockList);
        showList.AddRange(llockList);

    }

    /// <summary>
    /// 心魂排序(星级倒叙)
    /// </summary>
    public static void HeartSoulSortByStar(List<StrenghenHeartSoulItemData> showList, bool ascendingSort)
    {
        // Star-grouped form for wrapper items, with the same tie-breakers as the SoulSeaItemData
        // version and unlocked items placed first.
        int num = showList.Count;
        List<StrenghenHeartSoulItemData> llockList = new List<StrenghenHeartSoulItemData>();
        List<StrenghenHeartSoulItemData> ulockList = new List<StrenghenHeartSoulItemData>();

        Dictionary<int, List<StrenghenHeartSoulItemData>> dicList = new Dictionary<int, List<StrenghenHeartSoulItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            if (!dicList.ContainsKey(showList[i].data.star))
            {
                dicList.Add(showList[i].data.star, new List<StrenghenHeartSoulItemData>());
                keyCorrespondList.Add(showList[i].data.star);
            }
            dicList[showList[i].data.star].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        StrenghenHeartSoulItemData tempItemData = null;
        foreach (List<StrenghenHeartSoulItemData> list in dicList.Values)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].data.suitId > list[j].data.suitId)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].data.suitId == list[j].data.suitId)
                    {
                        if (list[i].data.level < list[j].data.level)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].data.level == list[j].data.level)
                        {
                            if (list[i].data.posId > list[j].data.posId)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].data.posId == list[j].data.posId)
                            {
                                if (list[i].data.getTime < list[j].data.getTime)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }

                    }
                }
            }
        }
        for (int i = 0; i < dicList.Count; ++i)
        {
            for (int k = 0; k < dicList[keyCorrespondList[i]].Count; k++)
            {
                if (dicList[keyCorrespondList[i]][k].data.isLock)
                {
                    llockList.Add(dicList[keyCorrespondList[i]][k]);
                }
                else
                {
                    ulockList.Add(dicList[keyCorrespondList[i]][k]);
                }
            }
        }
        showList.Clear();
        showList.AddRange(ulockList);
        showList.AddRange(llockList);
    }

    /// <summary>
    /// 心魂排序(等级倒叙)
    /// </summary>
    public static void HeartSoulSortByLevel(List<StrenghenHeartSoulItemData> showList, bool ascendingSort)
    {
        // Level-grouped form for wrapper items, with unlocked items placed first.
        int num = showList.Count;
        List<StrenghenHeartSoulItemData> llockList = new List<StrenghenHeartSoulItemData>();
        List<StrenghenHeartSoulItemData> ulockList = new List<StrenghenHeartSoulItemData>();

        Dictionary<int, List<StrenghenHeartSoulItemData>> dicList = new Dictionary<int, List<StrenghenHeartSoulItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            if (!dicList.ContainsKey(showList[i].data.level))
            {
                dicList.Add(showList[i].data.level, new List<StrenghenHeartSoulItemData>());
                keyCorrespondList.Add(showList[i].data.level);
            }
            dicList[showList[i].data.level].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        StrenghenHeartSoulItemData tempItemData = null;
        foreach (List<StrenghenHeartSoulItemData> list in dicList.Values)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].data.suitId > list[j].data.suitId)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].data.suitId == list[j].data.suitId)
                    {
                        if (list[i].data.star < list[j].data.star)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].data.star == list[j].data.star)
                        {
                            if (list[i].data.posId > list[j].data.posId)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].data.posId == list[j].data.posId)
                            {
                                if (list[i].data.getTime < list[j].data.getTime)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }

                    }
                }
            }
        }
        for (int i = 0; i < dicList.Count; ++i)
        {
            for (int k = 0; k < dicList[keyCorrespondList[i]].Count; k++)
            {
                if (dicList[keyCorrespondList[i]][k].data.isLock)
                {
                    llockList.Add(dicList[keyCorrespondList[i]][k]);
                }
                else
                {
                    ulockList.Add(dicList[keyCorrespondList[i]][k]);
                }
            }
        }
        showList.Clear();
        showList.AddRange(ulockList);
        showList.AddRange(llockList);
    }

    /// <summary>
    /// 心魂排序(安装位置)
    /// </summary>
    public static void HeartSoulSortByPos(List<StrenghenHeartSoulItemData> showList, bool ascendingSort)
    {
        // Position-grouped form for wrapper items, with unlocked items placed first.
        int num = showList.Count;
        List<StrenghenHeartSoulItemData> llockList = new List<StrenghenHeartSoulItemData>();
        List<StrenghenHeartSoulItemData> ulockList = new List<StrenghenHeartSoulItemData>();

        Dictionary<int, List<StrenghenHeartSoulItemData>> dicList = new Dictionary<int, List<StrenghenHeartSoulItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            if (!dicList.ContainsKey(showList[i].data.posId))
            {
                dicList.Add(showList[i].data.posId, new List<StrenghenHeartSoulItemData>());
                keyCorrespondList.Add(showList[i].data.posId);
            }
            dicList[showList[i].data.posId].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        StrenghenHeartSoulItemData tempItemData = null;
        foreach (List<StrenghenHeartSoulItemData> list in dicList.Values)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].data.suitId > list[j].data.suitId)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].data.suitId == list[j].data.suitId)
                    {
                        if (list[i].data.star < list[j].data.star)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].data.star == list[j].data.star)
                        {
                            if (list[i].data.level < list[j].data.level)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].data.level == list[j].data.level)
                            {
                                if (list[i].data.getTime < list[j].data.getTime)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }
                    }
                }
            }
        }
        for (int i = 0; i < dicList.Count; ++i)
        {
            for (int k = 0; k < dicList[keyCorrespondList[i]].Count; k++)
            {
                if (dicList[keyCorrespondList[i]][k].data.isLock)
                {
                    llockList.Add(dicList[keyCorrespondList[i]][k]);
                }
                else
                {
                    ulockList.Add(dicList[keyCorrespondList[i]][k]);
                }
            }
        }
        showList.Clear();
        showList.AddRange(ulockList);
        showList.AddRange(llockList);
    }
    /// <summary>
    /// 心魂排序(获得时间)
    /// </summary>
    public static void HeartSoulSortByTime(List<StrenghenHeartSoulItemData> showList, bool ascendingSort)
    {
        // Time-grouped form for wrapper items, with unlocked items placed first.
        int num = showList.Count;
        List<StrenghenHeartSoulItemData> llockList = new List<StrenghenHeartSoulItemData>();
        List<StrenghenHeartSoulItemData> ulockList = new List<StrenghenHeartSoulItemData>();

        Dictionary<int, List<StrenghenHeartSoulItemData>> dicList = new Dictionary<int, List<StrenghenHeartSoulItemData>>();
        List<int> keyCorrespondList = new List<int>();
        for (int i = 0; i < num; ++i)
        {
            if (!dicList.ContainsKey(showList[i].data.getTime))
            {
                dicList.Add(showList[i].data.getTime, new List<StrenghenHeartSoulItemData>());
                keyCorrespondList.Add(showList[i].data.getTime);
            }
            dicList[showList[i].data.getTime].Add(showList[i]);
        }

        for (int i = 0; i < keyCorrespondList.Count - 1; ++i)
        {
            for (int j = i + 1; j < keyCorrespondList.Count; ++j)
            {
                if (ascendingSort ? keyCorrespondList[i] > keyCorrespondList[j] : keyCorrespondList[i] < keyCorrespondList[j])
                {
                    int temp = keyCorrespondList[i];
                    keyCorrespondList[i] = keyCorrespondList[j];
                    keyCorrespondList[j] = temp;
                }
            }
        }
        StrenghenHeartSoulItemData tempItemData = null;
        foreach (List<StrenghenHeartSoulItemData> list in dicList.Values)
        {
            int count = list.Count;
            for (int i = 0; i < count - 1; ++i)
            {
                for (int j = i + 1; j < count; ++j)
                {
                    if (list[i].data.suitId > list[j].data.suitId)
                    {
                        tempItemData = list[i];
                        list[i] = list[j];
                        list[j] = tempItemData;
                    }
                    else if (list[i].data.suitId == list[j].data.suitId)
                    {
                        if (list[i].data.star < list[j].data.star)
                        {
                            tempItemData = list[i];
                            list[i] = list[j];
                            list[j] = tempItemData;
                        }
                        else if (list[i].data.star == list[j].data.star)
                        {
                            if (list[i].data.level < list[j].data.level)
                            {
                                tempItemData = list[i];
                                list[i] = list[j];
                                list[j] = tempItemData;
                            }
                            else if (list[i].data.level == list[j].data.level)
                            {
                                if (list[i].data.posId > list[j].data.posId)
                                {
                                    tempItemData = list[i];
                                    list[i] = list[j];
                                    list[j] = tempItemData;
                                }
                            }
                        }

                    }
                }
            }
        }
        for (int i = 0; i < dicList.Count; ++i)
        {
            for (int k = 0; k < dicList[keyCorrespondList[i]].Count; k++)
            {
                if (dicList[keyCorrespondList[i]][k].data.isLock)
                {
                    llockList.Add(dicList[keyCorrespondList[i]][k]);
                }
                else
                {
                    ulockList.Add(dicList[keyCorrespondList[i]][k]);
                }
            }
        }
        showList.Clear();
        showList.AddRange(ulockList);
        showList.AddRange(llockList);
    }

    /// <summary>
    /// Counts owned items with this suitId.
    /// </summary>
    public static int GetHeartSoulCountOfTheSuit(int suitId)
    {
        int count = 0;
        List<SoulSeaItemData> items = SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAllItems();
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].suitId == suitId)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Highest level among owned items of the suit, or 0 when there are none.
    /// </summary>
    public static int GetMaxLevelBySuitId(int suitId)
    {
        int maxLevel = 0;
        List<SoulSeaItemData> items = SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAllItems();
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].suitId == suitId && items[i].level > maxLevel)
            {
                maxLevel = items[i].level;
            }
        }
        return maxLevel;
    }

    /// <summary>
    /// Highest level among owned items with this template id, or 0.
    /// </summary>
    public static int GetMaxLevelByStaticId(int id)
    {
        int maxLevel = 0;
        List<SoulSeaItemData> items = SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAllItems();
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].templateId == id && items[i].level > maxLevel)
            {
                maxLevel = items[i].level;
            }
        }
        return maxLevel;
    }

    /// <summary>
    /// Compares the owned count with max_num from row 1 of the mind-system table; a missing row
    /// throws.
    /// </summary>
    public static bool IsHeartSoulMax()
    {
        SCMindSystemTR mindTR = LocalDataManager.getInstance().GetDataById(1, typeof(SCMindSystemTR)) as SCMindSystemTR;
        return SimpleSingleton<PlayerInfoManager>.Instance.SoulSeaDataManager.GetAllItems().Count >= mindTR.max_num;
    }


    /// <summary>
    /// 心魂一键吞噬获取
    /// </summary>
    /// <param name="star">Star.</param>
    /// <param name="selectList">Select list.</param>
    public static void OneStepGetHeartSoul(long currentExp, int star, List<StrenghenHeartSoulItemData> selectList,
                                           List<StrenghenHeartSoulItemData> showList, OneStepSelectOptionsData optionsData, int maxEatNum, int maxLevel)
    {
        // Needs at least one star option and one position option. Walks showList in order,
        // skipping null and locked items, and selects those whose star and posId are allowed and,
        // with levelOverZero, whose level is above 0. It stops once maxEatNum items are selected.
        if (optionsData == null || optionsData.starOptions == null || optionsData.posOptions == null || optionsData.starOptions.Count < 1 || optionsData.posOptions.Count < 1)
        {
            return;
        }
        int num = showList.Count;
        long totalGologExp = 0;
        for (int i = 0; i < num; ++i)
        {
            if (selectList.Count >= maxEatNum)
            {
                break;
            }
            if (showList[i] == null || showList[i].data == null || showList[i].data.isLock)
            {
                continue;
            }
            //检测等级上限
            int _curLv = CommonFunction.GetHeartSoulLvByExp(currentExp + totalGologExp, star);
            // The level is computed from currentExp plus the exp gathered so far, e.g. 100 + 50 =
            // 150, and the walk stops once that level reaches maxLevel.
            if (_curLv >= maxLevel)
            {
                return;
            }
            if (optionsData.starOptions.Contains(showList[i].data.star) && optionsData.posOptions.Contains(showList[i].data.posId))
            {
                if ((optionsData.levelOverZero && showList[i].data.level > 0) || !optionsData.levelOverZero)
                {
                    showList[i].isSelect = true;
                    selectList.Add(showList[i]);
                    // Adds this item's exp so the next level check counts it.
                    totalGologExp += CommonFunction.GetGiveExp(showList[i].data.level, showList[i].data.star);
                }
            }
        }
    }

    /// <summary>
    /// 退出游戏
    /// </summary>
    public static void GameQuit()
    {
        // While a language pack is downloading, a confirmation prompt comes first: confirming
        // clears the download flag and quits through the activity's "applicationQuit", and
        // cancelling does nothing. Otherwise the game quits at once. JNI errors are logged, not
        // thrown.
        if (Singleton<DownloadLanguagePackageMgr>.Instance.IsDownload)
        {
            SimpleSingleton<UpdateTipControl>.Instance.SingleShow(
                "語言包正在下載中，退出將不再下載，是否確定退出？", true,
                () =>
                {
                    Singleton<DownloadLanguagePackageMgr>.Instance.IsDownload = false;
                    Debuger.Log("游戏退出");
                    try
                    {
                        using (AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                        {
                            using (AndroidJavaObject ob = player.GetStatic<AndroidJavaObject>("currentActivity"))
                            {
                                ob.Call("applicationQuit");
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Debuger.LogError("ysjactivity.jar 异常 " + ex);
                    }
                },
                () =>
                {
                    return;
                });
        }
        else
        {
            Debuger.Log("游戏退出");
            try
            {
                using (AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject ob = player.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        ob.Call("applicationQuit");
                    }
                }
            }
            catch (System.Exception ex)
            {
                Debuger.LogError("ysjactivity.jar 异常 " + ex);
            }
        }
    }

    /// <summary>
    /// 是否显示某一个功能(审核模式下隐藏部分功能)
    /// </summary>
    /// <param name="_funcId">Function identifier.</param>
    public static bool IsShowFunction(int _funcId)
    {
        bool isShow = true;
        // Review mode hides function ids 1 to 12 and 14 to 17. Id 13 and all other ids stay
        // visible, and outside review mode everything shows.
        if (GameDefine.iosReviewMask)
        {
            switch (_funcId)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 14:
                case 15:
                case 16:
                case 17:
                    isShow = false;
                    break;
            }
        }
        return isShow;
    }

    #region android Jcall

    /// <summary>
    /// Returns null off Android, so callers must null-check before calling into Java.
    /// </summary>
    public static AndroidJavaObject GetAndroidMainActivity()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return null;
        }
        AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        return activity;
    }
    #endregion


    /// <summary>
    /// Seconds between _dateTime and the epoch converted to local time; fractional seconds are
    /// truncated.
    /// </summary>
    public static long DateTimeToUnix(System.DateTime _dateTime)
    {
        System.DateTime dt1970 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        long unixTime = (long)(_dateTime - dt1970).TotalSeconds;
        return unixTime;
    }

    /// <summary>
    /// Converts Unix seconds to local time. With isZero it returns the Unix seconds of that day's
    /// 00:00:00, otherwise the next midnight minus one second, i.e. 23:59:59 the same day. The date
    /// is round-tripped through a formatted string and DateTime.Parse.
    /// </summary>
    public static long GetUnixStartDateOrEndDate(long _unixTime,bool isZero)
    {
        System.DateTime dt1970 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        DateTime dateTime = dt1970.AddSeconds(_unixTime);
        long getDate=0;
        if(isZero)
        {
            getDate = DateTimeToUnix(DateTime.Parse(dateTime.Date.ToString(Utils.str_yyyy_MM_dd_HH_mm_ss)));
        }
        else
        {
            getDate = DateTimeToUnix(DateTime.Parse(dateTime.AddDays(1).Date.ToString(Utils.str_yyyy_MM_dd_HH_mm_ss)))-1;
        }
        return getDate;  
    }
}
