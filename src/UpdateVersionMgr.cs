using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using LitJson;
using UnityEngine;

/// <summary>
/// Version check at start and the loading window's progress. Updating is on when config.txt says
/// "isupdate": then the update service (server_checkupdate, server_checkresupdate) is asked and the
/// new or changed resource packs are downloaded before the data loads.
/// </summary>
public class UpdateVersionMgr : Singleton<UpdateVersionMgr>
{
    /// <summary>
    /// Resource version sent with fight results; the app version until an update changes it.
    /// </summary>
    public string localVersionInfo = string.Empty;

    private UIWindowUpdate.Data progressData = new UIWindowUpdate.Data();

    public bool IsOpenUpdate
    {
        get { return URL.cJson != null && URL.cJson.isupdate; }
    }

    public string CurrAppVersion
    {
        get { return URL.cJson != null ? URL.cJson.aversion : string.Empty; }
    }

    /// <summary>
    /// Opens the loading window and hands on to GameMain.VideoOverIE, which loads the data or runs
    /// the update check.
    /// </summary>
    public void CheckUpdateVersion()
    {
        localVersionInfo = CurrAppVersion;
        Debuger.Log("CheckUpdateVersion app version:" + CurrAppVersion + " update:" + IsOpenUpdate);
        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowUpdate));
        UpdateVersionProgressInfo(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.LOADING), 0f);
        Singleton<GameMain>.Instance.VideoOverIE();
    }

    public void RunCheckUpdate()
    {
        Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_CHECK_HT);
        StartCoroutine(RunCheckUpdateIE());
    }

    /// <summary>
    /// Asks URL.CHECK_UPDATE_CHANNEL whether this channel and version update, then asks
    /// URL.CHECK_RES_VERSION for the resource packs as DownloadDemo does, downloads those that
    /// DownloadLanuageConfigFile finds new or changed into the persistent folder and goes on with
    /// OnUpdateSuccess. An unanswered request ends in the quit prompt.
    /// </summary>
    private IEnumerator RunCheckUpdateIE()
    {
        SLanguageMoreLanguageMgr lang = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance;
        UpdateVersionProgressInfo(lang.GetLanguageChValBykey(more_language.get_version_info), 0f);
        string postData = string.Format("subchannel={0}&version={1}", URL.SUB_CHANNEL, localVersionInfo);
        WWW channelWww = new WWW(URL.CHECK_UPDATE_CHANNEL, Encoding.UTF8.GetBytes(postData));
        yield return channelWww;
        if (channelWww.error != null || string.IsNullOrEmpty(channelWww.text))
        {
            Debuger.LogError("RunCheckUpdate CHECK_UPDATE_CHANNEL Err: " + channelWww.error);
            SimpleSingleton<UpdateTipControl>.Instance.SingleShow(lang.GetLanguageChValBykey(more_language.url_err), false, Utils.GameQuit);
            yield break;
        }
        Debuger.Log("RunCheckUpdate CHECK_UPDATE_CHANNEL: " + channelWww.text);
        JsonData channel = JsonMapper.ToObject(channelWww.text);
        if ((bool)channel["isupdate"])
        {
            UpdateVersionProgressInfo(lang.GetLanguageChValBykey(more_language.RESOURCE_UPDATE), 0f);
            WWW resWww = new WWW(URL.CHECK_RES_VERSION, Encoding.UTF8.GetBytes(string.Format("subchannel={0}", UtilsObb.GetChannel())));
            yield return resWww;
            if (resWww.error != null || string.IsNullOrEmpty(resWww.text))
            {
                Debuger.LogError("RunCheckUpdate CHECK_RES_VERSION Err: " + resWww.error);
                SimpleSingleton<UpdateTipControl>.Instance.SingleShow(lang.GetLanguageChValBykey(more_language.url_err), false, Utils.GameQuit);
                yield break;
            }
            // the scene's DownloadDemo shows the big-version and download errors
            DownloadDemo download = FindObjectOfType<DownloadDemo>();
            DownloadLanuageConfigFile configFile = new DownloadLanuageConfigFile();
            Dictionary<string, DownloadLanuageConfigFile.languageConfig> needDownloadRes = configFile.GetDownloadLanuageConfigData(resWww.text, download);
            if (configFile.updateApp)
            {
                yield break;
            }
            long total = configFile.GetTotalDownloadSizeBytes(needDownloadRes);
            long done = 0;
            foreach (DownloadLanuageConfigFile.languageConfig res in needDownloadRes.Values)
            {
                // recorded as need_download first, so that a download cut off resumes at the next start
                configFile.SaveLanguageConfig(res, DownloadLanuageConfigFile.ResState.need_download);
                HttpDownloadItem item = new HttpDownloadItem(res.downloadurl, UpdateResVersion.HotFixPath.local_assetBundle_path + "/", download);
                bool finished = false;
                item.StartDownLoad(() => finished = true);
                while (!finished)
                {
                    UpdateVersionProgressInfo(lang.GetLanguageChValBykey(more_language.DOWNLOADING), total > 0 ? (float)(done + item.GetCurrentLength()) / total : 0f);
                    yield return null;
                }
                done += item.GetFileLengthByBtes();
                configFile.SaveLanguageConfig(res, DownloadLanuageConfigFile.ResState.finish_download);
            }
            localVersionInfo = (string)channel["version"];
            UpdateVersionProgressInfo(lang.GetLanguageChValBykey(more_language.DOWNLOAD_FINISH), 1f);
        }
        Singleton<GameMain>.Instance.OnUpdateSuccess();
    }

    /// <summary>
    /// Deletes the downloaded bundles, which a new app version makes stale.
    /// </summary>
    public void DeleAssetbundle()
    {
        string path = UpdateResVersion.HotFixPath.local_assetBundle_path;
        if (Directory.Exists(path))
        {
            Directory.Delete(path, true);
        }
    }

    /// <summary>
    /// Shows _tips and a 0..1 progress in the loading window (notification 2).
    /// </summary>
    public void UpdateVersionProgressInfo(string _tips, float _progress)
    {
        progressData.strTips = _tips;
        progressData.size = _progress;
        progressData.isShow = true;
        FacadeManager.Instance.SendNotification(NotificationType.UPDATE_UPDATEWINDOW_INFO, progressData);
    }
}
