/*
 * Shows a notice window with a scrolling list of notice titles and a panel for the selected
 * notice. The panel shows either a title and text or an image loaded from a local file. DoOnShow
 * takes a list of SingleNoticeData, grows a pool of SingleItem buttons to fit, hides the surplus
 * and selects the first entry. Clicking an item sends NOTICE_SHOW_VIEW with its index; this
 * mediator listens for it and calls UpdateLayout to move the highlight and fill the panel. The
 * close button and the background image both close the window.
 */
using com.drarilia.xianxia.protocols.proto;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/*
 * 公告窗口
 * 
 */
public class UIWindowNotice : BaseMediator
{
    private Transform m_trans;

    private Button closeBtn;//关闭按钮
    private Button finishBtn;//跳转的按钮
    private GameObject noticeContent;//公告内容
    private Text titleText;
    private Text content;
    private Image bgIcon;
    private GameObject selectObj;//高亮动画
    private GameObject grid;//功能列表
    private GameObject itemPrb; //功能item
    private List<SingleNoticeData> noticeData;

    private List<SingleItem> itemList = new List<SingleItem>();
    private string targetUrl;//跳转的地址

    /// <summary>
    /// Wraps one cloned list button. The index set in Show is the one sent with the click
    /// notification.
    /// </summary>
    public class SingleItem
    {
        private Text nameText;
        private Button clickBtn;
        private Transform m_trans;
        private int index;
        public SingleItem(Transform _trans)
        {
            m_trans = _trans;
            nameText = _trans.Find("Text").GetComponent<Text>();
            clickBtn = _trans.GetComponent<Button>();
            // Replacing the event object drops any listeners already on the button, so only this
            // handler runs. The window's own buttons use the same pattern.
            clickBtn.onClick = new Button.ButtonClickedEvent();
            clickBtn.onClick.AddListener(OnClickBtnClick);
        }

        public Transform MTrans
        {
            get
            {
                return m_trans;
            }
        }

        public void Show(SingleNoticeData _item, int _index)
        {
            index = _index;
            nameText.text = _item.name;
        }

        private void OnClickBtnClick()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.AudioVoice.s_move.ToString());
            FacadeManager.Instance.SendNotification((int)NotificationEnum.NOTICE_SHOW_VIEW, index);
        }

        public void SetSelfActive(bool _boo)
        {
            m_trans.gameObject.SetActive(_boo);
        }
    }
    /// <summary>
    /// 单条公告内容
    /// </summary>
    public class SingleNoticeData
    {
        public string name;//公告的标题
        public string title;//公告内容标题
        public string content;//公告内容
        /// <summary>
        /// UpdateLayout treats 0 as text and every other value as an image.
        /// </summary>
        public int type;//公告的类型，0为图文混合类型，1位图片类型
        public string iconUrl;//公告图片的路径
        public string targetUrl;//点击跳转的链接
    }
    protected override void DoInitial()
    {
        base.DoInitial();
        GetCurrentComponent();
    }

    private void GetCurrentComponent()
    {
        m_trans = transform.Find("Static");
        closeBtn = m_trans.Find("closeBtn").GetComponent<Button>();
        finishBtn = m_trans.Find("finishBtn").GetComponent<Button>();
        noticeContent = m_trans.Find("uiLayoutNotice").gameObject;//公告内容
        titleText = m_trans.Find("uiLayoutNotice/title/Text").GetComponent<Text>();
        content = m_trans.Find("uiLayoutNotice/scrollRect/content").GetComponent<Text>();
        bgIcon = m_trans.Find("bgIcon").GetComponent<Image>();
        selectObj = m_trans.Find("selectBtn").gameObject;//高亮动画
        grid = m_trans.Find("scrollRect/grid").gameObject;//功能列表
        itemPrb = m_trans.Find("noticeBtn").gameObject; //功能item
        // The template stays hidden. Clones are made from it and activated one by one in DoOnShow.
        itemPrb.SetActive(false);

        Button closeBgBtn = transform.Find("Image").GetComponent<Button>();
        closeBgBtn.onClick = new Button.ButtonClickedEvent();
        closeBgBtn.onClick.AddListener(OnCloseBtnClick);

        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(OnCloseBtnClick);

        finishBtn.onClick = new Button.ButtonClickedEvent();
        finishBtn.onClick.AddListener(OnFinishBtnClick);
    }
    /// <summary>
    /// 跳转按钮
    /// </summary>
    private void OnFinishBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.AudioVoice.s_move.ToString());
    }
    /// <summary>
    /// 关闭按钮
    /// </summary>
    private void OnCloseBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.AudioVoice.s_move.ToString());
        CloseWindow();
    }
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        noticeData = (List<SingleNoticeData>)userData;
        // With no list, the window keeps whatever items and content it showed before.
        if (noticeData == null)
        {
            return;
        }
        int allCount = itemList.Count;
        int needCount = noticeData.Count;
        // Items are reused. With 2 existing items and 5 notices, 3 are created; with 7 existing
        // and 5 notices, the last 2 are hidden.
        int createCount = needCount - allCount;
        if (createCount > 0)//实例化不足的部分
        {
            for (int i = 0; i < createCount; i++)
            {
                SingleItem item = new SingleItem(Utils.AddChild(grid, itemPrb).transform);
                itemList.Add(item);
            }
        }
        allCount = itemList.Count;
        for (int i = 0; i < allCount; i++)
        {
            if (i < needCount)
            {
                itemList[i].Show(noticeData[i], i);
                itemList[i].SetSelfActive(true);
            }
            else
            {
                itemList[i].SetSelfActive(false);
            }
        }
        // Selection only happens when there is an entry, since UpdateLayout indexes both lists.
        if (needCount > 0)
        {
            UpdateLayout(0);
        }
        // The grid is 248 wide and 158 high per notice; for example, 3 notices give 474. Its
        // anchoredPosition is then reset to zero.
        grid.GetComponent<RectTransform>().sizeDelta = new Vector2(248, 158 * needCount);
        grid.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
    }
    protected override void HandleNoteFuction(INotification note)
    {
        base.HandleNoteFuction(note);
        switch (note.Type)
        {
            //接收到的点击列表的消息通知
            case (int)NotificationEnum.NOTICE_SHOW_VIEW:
                // The body is converted through ToString, so both a boxed int and a numeric string
                // parse.
                UpdateLayout(int.Parse(note.Body.ToString()));
                break;
            default:
                break;
        }
    }
    //注册UI需要处理的通知消息
    protected override int[] GetNotificationInterests()
    {
        return new int[] { (int)NotificationEnum.NOTICE_SHOW_VIEW };
    }

    /// <summary>
    /// _index must be valid in both itemList and noticeData. Parenting the single highlight object
    /// to the chosen item moves the highlight there. The finish button shows only when the notice
    /// has a targetUrl.
    /// </summary>
    public void UpdateLayout(int _index)
    {
        selectObj.transform.SetParent(itemList[_index].MTrans);
        selectObj.transform.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
        SingleNoticeData temp = noticeData[_index];
        targetUrl = temp.targetUrl;
        if (string.IsNullOrEmpty(targetUrl))
        {
            finishBtn.gameObject.SetActive(false);
        }
        else
        {
            finishBtn.gameObject.SetActive(true);
        }
        if (temp.type == 0)
        {
            bgIcon.gameObject.SetActive(false);
            noticeContent.SetActive(true);
            titleText.text = temp.title;
            content.text = temp.content;
        }
        else
        {
            bgIcon.gameObject.SetActive(true);
            noticeContent.SetActive(false);
            bgIcon.sprite = GetSpriteByUrl(temp.iconUrl);
        }
    }
    /// <summary>
    /// 根据url地址获取Sprite
    /// </summary>
    /// <param name="_url"></param>
    /// <returns></returns>
    Sprite GetSpriteByUrl(string _url)
    {
        // _url is a local file path checked with File.Exists, not fetched over the network. A
        // missing file returns null, which clears bgIcon.
        if (File.Exists(_url))
        {
            Debuger.Log(string.Format("加载图片  {0}", _url), string.Empty);
            FileStream fileStream = new FileStream(_url, FileMode.Open, FileAccess.Read);
            fileStream.Seek(0, SeekOrigin.Begin);
            byte[] bt = new byte[fileStream.Length];
            fileStream.Read(bt, 0, (int)fileStream.Length);
            fileStream.Close();
            fileStream.Dispose();
            fileStream = null;

            // The 1080x440 size is only the starting size; LoadImage replaces it with the decoded
            // image's size. The sprite covers the whole texture with a centre pivot.
            Texture2D texture2D = new Texture2D(1080, 440);
            texture2D.LoadImage(bt);
            return Sprite.Create(texture2D, new Rect(0, 0, texture2D.width, texture2D.height), new Vector2(0.5f, 0.5f));
        }
        else
        {
            Debuger.Log(string.Format("文件不存在  {0}", _url), string.Empty);
            return null;
        }
    }
}
