/*
 * Switches the game's language and downloads that language's resource pack when it is not cached.
 * CheckLanguageIsNeedDownload rejects a request while a download runs or when the language is
 * already current. It then reads the cached version list, and a language flagged 1 there is saved
 * at once without downloading. Otherwise it builds a platform URL and asks the user to confirm. On
 * confirmation the code fetches filelist.json, queues every entry in needDownloadFiles and
 * downloads the files one at a time. When every queued file is written, DownLoadSuccess records
 * the language, writes the asset version and prompts a restart; isDownload blocks a second run
 * meanwhile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

public class DownloadLanguagePackageMgr : Singleton<DownloadLanguagePackageMgr>
{
    /// <summary>
    /// Entries from the server filelist; cleared and refilled on each run.
    /// </summary>
    private List<UpdateInfoData> needDownloadFiles;
    /// <summary>
    /// Files written to disk during this run; its count is compared with needDownloadFiles to
    /// decide success.
    /// </summary>
    private List<UpdateInfoData> finishDownloadFiles;

    /// <summary>
    /// Set once the user confirms a real download, and cleared when the list or the files finish or
    /// fail.
    /// </summary>
    private bool isDownload;
    public bool IsDownload { get { return isDownload; } set { isDownload = value; } }

    /// <summary>
    /// Cached version list read from hotfix_download_version_path; DownLoadSuccess adds entries
    /// with flag 1 for languages whose pack is on disk.
    /// </summary>
    private List<VersionInfoData> versionInfoDatas;

    /// <summary>
    /// Base folder URL in the form server_language + platform + "/" + languageName + "/";
    /// filelist.json and each file are fetched under it.
    /// </summary>
    private string url;

    public string Url { get { return url; } }

    /// <summary>
    /// Enum name of the requested language; copied into PlayerPrefs "Language" once the switch
    /// succeeds.
    /// </summary>
    public string languageName;

    /// <summary>
    /// Progress window under the UICamera object, found only inside the confirm callback;
    /// UpdateVersionProgressInfo hides it when content is "000".
    /// </summary>
    private GameObject obj;
    private Text contentTxt;

    private UIWindowUpdate.Data updateProgressData;

    private string progressF;

    /// <summary>
    /// 检查语言包是否需要更新
    /// </summary>
    public void CheckLanguageIsNeedDownload(LanguageType language)
    {
        // A second request during a download only shows a tip.
        if (isDownload)
        {
            Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(300120), UIWindowCommonTips.TipsTyep.common);
            return;
        }

        // The stored "Language" value must parse as a LanguageType name, or Enum.Parse throws
        // here.
        if (language == (LanguageType)Enum.Parse(typeof(LanguageType), PlayerPrefs.GetString("Language")))
        {
           Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(300121), UIWindowCommonTips.TipsTyep.common);
            return;
        }

        languageName = Enum.GetName(typeof(LanguageType), language);
        // File.OpenRead throws if the version file does not exist; the reader is never null here,
        // so the file is always read and closed.
        FileStream stream = File.OpenRead(UpdateResVersion.HotFixPath.hotfix_download_version_path);
        StreamReader sr = new StreamReader(stream);
        string jsonStr = string.Empty;
        if (sr != null)
        {
            jsonStr = sr.ReadToEnd();
            sr.Close();
            stream.Close();
        }
        // Malformed JSON falls back to an empty list, so the language is then treated as not
        // cached and a download is offered.
        try
        {
            versionInfoDatas = JsonMapper.ToObject<List<VersionInfoData>>(jsonStr);
        }
        catch
        {
            versionInfoDatas = new List<VersionInfoData>();
        }
        for (int i = 0; i < versionInfoDatas.Count; i++)
        {
            // Every versionName in the cache must parse as a LanguageType name, or Enum.Parse
            // throws.
            if(language ==(LanguageType) Enum.Parse(typeof(LanguageType), versionInfoDatas[i].versionName))
            {
                // Flag 1 marks a pack already downloaded, so the language switches without any
                // network access.
                if(versionInfoDatas[i].flag == 1)
                {
                    //使用缓存的版本
                    PlayerPrefs.SetString("Language", languageName);
                    SetAndSaveLanguage();
                    return;
                }
            }
        }

        // Platforms other than Android and iOS, such as the editor, also use the Android folder.
        string http_path = "Android";
        if (UnityEngine.Application.platform == RuntimePlatform.Android)
        {
            http_path = "Android";
        }
        else if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
        {
            http_path = "IOS";
        }
            url =
            $"{URL.cJson.server_language}{http_path}/{languageName}/";
        Debuger.Log("DownloadLanguagePackageMgr>>108:url:" + url);
        // Nothing is downloaded until the user accepts the tip shown next.
        RunDownloadUpdateList();
    }

    private void RunDownloadUpdateList()
    {
        string tiptxt = string.Empty;
        // The prefix text is added only when some network is reachable; the second text is always
        // shown.
        if(Application.internetReachability != NetworkReachability.NotReachable)
        {
            tiptxt = SLanguageChMgr.Instance.GetLanguageChValBykey(300122);
        }
        tiptxt += SLanguageChMgr.Instance.GetLanguageChValBykey(300123);

        ShowCommonTips(tiptxt, () =>
        {
            obj = GameObject.FindGameObjectWithTag("UICamera").transform.Find("UIWindowDownloadProgress").gameObject;
            obj.SetActive(true);
            contentTxt = obj.transform.Find("Text").GetComponent<Text>();
            // In the editor nothing is downloaded and the language is recorded as if the pack had
            // arrived.
            if(Application.isEditor)
            {
                DownLoadSuccess();
            }
            else
            {
                UpdateVersionProgressInfo(1, 1, SLanguageChMgr.Instance.GetLanguageChValBykey(300124));
                isDownload = true;
                GetDownloadFileListSize(url + "filelist.json");
                StartCoroutine(GetDownLoadFileList(url + "filelist.json", FinishDownloadList));
            }
            
        }, true);
    }

    /// <summary>
    /// Sends a blocking HTTP request and formats its Content-Length: above 1024 KB it shows
    /// megabytes, otherwise kilobytes, both with two decimals. For example, 3145728 bytes is 3072
    /// KB, so "3.00" goes into the megabyte text; 524288 bytes gives "512.00" kilobytes. Any
    /// exception gives the fallback text.
    /// </summary>
    private string GetDownloadFileListSize(string _url)
    {
        string result = string.Empty;
        try
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(_url);
            long length = req.GetResponse().ContentLength;
            double length_mb = 0;
            if ((double)(length * 1d / 1024) > 1024d)
            {
                length_mb = (double)(length * 1d / 1024 / 1024);
                string num = length_mb.ToString("f2");
                result = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(300125), num);
            }
            else
            {
                length_mb = length * 1d / 1024;
                string num = length_mb.ToString("f2");
                result = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(300133), num);
            }
        }
        catch
        {
            Debuger.Log("UpdateResVersion GetDownloadFileListSize ERR url: " + _url);
            result = SLanguageChMgr.Instance.GetLanguageChValBykey(300134);
        }
        return result;
    }

    /// <summary>
    /// Coroutine that fetches the file list, fills needDownloadFiles from it and then calls
    /// _action; FinishDownloadList is passed as that callback.
    /// </summary>
    private IEnumerator GetDownLoadFileList(string _url, Action _action)
    {
        UpdateVersionProgressInfo(1, 0, SLanguageChMgr.Instance.GetLanguageChValBykey(300135));
        Debuger.Log("开始下载filelist");
        WWW www = new WWW(_url);
        Debuger.Log(string.Format("GetDownLoadFileList Url:{0}", _url));
        yield return www;
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            // Only non-empty text reaches GetNeedDownloadFileList and the callback; otherwise, as on
            // an error, the download ends and the window closes.
            if (string.IsNullOrEmpty(www.text))
            {
                Debuger.Log("RunDownLoadFileList  www.text empty!!");
                isDownload = false;
                UpdateVersionProgressInfo(1, 1, "000");
            }
            else
            {
                GetNeedDownloadFileList(www.text);
                Debuger.Log("www.text:" + www.text);
                if (_action != null)
                    _action();
            }
            Debuger.Log("完成下载filelist");
        }
        else
        {
            // A request error ends the run: the flag is cleared and "000" closes the progress
            // window.
            Debuger.Log(string.Format("RunDownLoadFileList ERR : {0}", www.error));
            isDownload = false;
            UpdateVersionProgressInfo(1, 1, "000");
        }
    }

    /// <summary>
    /// Empties both lists and queues every entry of the server list; local files are not compared,
    /// so the whole pack is downloaded each time.
    /// </summary>
    private void GetNeedDownloadFileList(string _server_update_info)
    {
        UpdateVersionProgressInfo(1, 1, SLanguageChMgr.Instance.GetLanguageChValBykey(300136));

        if (needDownloadFiles == null)
        {
            needDownloadFiles = new List<UpdateInfoData>();
        }
        needDownloadFiles.Clear();

        if (finishDownloadFiles == null)
        {
            finishDownloadFiles = new List<UpdateInfoData>();
        }
        finishDownloadFiles.Clear();

        // A parse failure yields an empty list, which FinishDownloadList then reports as nothing
        // to download.
        List<UpdateInfoData> server_files_info_map = StrConvertJsonData(_server_update_info, string.Empty);
        for (int i = 0; i < server_files_info_map.Count; i++)
        {
            // Progress is i of count, so the last entry shows (count-1)/count.
            UpdateVersionProgressInfo(server_files_info_map.Count, i, SLanguageChMgr.Instance.GetLanguageChValBykey(300137));
            needDownloadFiles.Add(server_files_info_map[i]);
        }
    }

    /// <summary>
    /// One filelist entry; file_size is parsed as an int byte count, and unparsable sizes count as
    /// 0.
    /// </summary>
    [Serializable]
    public class UpdateInfoData
    {
        public string file_name;
        public string file_md5;
        public string file_size;
    }

    /// <summary>
    /// One cached-pack entry; versionName holds a LanguageType name and flag 1 marks a finished
    /// download.
    /// </summary>
    [Serializable]
    public class VersionInfoData
    {
        public string versionName;
        public int flag;
    }

    /// <summary>
    /// Parses _str as a list of file entries; on failure it deletes _path if that file exists, logs
    /// the text and returns an empty list.
    /// </summary>
    private List<UpdateInfoData> StrConvertJsonData(string _str, string _path)
    {
        try
        {
            List<UpdateInfoData> map = (List<UpdateInfoData>)JsonMapper.ToObject<List<UpdateInfoData>>(_str);
            return map;
        }
        catch
        {
            if (File.Exists(_path))
            {
                File.Delete(_path);
            }
            Debuger.LogError(string.Format("DownloadFile Json err, Json:{0}", _str));
        }
        return new List<UpdateInfoData>();
    }

    /// <summary>
    /// Runs after the list is parsed; an empty list clears the flag before the tip, whose confirm
    /// closes the window.
    /// </summary>
    private void FinishDownloadList()
    {
        //下一步开始下载
        if (needDownloadFiles.Count > 0)
        {
            UpdateVersionProgressInfo(1, 1, SLanguageChMgr.Instance.GetLanguageChValBykey(300138));
            StartCoroutine(RunDownLoadUpdateFile());
        }
        else
        {
            isDownload = false;
            ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(300139), () =>
            {
                UpdateVersionProgressInfo(1, 1, "000");
            }, true);
        }
    }

    /// <summary>
    /// Sums the byte sizes and converts to megabytes rounded to two places, e.g. 1572864 bytes
    /// gives 1.50. The int sum wraps if the total exceeds int.MaxValue.
    /// </summary>
    private float GetDownLoadFileTotalSize()
    {
        int totalLength = 0;
        for (int i = 0; i < needDownloadFiles.Count; i++)
        {
            int size = 0;
            int.TryParse(needDownloadFiles[i].file_size, out size);
            totalLength += size;
        }
        float mb_size = (float)totalLength / 1024F / 1024F;
        mb_size = float.Parse(mb_size.ToString("f2"));
        return mb_size;
    }

    /// <summary>
    /// Downloads one entry into the local asset folder and adds it to finishDownloadFiles only
    /// after the write succeeds; backslashes in names become forward slashes for both the URL and
    /// the path.
    /// </summary>
    public IEnumerator RunDownLoadResources(UpdateInfoData path)
    {

        string downloadFileName = path.file_name.Replace("\\", "/");
        string fileUrl = string.Format("{0}/{1}", url, downloadFileName);
        Debuger.Log(string.Format("RunDownLoadUpdateFile Url:{0}", fileUrl));
        WWW www = new WWW(fileUrl);
        yield return www;
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            // Android and iOS write under persistentDataPath/AssetBundle; other platforms write
            // under streamingAssetsPath.
            string baseDir = Application.streamingAssetsPath;
            if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
            {
                baseDir = Application.persistentDataPath + "/AssetBundle";
            }
            string fileName = baseDir + "/" + downloadFileName;
            // A name resolving outside baseDir, such as one with "..", is skipped and left
            // unrecorded, so the whole run ends without switching language.
            if (!IsPathInsideFolder(baseDir, fileName))
            {
                Debuger.Log(string.Format("RunDownLoadUpdateFile ERR: invalid file name {0}", downloadFileName));
                yield break;
            }
            Debuger.Log("UpdateResVersion DownloadFile fileName:" + fileName);
            FileInfo file = new FileInfo(fileName);
            if (file.Exists == true)
            {
                Debuger.Log("UpdateResVersion DownloadFile Exists fileName:" + fileName);
                File.Delete(fileName);
            }
            Debuger.Log("UpdateResVersion DownloadFile Direct: " + file.DirectoryName);
            if (!Directory.Exists(file.DirectoryName))
            {
                Debuger.Log("UpdateResVersion DownloadFile create Direct: " + file.DirectoryName);
                Directory.CreateDirectory(file.DirectoryName);
            }
            File.WriteAllBytes(fileName, www.bytes);
            finishDownloadFiles.Add(path);
        }
        else
        {
            // A failed request is not recorded, which also makes the final count check fail.
            Debuger.Log(string.Format("RunDownLoadUpdateFile ERR: {0}", www.error));
        }
    }

    /// <summary>
    /// Compares full paths; root gets one trailing separator so a sibling folder sharing the
    /// prefix, like "AssetBundleX" beside "AssetBundle", does not match. For example
    /// "/d/AssetBundle/../x" resolves to "/d/x" and is rejected. The comparison is ordinal and so
    /// case-sensitive.
    /// </summary>
    private static bool IsPathInsideFolder(string folder, string path)
    {
        string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string full = Path.GetFullPath(path);
        return full.StartsWith(root, StringComparison.Ordinal);
    }

    public IEnumerator RunDownLoadUpdateFile()
    {
        for (int i = 0; i < needDownloadFiles.Count; ++i)
        {
            // Progress refreshes every 20 files; with 45 files it shows 0/45, 20/45 and 40/45,
            // i.e. 0.00%, 44.44% and 88.89%.
            if (i % 20 == 0)
            {
                UpdateVersionProgressInfo(needDownloadFiles.Count, i, SLanguageChMgr.Instance.GetLanguageChValBykey(300140));
            }
            // Waiting on each file keeps the downloads sequential.
            yield return StartCoroutine(RunDownLoadResources(needDownloadFiles[i]));
        }
        // A file that failed or was skipped leaves the pack unrecorded and the language unchanged.
        if (finishDownloadFiles.Count == needDownloadFiles.Count)
        {
            DownLoadSuccess();
        }
        else
        {
            isDownload = false;
            UpdateVersionProgressInfo(1, 1, "000");
        }
    }

    /// <summary>
    /// Order matters: the language goes into PlayerPrefs first because the version-list lookup and
    /// SetAssetVersion both read it back.
    /// </summary>
    private void DownLoadSuccess()
    {

        isDownload = false;
        PlayerPrefs.SetString("Language", languageName);
        // Only the first entry with this name is removed, and a fresh flag-1 entry is appended.
        for(int i=0; i< versionInfoDatas.Count; i++)
        {
            if(versionInfoDatas[i].versionName ==PlayerPrefs.GetString("Language"))
            {
                versionInfoDatas.Remove(versionInfoDatas[i]);
                break;
            }
        }
        VersionInfoData versionInfoData = new VersionInfoData();
        versionInfoData.versionName = languageName;
        versionInfoData.flag = 1;
        versionInfoDatas.Add(versionInfoData);
        string json = JsonMapper.ToJson(versionInfoDatas);
        // The cache file is overwritten, not appended.
        StreamWriter sw = new StreamWriter(UpdateResVersion.HotFixPath.hotfix_download_version_path, false);
        if (sw != null)
        {
            sw.Write(json);
            sw.Flush();
            sw.Close();
        }

        UpdateVersionProgressInfo(1, 1, "000");

        //更改版本号
        SetAssetVersion();

        // Ends by showing the restart tip.
        SetAndSaveLanguage();
    }

    /// <summary>
    /// 设置资源版本号
    /// </summary>
    private void SetAssetVersion()
    {
        // Each line is "language:version". Only the current language's line gets
        // URL.cJson.aversion, and is added when missing; other lines are rewritten unchanged.
        // Every line needs a ':' or infoSplit[1] throws.
        string versionInfoPath = UnityEngine.Application.persistentDataPath + "/AssetBundle/AssetsVersion.info";
        // Creating an empty file lets ReadAllLines succeed; an empty file then gets a single line
        // written without a trailing newline.
        if (!File.Exists(versionInfoPath))
        {
            File.Create(versionInfoPath).Dispose();
        }
        string[] infos = File.ReadAllLines(versionInfoPath);
        string[] infoSplit = null;
        System.Text.StringBuilder assetVersionInfo = new System.Text.StringBuilder();
        bool found = false;
        if (infos == null || infos.Length < 1)
        {
            Debuger.Log("versionInfoPath:" + versionInfoPath);
            File.WriteAllText(versionInfoPath, $"{PlayerPrefs.GetString("Language")}:{URL.cJson.aversion}");
            return;
        }
        for (int i = 0; i < infos.Length; i++)
        {
            infoSplit = infos[i].Split(':');
            if (infoSplit[0] == PlayerPrefs.GetString("Language"))
            {
                assetVersionInfo.AppendLine(string.Format("{0}:{1}", infoSplit[0], URL.cJson.aversion));
                found = true;
            }
            else
            {
                assetVersionInfo.AppendLine(string.Format("{0}:{1}", infoSplit[0], infoSplit[1]));
            }
        }
        if (!found)
        {
            assetVersionInfo.AppendLine(string.Format("{0}:{1}", PlayerPrefs.GetString("Language"), URL.cJson.aversion));
        }
        Debuger.Log("versionInfoPath1:" + versionInfoPath);
        File.WriteAllText(versionInfoPath, assetVersionInfo.ToString());
    }

    /// <summary>
    /// 获取下载进度
    /// </summary>
    /// <returns></returns>
    private float GetDownFileSize()
    {
        // Despite the names, allSize sums the sizes of unfinished files and finishSize sums all
        // sizes, and the result is 1 minus their ratio. For example, sizes 300 and 100 with the
        // first finished give 1 - 100/400 = 0.75. When every size is 0 or unparsable the ratio is
        // 0/0 and the result is NaN.
        int allSize = 0;
        int finishSize = 0;

        for (int i = 0; i < needDownloadFiles.Count; i++)
        {
            bool isFinish = false;
            // With no finished list yet, progress is 0 whenever any file is queued.
            if (finishDownloadFiles == null)
                return 0f;
            for (int j = 0; j < finishDownloadFiles.Count; j++)
            {
                // Files match by name only, and the inner loop checks every finished entry without
                // stopping.
                if (needDownloadFiles[i].file_name == finishDownloadFiles[j].file_name)
                {
                    isFinish = true;
                }
            }
            int size = 0;
            int.TryParse(needDownloadFiles[i].file_size, out size);
            if (!isFinish)
            {
                allSize = allSize + size;
            }
            finishSize = finishSize + size;
        }
        float progress = (allSize * 1f / finishSize) * 1f;
        return 1f - progress;
    }

    /// <summary>
    /// Shows the restart tip; on Android, OK calls the activity's UnityRestartApp method through
    /// JNI, while other platforms do nothing on OK. Cancel is an empty action.
    /// </summary>
    private void SetAndSaveLanguage()
    {
        Debuger.Log("ShowCommonTips");
        ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(300141), () =>
        {
            if (UnityEngine.Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
                currentActivity.Call("UnityRestartApp");
            }
        },
             false, () =>
             {
             }
             );
    }

    private void ShowCommonTips(string _tips_str, Action _ok_action, bool show = true, Action _cancel_action = null)
    {
        // SingleShow takes the show flag before the two callbacks, the reverse of this method's
        // parameter order.
        SimpleSingleton<UpdateTipControl>.Instance.SingleShow(_tips_str, show, _ok_action, _cancel_action);
    }

    /// <summary>
    /// Works only on Android and iOS, and needs contentTxt and obj, which are set once the user
    /// confirms the download.
    /// </summary>
    public void UpdateVersionProgressInfo(int max, int progress, string content)
    {
        if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // The percentage is progress/max, e.g. 1 and 3 give "33.33%".
            progressF = (Convert.ToDouble(progress) / Convert.ToDouble(max)).ToString("0.00%");
            contentTxt.text = string.Format("{0}:            {1}", content, progressF);
            // "000" is the marker every ending path uses to close the window.
            if(content == "000")
            {
                obj.gameObject.SetActive(false);
            }
        }
    }
}
