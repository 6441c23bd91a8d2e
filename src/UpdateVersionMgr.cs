using System.IO;
using UnityEngine;

/// <summary>
/// Version check at start and the loading window's progress. Updating is on when config.txt says
/// "isupdate"; the update service itself is not part of this build, so a run check logs that and
/// goes on as if nothing needed downloading.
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
        Debuger.Log("RunCheckUpdate: no update service in this build, version " + localVersionInfo);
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
        FacadeManager.Instance.SendNotification(2, progressData);
    }
}
