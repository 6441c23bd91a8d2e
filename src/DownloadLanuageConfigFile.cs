/*
 * Decides which resource packages must be downloaded by comparing a server JSON description with a
 * local JSON record kept in persistentDataPath/AssetBundle/respackage.info. Both sides are parsed
 * into dictionaries keyed by package type by ConverLanguageConfigData, which yields an empty
 * dictionary for a missing, empty or invalid record. GetDownloadLanuageConfigData returns the new,
 * changed or unfinished entries. SaveLanguageConfig and ChangeLanguageConfig record each package's
 * progress state back to the file. They share finishConfigInfo: SaveLanguageConfig reloads it from
 * disk, but ChangeLanguageConfig only edits and writes what is already in memory, so on a fresh
 * instance it writes an empty record.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;


public class DownloadLanuageConfigFile
{
    /// <summary>
    /// One package entry, serialized by LitJson with these field names as JSON keys; type also
    /// serves as the dictionary key.
    /// </summary>
    public class languageConfig
    {
        public string type;
        public string md5;
        public string downloadurl;
        public int size;
        /// <summary>
        /// Holds a ResState value stored as int.
        /// </summary>
        public int state;
        /// <summary>
        /// Compared against UtilsObb.GetVersionCode(); any difference means the app itself must be
        /// updated.
        /// </summary>
        public int versioncode;
        public string subchannel;
    }
    /// <summary>
    /// String values used in the type field.
    /// </summary>
    public class ResType
    {
        public const string OBB = "obb";
        public const string Language = "language";
    }
    /// <summary>
    /// need_download and need_unzip mark a package whose work is not done, which
    /// GetDownloadLanuageConfigData keeps queueing.
    /// </summary>
    public enum ResState
    {
        need_download = 1,
        finish_download = 2,
        need_unzip = 3,
        finish_unzip = 4
    }

    /// <summary>
    /// Record last loaded by SaveLanguageConfig; ChangeLanguageConfig writes from it without
    /// re-reading the file.
    /// </summary>
    private Dictionary<string, languageConfig> finishConfigInfo;
    /// <summary>
    /// Reset at the start of each GetDownloadLanuageConfigData and set there when a server entry's
    /// versioncode differs from the app's.
    /// </summary>
    public bool updateApp;
    string languageInfoPath
    {
        get
        {
            return UnityEngine.Application.persistentDataPath + "/AssetBundle/respackage.info";
        }
    }

    /// <summary>
    /// Walks the server entries and queues a type when it is absent locally, its md5 differs, or
    /// its local state is unfinished. For example, local {md5 "a", state 3} against server {md5
    /// "a", state 1} is queued with state 3.
    /// </summary>
    public Dictionary<string, languageConfig> GetDownloadLanuageConfigData(string _server_language_info, DownloadDemo _download)
    {
        updateApp = false;
        Dictionary<string, languageConfig> localInfo = this.GetLocalLanuageConfigData();
        Dictionary<string, languageConfig> serverInfo = this.GetServerConfigData(_server_language_info);
        Dictionary<string, languageConfig> downloadInfo = new Dictionary<string, languageConfig>();

        IDictionaryEnumerator byKey = (IDictionaryEnumerator)serverInfo.GetEnumerator();
        while (byKey.MoveNext())
        {
            languageConfig lgc = (languageConfig)byKey.Value;
            string key3 = lgc.type;
            // A version mismatch stops the walk at once, so entries examined before it stay queued
            // and the rest are skipped.
            if (lgc.versioncode != UtilsObb.GetVersionCode())
            {
                this.updateApp = true;
                _download.ShowCatchInfo(more_language.HAVE_BIGVERSION);
                Singleton<UpdateVersionMgr>.Instance.DeleAssetbundle();
                break;
            }

            //遍历服务器文件 如果不包含该key 新添下载
            if (!localInfo.ContainsKey(key3))
            {
                // A type unknown locally is queued with the server's own state.
                downloadInfo.Add(key3, new languageConfig
                {
                    md5 = lgc.md5,
                    size = lgc.size,
                    downloadurl = lgc.downloadurl,
                    state = lgc.state,
                    type = lgc.type,
                    versioncode = lgc.versioncode,
                    subchannel = lgc.subchannel
                });
            }
            else
            {
                // 本地配置文件有记录 md5改变了 待下载
                languageConfig config = localInfo[key3];
                if (config.md5 != lgc.md5)
                {
                    downloadInfo.Add(key3, lgc);
                }

                // The indexer is needed here because the md5 branch may already have added the
                // key, and Add would throw on a duplicate. The server entry takes the local state,
                // so a package left at need_unzip resumes at unzipping even when its md5 changed.
                if (config.state == (int)ResState.need_download || config.state == (int)ResState.need_unzip)//待下载 解压
                {
                    lgc.state = config.state;
                    downloadInfo[key3] = lgc;
                }
            }
        }

        // Only the logging is guarded; a serialization failure is logged and the result is still
        // returned.
        try
        {
            string jsonStr = LitJson.JsonMapper.ToJson(downloadInfo);
            Debuger.Log(string.Format("[DownloadLanuageConfigFile] GetDownloadLanuageConfigData  downloadContent: {0}", jsonStr));
        }
        catch (Exception e)
        {
            Debuger.LogError(e, this.ToString());
        }

        return downloadInfo;
    }
    /// <summary>
    /// obb 文件是否存在
    /// </summary>
    /// <returns></returns>
    public bool CheckObbFileExists()
    {
        string obbVersion = UtilsObb.GetObbName();
        // The directory and name are joined by plain concatenation, with no separator added.
        string path = UtilsObb.GetObbPath() + obbVersion;
        if (File.Exists(path))
        {
            return true;
        }
        return false;
    }
    public bool CheckLanguageDirExists()
    {
        return false;
    }

    public void SaveLanguageConfig(languageConfig _config_data, ResState _state)
    {
        if (null == finishConfigInfo)
        {
            finishConfigInfo = new Dictionary<string, languageConfig>();
        }
        // Reloads from disk so entries saved earlier for other types are kept.
        finishConfigInfo = this.GetLocalLanuageConfigData();
        // The state is written into the caller's object, so any dictionary holding that instance
        // sees it too.
        _config_data.state = (int)_state;
        if (finishConfigInfo.ContainsKey(_config_data.type))
        {
            finishConfigInfo.Remove(_config_data.type);
        }
        finishConfigInfo[_config_data.type] = _config_data;
        try
        {
            string json = LitJson.JsonMapper.ToJson(finishConfigInfo);

            Debuger.Log(string.Format("[DownloadLanuageConfigFile] SaveLanguageConfig  savePath:{0} Content:{1}", languageInfoPath, json));

            if (!Directory.Exists(UnityEngine.Application.persistentDataPath + "/AssetBundle"))
            {
                Directory.CreateDirectory(UnityEngine.Application.persistentDataPath + "/AssetBundle");
            }
            if (File.Exists(languageInfoPath))
            {
                File.Delete(languageInfoPath);
            }
            // The stream from File.Create is disposed at once so the file is not held open when
            // WriteAllText writes it. Any IO failure is caught and logged; if it happens after the
            // delete, the next read finds no file and treats the record as empty.
            File.Create(languageInfoPath).Dispose();
            File.WriteAllText(languageInfoPath, json);
        }
        catch (Exception e)
        {
            Debuger.LogError(e, this.ToString());
        }
    }

    public void ChangeLanguageConfig(string _type, ResState _state)
    {
        if (null == finishConfigInfo)
        {
            finishConfigInfo = new Dictionary<string, languageConfig>();
        }

        // An unknown type changes nothing, but the in-memory record is still written out.
        if (finishConfigInfo.ContainsKey(_type))
        {
            finishConfigInfo[_type].state = (int)_state;
        }
        try
        {
            string json = LitJson.JsonMapper.ToJson(finishConfigInfo);

            Debuger.Log(string.Format("[DownloadLanuageConfigFile] ChangeLanguageConfig  savePath:{0} content:{1}  _type:{2} _state:{3}", new object[4] { languageInfoPath, json, _type, _state }));

            if (!Directory.Exists(UnityEngine.Application.persistentDataPath + "/AssetBundle"))
            {
                Directory.CreateDirectory(UnityEngine.Application.persistentDataPath + "/AssetBundle");
            }
            if (File.Exists(languageInfoPath))
            {
                File.Delete(languageInfoPath);
            }
            File.Create(languageInfoPath).Dispose();
            File.WriteAllText(languageInfoPath, json);
        }
        catch (Exception e)
        {
            Debuger.LogError(e, this.ToString());
        }
    }

    /// <summary>
    /// A missing file gives an empty string, which ConverLanguageConfigData turns into an empty
    /// dictionary.
    /// </summary>
    Dictionary<string, languageConfig> GetLocalLanuageConfigData()
    {
        string configInfo = string.Empty;
        if (File.Exists(languageInfoPath))
        {
            configInfo = File.ReadAllText(languageInfoPath);
        }

        Debuger.Log(string.Format("[DownloadLanuageConfigFile] GetLocalLanuageConfigData filePath: {0}  fileContent: {1}", languageInfoPath, configInfo));
        Dictionary<string, languageConfig> confirDic = this.ConverLanguageConfigData(configInfo);
        return confirDic;
    }

    Dictionary<string, languageConfig> GetServerConfigData(string _josn)
    {
        Debug.Log(string.Format("[DownloadLanuageConfigFile] GetServerConfigData Server languageConfig Info: {0}", _josn));
        Dictionary<string, languageConfig> confirDic = this.ConverLanguageConfigData(_josn);
        return confirDic;
    }

    /// <summary>
    /// Never returns null: both a null parse result and a parse exception end in an empty
    /// dictionary.
    /// </summary>
    public Dictionary<string, languageConfig> ConverLanguageConfigData(string _info)
    {
        Debug.Log(string.Format("[DownloadLanuageConfigFile] ConverLanguageConfigData languageConfig Info: {0}", _info));
        try
        {
            Dictionary<string, languageConfig> data = LitJson.JsonMapper.ToObject<Dictionary<string, languageConfig>>(_info);
            if (null == data)
            {
                data = new Dictionary<string, languageConfig>();
            }
            return data;
        }
        catch (Exception e)
        {
            Debug.LogError(string.Format("[DownloadLanuageConfigFile] ConverLanguageConfigData Json can not to LanuageConfig  Json:{0}", _info));
            Debuger.LogError(e, this.ToString());
        }

        return new Dictionary<string, languageConfig>();
    }

    public float GetTotalDownloadSize(Dictionary<string, languageConfig> _dict)
    {
        IDictionaryEnumerator byKey = (IDictionaryEnumerator)_dict.GetEnumerator();
        // The int sizes are summed into a long so many large packages cannot overflow. Two sizes
        // of 2,000,000,000 exceed int.MaxValue but fit here.
        long total = 0;
        while (byKey.MoveNext())
        {
            total += ((languageConfig)byKey.Value).size;
        }
        Debug.Log(string.Format("[DownloadLanuageConfigFile] GetTotalDownloadSize size:{0}  sizeM:{1}", total, Utils.SpaceSizeConversion(total)));
        // The returned value is the sum after Utils.SpaceSizeConversion, not the raw total.
        return Utils.SpaceSizeConversion(total);
    }

    public long GetTotalDownloadSizeBytes(Dictionary<string, languageConfig> _dict)
    {
        IDictionaryEnumerator byKey = (IDictionaryEnumerator)_dict.GetEnumerator();
        long total = 0;
        while (byKey.MoveNext())
        {
            total += ((languageConfig)byKey.Value).size;
        }
        Debug.Log(string.Format("[DownloadLanuageConfigFile] GetTotalDownloadSize size:{0}  sizeM:{1}", total, Utils.SpaceSizeConversion(total)));
        // Same sum as GetTotalDownloadSize, returned without conversion.
        return total;
    }

    public float GetDownloadSizeByType(Dictionary<string, languageConfig> _dict, string _type)
    {
        long total = 0;
        // A type not in the dictionary gives a converted size of 0.
        if (_dict.ContainsKey(_type))
        {
            total = _dict[_type].size;
        }
        Debug.Log(string.Format("[DownloadLanuageConfigFile] GetDownloadSizeByType size:{0}  sizeM:{1}", total, Utils.SpaceSizeConversion(total)));
        return Utils.SpaceSizeConversion(total);
    }


}
