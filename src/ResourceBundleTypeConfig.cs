/*
 * Resolves file paths for asset bundles, video, audio and initial resources. GetABPath tries the
 * updated-bundle folder under the stored language first, then the shipped assets path, and returns
 * the first candidate that exists. Each BundleType maps by its numeric value to a subfolder in
 * ResourceTypeDatas, which is lowercased when paths are built.
 */
using UnityEngine;

public class ResourceBundleTypeConfig
{
    public static string GetLocalABPrefix()
    {
        string localABPrefix = string.Empty;
        localABPrefix = Application.dataPath + "!assets";
        return localABPrefix;

    }
    public static string GetUpdatedABPrefix()
    {
        // With updates off, updated paths start from the shipped prefix instead of
        // persistentDataPath.
        if (Singleton<UpdateVersionMgr>.Instance.IsOpenUpdate)
        {
            string localABPrefix = string.Empty;
            localABPrefix = Application.persistentDataPath + "/AssetBundle";
            return localABPrefix;
        }
        else
        {
            return GetLocalABPrefix();
        }
  
    }

    private class ResourceTypeData
    {
        public string AssetsBasePath;
    }

    /// <summary>
    /// 索引和枚举对应
    /// </summary>
    private static readonly ResourceTypeData[] ResourceTypeDatas = new ResourceTypeData[]
    {
        new ResourceTypeData () { AssetsBasePath = Application.platform == RuntimePlatform.OSXEditor ? "/Models_mac/": "/Models/"}, 
        new ResourceTypeData () { AssetsBasePath = "/Sprites/" } ,
        new ResourceTypeData () { AssetsBasePath = "/Data/HotFix/" } ,
        new ResourceTypeData () { AssetsBasePath = "/Models/" },
        new ResourceTypeData () { AssetsBasePath = "/UI/" },
        new ResourceTypeData() { AssetsBasePath = "/Data/LocalData/"},  
        new ResourceTypeData () { AssetsBasePath = "/Effects/" } ,
    };

    public static string GetVideoPath()
    {
        return string.Format("{0}/video/", GetLocalABPrefix());
    }

    public static string GetAudioPath()
    {
        string audioPath = string.Empty;
        audioPath = Application.dataPath + "!assets" + "/audio/";
        return  audioPath;
    }

    public static string GetInitResourcePath()
    {
        string initResourcePath = string.Empty;
        initResourcePath = "jar:file://" + Application.dataPath + "!assets/AssetBundles/";
        return initResourcePath;
    }

    private static string GetLocalABPath(BundleType type)
    {
        return GetLocalABPrefix() + ResourceTypeDatas[(int)type].AssetsBasePath.ToLower();
    }
    private static string GetLocalABPathLanguage(BundleType type)
    {
        return GetLocalABPrefix() + ResourceTypeDatas[(int)type].AssetsBasePath.ToLower();
    }
    private static string GetUpdatedABPath(BundleType type)
    {
        // The language folder comes from PlayerPrefs key 'Langauge', spelled as here; e.g. Models
        // with language 'english' gives {prefix}/english/models/.
        return GetUpdatedABPrefix()  + "/" + PlayerPrefs.GetString("Langauge") + ResourceTypeDatas[(int)type].AssetsBasePath.ToLower();
    }
    private static string GetUpdatedABPathLanguage(BundleType type)
    {
        return GetUpdatedABPrefix() + "/" + PlayerPrefs.GetString("Langauge") + ResourceTypeDatas[(int)type].AssetsBasePath.ToLower();
    }

    /// <summary>
    /// Returns the updated path at once if that file exists; otherwise tries the updated-language,
    /// shipped and shipped-language paths in turn. If none exists it returns the last candidate, so
    /// callers still get a path and must handle a missing file.
    /// </summary>
    public static string GetABPath(BundleType type, string name)
    {
        string updatePath = GetUpdatedABPath(type) + name;

        if (!System.IO.File.Exists(updatePath))
        {
            updatePath = GetUpdatedABPathLanguage(type) + name;
            if (System.IO.File.Exists(updatePath))
            {
                return updatePath;
            }
            updatePath = GetLocalABPath(type) + name;
            if (System.IO.File.Exists(updatePath))
            {
                return updatePath;
            }
            updatePath = GetLocalABPathLanguage(type) + name;
            if (System.IO.File.Exists(updatePath))
            {
                return updatePath;
            }
        }
        return updatePath;
    }

    public static string GetManifestName(BundleType type)
    {

        // Trim strips only the outer slashes, e.g. /Data/HotFix/ becomes 'data/hotfix'.
        return ResourceTypeDatas[(int)type].AssetsBasePath.ToLower().Trim(new char[] { '/' });
    }

    
}

/// <summary>
/// Values index ResourceTypeDatas in declaration order, so any change here must be matched there;
/// e.g. DynamicModels (3) reads /Models/ and Data (5) reads /Data/LocalData/.
/// </summary>
public enum BundleType
{
    Models,//场景模型
    Sprites,//图片
    Scripts,//战斗脚本
    DynamicModels,//模型

    UIs,//UI预设

    Data,//数据
    Effects,//美术特效
}
