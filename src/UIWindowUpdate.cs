/*
 * Update-progress window. Each show hides the progress bar and sets it to zero. Each
 * UPDATE_UPDATEWINDOW_INFO notification carries a Data: isShow toggles the bar and its percentage
 * text, size sets the bar, and strTips sets the tip text. Empty tips fall back to the localized
 * loading string. While the window is active, Escape opens a quit confirmation that calls
 * Utils.GameQuit on confirm.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 提示升级
/// </summary>
public class UIWindowUpdate : BaseMediator {

    public class Data
    {
        public string strTips;
        public string strProgress;
        public bool isShow;
        public float size;
        /// <summary>
        /// 需要总下载大小（字节）
        /// </summary>
        public int nDownloadTotal;
        /// <summary>
        /// 已下载大小（字节）
        /// </summary>
        public int nDownloaded;
        /// <summary>
        /// 下载标志值
        /// </summary>
        public int nFlag;
    }
	//提示更新文本
    private Text txtDownloadProgress;
    //公告文本
    private Text loadInfoText;
    //滚动条组件
    private Scrollbar progress;

    private float leftProgress = -1f;
    
    //进度条关键点等待时间
    private float progressEndStaySecond = 0.3f;
    //进度条关键点跳跃次数
    private int  progressJumpStep = 3;
    protected override void DoInitial()
	{
        txtDownloadProgress = transform.Find("progress/txtProgress").GetComponent<Text>();
        loadInfoText = transform.Find("tipsTpl/txtTips").GetComponent<Text>();
        progress = transform.Find("progress").GetComponent<Scrollbar>();
        
		// The starting text comes from the localized LOADING key, the same fallback
		// UpadatePageInfo uses.
		transform.Find("Dynamic/tipsTpl/txtTips").GetComponent<Text>().text = SimpleSingleton<SLanguageMoreLanguageMgr>.
			Instance.GetLanguageChValBykey(more_language.LOADING);
	}

    void Update()
    {
        // Checked every frame while the object is active. On Android the back key also reports as
        // Escape.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SimpleSingleton<UpdateTipControl>.Instance.SingleShow(
                SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.IS_OR_NOT_QUIE_GAME),
                true,
                Utils.GameQuit,
                null);
        }
    }

    protected override int[] GetNotificationInterests()
    {
        return new int[] {
            NotificationType.UPDATE_UPDATEWINDOW_INFO,
        };
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        progress.gameObject.SetActive(false);
        // The bar starts empty on each show, so a value from an earlier show is not seen before
        // the first update.
        progress.size = 0f;
    }

    protected override void HandleNoteFuction(INotification note)
    {
        switch (note.Type)
        {
            case NotificationType.UPDATE_UPDATEWINDOW_INFO:
                UpadatePageInfo((Data)note.Body);
                break;
            default:
                break;
        }
    }
    
    private void QuiGame()
    {
        Debuger.Log("调用退出sdk", string.Empty);
        Utils.GameQuit();
    }
    private void UpadatePageInfo(Data data)
    {
        if(data.isShow)
        {
			// Only the upper bound is clamped, and the clamp writes back into the passed Data. For
			// example, size 1.2 becomes 1 and shows "100%", and size 0.25 shows "25%" with no
			// rounding applied.
			if(data.size>1f)
			{
				data.size=1f;
			}
            progress.gameObject.SetActive(true);
            txtDownloadProgress.gameObject.SetActive(true);
            progress.size = data.size;
			txtDownloadProgress.text = (data.size * 100)+"%";
        }
        else
        {
            progress.gameObject.SetActive(false);
            txtDownloadProgress.gameObject.SetActive(false);
        }

        // Null or empty tips fall back to the localized loading text instead of leaving the old
        // tip.
        if (!string.IsNullOrEmpty(data.strTips))
        {
            loadInfoText.text = data.strTips;
        }
        else
        {
            loadInfoText.text = SimpleSingleton<SLanguageMoreLanguageMgr>.
			Instance.GetLanguageChValBykey(more_language.LOADING);
        }
    }
}
