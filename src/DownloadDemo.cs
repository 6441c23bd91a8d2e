/*
 * Runs the start-up check, download and unzip of extra resources on the launch screen, then
 * restarts the app. Start decides by platform whether the flow runs. If it does, a coroutine posts
 * the channel to the update URL and gets back a map of pending resources. StartDownloadRes,
 * ExecuteDownloadRes, ExecuteDownloadResEnd and ExecuteUnzip then handle one entry at a time; each
 * completion removes its entry and calls back into ExecuteDownloadRes until the map is empty. The
 * current entry and its download item sit in downloadData and m_item, which the callbacks and
 * Update read for the bar, the text and the SDK progress reports.
 */
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class DownloadDemo : MonoBehaviour {
    public Scrollbar scrollbar;
    public Text textProgress;
    public Text textTips;

    /// <summary>
    /// Download item for the entry being handled; a new one is made for each entry in
    /// ExecuteDownloadRes, and it stays null until then, which Update checks before polling
    /// progress.
    /// </summary>
    private DownloadItem m_item;
    //下载 总字节数;
    private long totalSize;
    //启动计时器统计的次数;
    private int count = 0;
    //解压zip的文件夹的大小（M）;
    private float zipDirSize;
    //下载配置文件;
    private DownloadLanuageConfigFile configFile;
    //待下载的资源文件字段;
    private Dictionary<string, DownloadLanuageConfigFile.languageConfig> needDownloadRes;
    /// <summary>
    /// Single-button dialog used for prompts and errors; most error prompts quit the game on
    /// confirm.
    /// </summary>
    private TipWindow tipWindow;
    /// <summary>
    /// Alternating flag that lets each milestone report fire once and in order: it starts true, the
    /// 1% report needs true and sets false, 30% needs false and sets true, 50% needs true, and 70%
    /// needs false.
    /// </summary>
    private bool isreport = true;
    /// <summary>
    /// Entry currently being downloaded or unzipped; the completion callbacks read it after
    /// ExecuteDownloadRes has picked it.
    /// </summary>
    private DownloadLanuageConfigFile.languageConfig downloadData;
    /// <summary>
    /// Last sampled download fraction, from 0 to 1.
    /// </summary>
    private float progress;

    public DownloadLanuageConfigFile ConfigFile
    {
        get
        {
            return configFile;
        }
    }

    public void Start()
    {
        // The tip window is found and initialised before anything else because later error paths
        // show it.
        tipWindow = this.transform.Find("DownloadTip").GetComponent<TipWindow>();
        tipWindow.Initial();
        // On the Windows editor the flow always runs. Other non-Android platforms report
        // RP_PLAY_CG and skip it. On Android it is skipped when UtilsObb.DownloadRes returns 0.
        if (Application.platform != RuntimePlatform.WindowsEditor)
        {
            if (Application.platform != RuntimePlatform.Android)
            {
                Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_PLAY_CG);
                return;
            }
            int conditionType = UtilsObb.DownloadRes();
            if (conditionType == 0)
            {
                return;
            }
        }
        // Turns off the logo video and hides every child, so that only the update window is
        // visible while the version request runs.
        GameObject.FindGameObjectWithTag("MainCamera").GetComponent<LogoVideoPlayer>().enabled = false;
        for (int i = 0; i < this.transform.childCount; i++)
        {
            this.transform.GetChild(i).gameObject.SetActive(false);
        }
        tipWindow.transform.gameObject.SetActive(false);


        configFile = new DownloadLanuageConfigFile();
        this.transform.Find("UIWindowUpdate").gameObject.SetActive(true);
        //更新获取资源版本信息需求提示文本内容;
        textTips.text = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.get_version_info);
        StartCoroutine(GetResourceVersionInfoReq());
    }

    /// <summary>
    /// 判断指定文件是否需要下载
    /// </summary>
    /// <returns></returns>
    public bool IsDownloadRes()
    {

        // Both start and check events are reported on every call, before the result is known.
        Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_START_GAME);
        Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_CHECK_OBB);
        if (needDownloadRes == null || needDownloadRes.Count == 0)
        {
            Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_PLAY_CG);
            Debuger.Log(string.Format("[DownloadDemo] IsDownloadRes needDownloadRes == 0"));
            return false;
        }
        else
        {
            Debuger.Log(string.Format("[DownloadDemo] IsDownloadRes needDownloadRes Count:{0}", needDownloadRes.Count));
            return true;
        }

    }

    /// <summary>
    /// 检查资源是否有效
    /// </summary>
    /// <returns></returns>
    public bool CheckResValid()
    {
        Debuger.Log(string.Format("[DownloadDemo] CheckResValid devSize: {0} fileSize: {1}", UtilsObb.GetDevActiveStorageSpaceSize(), configFile.GetTotalDownloadSizeBytes(needDownloadRes)));
        //手机可用存储空间不足;
        if ((Application.platform == RuntimePlatform.Android && UtilsObb.GetDevActiveStorageSpaceSize() <= (configFile.GetTotalDownloadSizeBytes(needDownloadRes) * 1.5)))
        {
            Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_OBB_ERR);
            tipWindow.transform.gameObject.SetActive(true);
            tipWindow.SetContent(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.SPACE_NOT_ENOUGH),
            SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.tip),
             SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.confirm),
            delegate
            {
                Utils.GameQuit();
            });
            return false;
        }
        else
        {
            //判断获取的obb总大小;
            this.totalSize = m_item.CheckIsExistObb();
            //检测是否获取到obb大小;
            if (this.totalSize <= 0)
            {
                // A result of -1 returns false without a dialog. A result of 0, or any other
                // negative value, shows the missing-file message and quits on confirm.
                if (this.totalSize == -1)
                {
                    return false;
                }
                tipWindow.transform.gameObject.SetActive(true);
                tipWindow.SetContent(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.NO_GET_SERVER_OBB_FILE),
                         SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.tip),
                             SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.confirm),
                         delegate
                         {
                             Utils.GameQuit();
                         });
                return false;
            }
            return true;

        }

    }
    /// <summary>
    /// 显示异常提示，确认后退出游戏;
    /// </summary>
    public void ShowCatchInfo(more_language _language_type)
    {
        tipWindow.transform.gameObject.SetActive(true);
        tipWindow.SetContent(
        SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(_language_type),
        SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.tip),
        SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.confirm),
           delegate
           {
               // Unlike the other error dialogs, this one reports the download-start event and
               // then calls Application.Quit instead of Utils.GameQuit.
               Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_DOWNLOAD_OBB_START);
               Application.Quit();
           });
    }


    /// <summary>
    /// 获取本地存储路径的字符串;
    /// </summary>
    private string GetResLocalPath(string _key)
    {
        string path = string.Empty;
        // Only "obb" on Android gets the OBB path. Every other key and platform uses
        // persistentDataPath plus "/AssetBundle/", and the trailing slash matters because
        // DownloadItem joins file names directly onto this path.
        switch (_key)
        {
            case "obb":
                if (Application.platform == RuntimePlatform.Android)
                {
                    path = UtilsObb.GetObbPath();
                }
                else
                {
                    path = Application.persistentDataPath + "/AssetBundle/";
                }
                break;
            case "language":
                path = Application.persistentDataPath + "/AssetBundle/";
                break;
            default:
                path = Application.persistentDataPath + "/AssetBundle/";
                break;
        }
        return path;

    }

    /// <summary>
    /// 获取服务器资源版本号是否更新的信息;
    /// </summary>
    /// <returns></returns>
    public IEnumerator GetResourceVersionInfoReq()
    {
        // Waits one second before sending the request.
        yield return new WaitForSeconds(1);

        // The body is a single form field, subchannel, sent as UTF-8; passing bytes to WWW makes
        // it a POST.
        string postData = string.Format("subchannel={0}", UtilsObb.GetChannel());
        byte[] bs = Encoding.UTF8.GetBytes(postData);
        WWW gatewayWww = null;
        try
        {
            // If building the request throws, the error dialog is shown and the coroutine ends.
            gatewayWww = new WWW(UtilsObb.GetResUpdateURL(), bs);
        }
        catch (System.Exception e)
        {
            ShowCatchInfo(more_language.url_err);
            Debug.LogError("[DownloadDemo] GetResourceVersionInfoReq Err!!" + e);
            yield break;
        }
        Debug.Log(string.Format("[DownloadDemo] GetResourceVersionInfoReq URL: {0}?{1}", UtilsObb.GetResUpdateURL(), postData));
        yield return gatewayWww;

        // A response counts as failed if it is not done, has an error, or has an empty body.
        if (!gatewayWww.isDone || gatewayWww.error != null || string.IsNullOrEmpty(gatewayWww.text))
        {
            ShowCatchInfo(more_language.url_err);
            Debug.LogError("[DownloadDemo] GetResourceVersionInfoReq Err!!");
            yield return null;
        }
        else
        {
            Debug.Log("[DownloadDemo] GetResourceVersionInfoReq Succ!! Content: " + gatewayWww.text);
            // The parsed config becomes the pending map, which every later step reads and shrinks.
            needDownloadRes = configFile.GetDownloadLanuageConfigData(gatewayWww.text, this);
            // When the config asks for an app update, the flow stops here and the tip text is left
            // in place.
            if (configFile.updateApp) yield break;
            StartDownloadRes();
        }
        // This also runs after the error branch, so the tip text is cleared under the error
        // dialog.
        textTips.text = string.Empty;
    }
    /// <summary>
    /// 启动资源下载;
    /// </summary>
    public void StartDownloadRes()
    {
        // With nothing to download, the logo video and its Image and MediaPlayer children are
        // shown again.
        if (!IsDownloadRes())
        {
            GameObject.FindGameObjectWithTag("MainCamera").GetComponent<LogoVideoPlayer>().enabled = true;
            this.transform.Find("Image").gameObject.SetActive(true);
            this.transform.Find("MediaPlayer").gameObject.SetActive(true);
        }
        else
        {
            Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_OBB_NO_EXIST);
            // Only the first entry whose state is need_download or need_unzip decides what
            // happens; entries in other states are skipped.
            IDictionaryEnumerator enumerator = (IDictionaryEnumerator)needDownloadRes.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DownloadLanuageConfigFile.languageConfig _data = (DownloadLanuageConfigFile.languageConfig)(enumerator.Value);
                // A pending download first asks for consent and shows the total size; the download
                // starts only when the player confirms.
                if (_data.state == (int)DownloadLanuageConfigFile.ResState.need_download)
                {
                    tipWindow.transform.gameObject.SetActive(true);
                    tipWindow.SetContent(string.Format(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.DATA_ERROR_DOWNLOAD_OBB), configFile.GetTotalDownloadSize(needDownloadRes)),
                         SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.tip),
                             SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.confirm),
                         delegate
                         {
                             Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_DOWNLOAD_OBB_START);
                             tipWindow.transform.gameObject.SetActive(false);
                             this.transform.Find("UIWindowUpdate").gameObject.SetActive(true);
                             ExecuteDownloadRes();
                         });
                    break;
                }
                // A pending unzip resumes at once, with no prompt.
                if (_data.state == (int)DownloadLanuageConfigFile.ResState.need_unzip)
                {
                    ExecuteDownloadRes();
                    break;
                }
            }
        }
    }


    //执行资源文件的下载;
    private void ExecuteDownloadRes()
    {
        // Walks the pending map and starts work on the first entry in a download or unzip state.
        // Each entry visited replaces downloadData and m_item, so both end up pointing at the
        // entry being processed.
        IDictionaryEnumerator enumerator = (IDictionaryEnumerator)needDownloadRes.GetEnumerator();
        while (enumerator.MoveNext())
        {
            downloadData = (DownloadLanuageConfigFile.languageConfig)(enumerator.Value);
            m_item = new HttpDownloadItem(downloadData.downloadurl, GetResLocalPath(downloadData.type), this);

            Debuger.Log(string.Format("[DownloadDemo] ExecuteDownloadRes type:{0} url:{1} savepath:{2} resState:{3}", downloadData.type, downloadData.downloadurl, GetResLocalPath(downloadData.type), downloadData.state));

            // An invalid check stops the whole chain; CheckResValid has already shown any dialog
            // that is needed.
            if (!CheckResValid())
            {
                return;
            }
            if (downloadData.state == (int)DownloadLanuageConfigFile.ResState.need_download)
            {
                // The completion callback continues the chain through ExecuteDownloadResEnd.
                m_item.StartDownLoad(() => { ExecuteDownloadResEnd(); });
                break;
            }
            if (downloadData.state == (int)DownloadLanuageConfigFile.ResState.need_unzip)
            {
                // Hides the consent dialog and shows the update window before unzipping.
                tipWindow.transform.gameObject.SetActive(false);
                this.transform.Find("UIWindowUpdate").gameObject.SetActive(true);
                ExecuteUnzip();
                break;
            }
        }

    }
    //资源文件下载完成后，开始解压文件;
    private void ExecuteDownloadResEnd()
    {
        // The type decides what comes next: "obb" files are only recorded, "language" files go on
        // to be unzipped, and other types are ignored.
        string _mtype = downloadData.type;
        Debuger.Log(string.Format("[DownloadDemo] ExecuteDownloadResEnd key:{0}", _mtype));
        switch (_mtype)
        {
            case "obb":
                // Saves the finished state and removes the entry by its type string, then either
                // finishes or starts the next entry.
                configFile.SaveLanguageConfig(downloadData, DownloadLanuageConfigFile.ResState.finish_download);
                needDownloadRes.Remove(downloadData.type);
                //判断是否一次性下载obb文件包，而不是单个文件夹内的内容;
                if (needDownloadRes.Count == 0)
                {
                    DownloadFinish();
                    RestartApp();
                }
                else
                {
                    ExecuteDownloadRes();
                }
                break;
            case "language":
                // Saves need_unzip before unzipping, so an interrupted unzip can resume through
                // the need_unzip paths above.
                configFile.SaveLanguageConfig(downloadData, DownloadLanuageConfigFile.ResState.need_unzip);
                ExecuteUnzip();
                break;
            default: break;
        }
    }


    //进行解压动作;
    private void ExecuteUnzip()
    {
        Debuger.Log(string.Format("[DownloadDemo] ExecuteUnzip Start"));
        // The type is copied to a local so the completion closure removes the entry that started
        // this unzip.
        string _mtype = downloadData.type;
        // Expected size of the unzipped content, used in Update as the bar's denominator and in
        // the unzip text.
        zipDirSize = configFile.GetDownloadSizeByType(needDownloadRes, downloadData.type);
        // Extracts the saved file into the "language" path for every entry type, with an empty
        // string as the third argument.
        UtilsZip.DecomparessFile(m_item.GetSavePath(), GetResLocalPath("language"), string.Empty,
          () =>
          {
              Debuger.Log(string.Format("[DownloadDemo] ExecuteUnzip Finish needDownloadRes Count:{0}", needDownloadRes.Count));
              // After extraction the archive is deleted and finish_unzip is saved before the entry
              // is removed from the pending map.
              UtilsZip.DelZip(m_item.GetSavePath());
              configFile.SaveLanguageConfig(downloadData, DownloadLanuageConfigFile.ResState.finish_unzip);
              needDownloadRes.Remove(_mtype);
              if (needDownloadRes.Count == 0)
              {
                  DownloadFinish();
                  RestartApp();
              }
              else
              {
                  ExecuteDownloadRes();
              }
          }, this);
    }

    //重启游戏;
    public void RestartApp()
    {
        tipWindow.transform.gameObject.SetActive(true);
        // The confirm button calls UtilsObb.RestartApp; the dialog has no other way to continue.
        tipWindow.SetContent(string.Format(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.restart_app), configFile.GetTotalDownloadSize(needDownloadRes)),
                SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.tip),
                SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.confirm),
            delegate
            {
                UtilsObb.RestartApp();
            });
    }

    void Update()
    {
        // The UI is refreshed only on every 20th frame.
        count += 1;
        if (count % 20 == 0)
        {
            if (m_item != null && m_item.IsStartDownload)
            {
                progress = m_item.GetProcess();


                //进度上报;
                if (Mathf.Round(progress * 100) == 70 && !isreport)
                {
                    Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_DOWNLOAD_OBB_70);
                    isreport = !isreport;
                }
                else if (Mathf.Round(progress * 100) == 50 && isreport)
                {
                    Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_DOWNLOAD_OBB_50);
                    isreport = !isreport;
                }
                else if (Mathf.Round(progress * 100) == 30 && !isreport)
                {
                    Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_DOWNLOAD_OBB_30);
                    isreport = !isreport;
                }
                else if (Mathf.Round(progress * 100) == 1 && isreport)
                {
                    Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_DOWNLOAD_OBB_1);
                    isreport = !isreport;
                }


                textProgress.text = progress.ToString("0.00%");
                // The downloaded amount is estimated as totalSize times progress; for example,
                // 1000 bytes at 0.25 gives 250, and both values pass through
                // Utils.SpaceSizeConversion.
                textTips.text = string.Format(
                    SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.CURRENT_OBB_PROGRESS),
                    Utils.SpaceSizeConversion((long)((totalSize * progress))).ToString("0.00"),
                    Utils.SpaceSizeConversion(totalSize));

                scrollbar.size = m_item.GetProcess();
            }
            // While unzipping, the bar shows the converted bytes extracted so far divided by
            // zipDirSize, clamped to the range 0 to 1, and the percentage text is cleared.
            if (UtilsZip.startUnzip)
            {
                textProgress.text = progress.ToString("0.00%");
                textTips.text = string.Format(SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.file_unzip),
                    Utils.SpaceSizeConversion(UtilsZip.curDownloadFileSize).ToString("0.00"), zipDirSize);
                scrollbar.size = Mathf.Clamp((Utils.SpaceSizeConversion(UtilsZip.curDownloadFileSize) / this.zipDirSize), 0, 1);
                textProgress.text = string.Empty;
            }
        }

    }
    private void DownloadFinish()
    {
        // Sends the success, restart and 100% reports, then fills the bar before the restart
        // prompt appears.
        Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_DOWNLOAD_OBB_SUCC);
        Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_RESTART);
        textTips.text = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.DOWNLOAD_FINISH);
        textProgress.text = "100%";
        Singleton<SDKManager>.Instance.ExecuteDataReportByType(Rp_Type.RP_DOWNLOAD_OBB_100);
        scrollbar.size = 1;
    }
}
