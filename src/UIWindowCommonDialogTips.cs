/*
 * Shows a reusable modal dialog with a title, a message, up to two action buttons, a close button
 * and an optional toggle. Callers get the window through Instance, which opens it when needed,
 * then call ShowCommonTips or ShowSmallCommonTips to set the text and visible buttons and to store
 * the callbacks. The click handlers close the window through UIMgr and then run the stored
 * callback. The isReplace flag lets one dialog lock out later ShowCommonTips calls until Hide
 * runs, and a NewNotice notification can rewrite the message while the dialog is open.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIWindowCommonDialogTips : BaseMediator
{
    private Button btnOk;
    private Button btnCancel;
    private Button btnClose;
    private Text txtExecuteBtnTips; //执行按钮下按钮文字
    private Text txtTips; //提示文字
    private Text txtTitle; //标题
    private Text txtOKName;
    private Text txtCancelName;
    public Action okCallback;
    public Action cancelCallback;
    public Action closelCallback;
    /// <summary>
    /// When true, the next OK click runs okCallback without closing the window, and the flag is
    /// cleared so the click after that closes it.
    /// </summary>
    private bool isTwoShow = false;
    private Text smallTxtTips;
    /// <summary>
    /// Decides whether clicking the background mask closes the dialog; each Show call sets it from
    /// its _emptyClick argument.
    /// </summary>
    private bool isCloseWindow = true;
    /// <summary>
    /// When false, ShowCommonTips returns at once, keeping the current dialog's content. Only Hide
    /// sets it back to true.
    /// </summary>
    private bool isReplace = true;
    private GameObject yunParent;
    /// <summary>
    /// Created on the first show and kept afterwards, so later shows only switch it back to the IN
    /// state.
    /// </summary>
    private ArtAnim artAnim;

    private GameObject tipToggle;
    private Action<bool> toggleAct;
    private Toggle myToggle;

    public enum DialogType // 界面类型
    {
        SingleButton = 0, // 单按钮
        DoubleButton = 1, // 双按钮
        None = 2,
    }

    /// <summary>
    /// Reading this property opens the window if UIMgr has no mediator of this type yet, so it is
    /// never needed to show the window first.
    /// </summary>
    public static UIWindowCommonDialogTips Instance
    {
        get
        {
            if (!UIMgr.Instance.CheckMediatorExist(typeof(UIWindowCommonDialogTips)))
            {
                UIMgr.Instance.ShowWindow(typeof(UIWindowCommonDialogTips));
            }
            return UIMgr.Instance.GetMediator<UIWindowCommonDialogTips>();
        }
    }

    protected override void DoInitial()
    {
        btnOk = transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>();
        yunParent = transform.Find("imgBg/GameObject").gameObject;
        // Assigning a new ButtonClickedEvent drops any listeners set up in the prefab, so only the
        // handler added here runs on click. The same is done for every button below.
        btnOk.onClick = new Button.ButtonClickedEvent();
        btnOk.onClick.AddListener(OnClickBtnExecute);
        btnClose = transform.Find("imgBg/btnClose").GetComponent<Button>();
        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener(OnClickBtnClose);
        btnCancel = transform.Find("imgBg/BtnGroup/btnCancel").GetComponent<Button>();
        btnCancel.onClick = new Button.ButtonClickedEvent();
        btnCancel.onClick.AddListener(OnClickBtnCancel);
        txtTips = transform.Find("imgBg/txtContent").GetComponent<Text>();
        smallTxtTips = transform.Find("imgBg/txtContent2").GetComponent<Text>();
        txtTitle = transform.Find("imgBg/Image/Text").GetComponent<Text>();
        txtOKName = btnOk.transform.Find("Text").GetComponent<Text>();
        txtCancelName = btnCancel.transform.Find("Text").GetComponent<Text>();
        // Full-screen mask button. Clicks outside the dialog box go to OnEmptyClick.
        var emptyClick = transform.Find("ImgMengBan").GetComponent<Button>();
        emptyClick.onClick = new Button.ButtonClickedEvent();
        emptyClick.onClick.AddListener(OnEmptyClick);
        isReplace = true;


        tipToggle = transform.Find("imgBg/tipToggle").gameObject;
        myToggle = tipToggle.GetComponent<Toggle>();
        myToggle.onValueChanged.AddListener(OnToggleValueChange);
        // The toggle starts hidden and is shown only by RegesterToggleAction.
        tipToggle.SetActive(false);

        transform.Find("imgBg/tipToggle/Label").GetComponent<Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(1457);
    }

    private void OnToggleValueChange(bool _boo)
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        if (toggleAct != null)
        {
            toggleAct(_boo);
        }
    }
    /// <summary>
    /// Shows the toggle unchecked and routes its changes to _act. DoOnShow hides the toggle again,
    /// so call this after the window is shown, for example through Instance. isOn is reset before
    /// _act is stored, so a change event raised by that reset goes to the previous action.
    /// </summary>
    public void RegesterToggleAction(Action<bool> _act)
    {
        tipToggle.SetActive(true);
        myToggle.isOn = false;
        toggleAct = _act;
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        // Hides the toggle on every show, so a toggle from an earlier dialog does not carry over.
        tipToggle.SetActive(false);
        #region icon
        if (artAnim != null)
        {
            artAnim.SetAnimState(AnimState.IN);
        }
        else
        {
            artAnim = ArtAnimFactory.CreatArtAnimByType(yunParent, ArtAnimPrbName.RIGHT_BOTTOM_BUTTERFLY);
        }

        #endregion
    }

    protected override int[] GetNotificationInterests()
    {
        return new[]
               {
                   (int) ResidentNotify.NewNotice
               };
    }

    protected override void HandleNoteFuction(INotification note)
    {
        base.HandleNoteFuction(note);
        switch (note.Type)
        {
            case (int) ResidentNotify.NewNotice:
                // The notice body overwrites both the main and the small label, whichever one is
                // visible.
                txtTips.text = note.Body.ToString();
                smallTxtTips.text = note.Body.ToString();
                break;
        }
    }

    /// <param name="type">显示类型：单按钮，双按钮</param>
    /// <param name="strTitle"> window 标题</param>
    /// <param name="strOk">确定按钮名</param>
    /// <param name="strCancel">取消按钮名</param>
    /// <param name="hasCloseBtn">是否有关闭按键</param>
    public void ShowCommonTips(string strTips, DialogType type = DialogType.SingleButton, Action okFunc = null, Action cancelFunc = null,
        Action closeFunc = null, string strTitle = null, string strOk = null, string strCancel = null, bool hasCloseBtn = true,
        bool _emptyClick = true, bool _isTwoShow = false, bool _isReplace = true)
    {
        // Ignored while a dialog opened with _isReplace = false is still showing. Hide clears the
        // lock.
        if (!isReplace) return;
        // Stores the lock for this dialog, so passing false keeps later calls from replacing it.
        isReplace = _isReplace;
        isCloseWindow = _emptyClick;
        isTwoShow = _isTwoShow;
        // SingleButton shows only btnOk; None hides both buttons.
        if (type == DialogType.SingleButton)
        {
            btnCancel.gameObject.SetActive(false);
            btnOk.gameObject.SetActive(true);
        }
        else
        {
            if (type == DialogType.DoubleButton)
            {
                btnCancel.gameObject.SetActive(true);
                btnOk.gameObject.SetActive(true);
            }
            else
            {
                btnCancel.gameObject.SetActive(false);
                btnOk.gameObject.SetActive(false);
            }
        }

        // Callbacks are replaced on every call. A null argument clears the one stored by an
        // earlier dialog.
        this.okCallback = okFunc;
        this.cancelCallback = cancelFunc;
        this.closelCallback = closeFunc;
        if (string.IsNullOrEmpty(strTitle))
        {
            // If the lookup for key 223 comes back as the key's own digits, the text is treated as
            // missing and key 358 is used instead. The OK and cancel labels below use the same
            // fallback, from 189 to 211 and from 190 to 212.
            strTitle = SLanguageChMgr.Instance.GetLanguageChValBykey(223);
            if (strTitle == 223.ToString())
            {
				strTitle = SLanguageChMgr.Instance.GetLanguageChValBykey(358);
            }
            txtTitle.text = strTitle;
        }
        txtTitle.text = strTitle;

        if (!txtTips.gameObject.activeSelf)
            txtTips.gameObject.SetActive(true);
        smallTxtTips.gameObject.SetActive(false);
        string str = null;
        if (string.IsNullOrEmpty(strTips))
        {
            str = null;
        }
        else
        {
            // Turns literal backslash-n pairs from text data into real line breaks. For example,
            // the seven characters a\nb\nc become three lines. Null or empty input leaves the
            // label text null.
            str = strTips.Replace("\\n", "\n");
        }

        txtTips.text = str;
        if (string.IsNullOrEmpty(strOk))
        {
            strOk = SLanguageChMgr.Instance.GetLanguageChValBykey(189);
            if (strOk == 189.ToString())
            {
                strOk = SLanguageChMgr.Instance.GetLanguageChValBykey(211);
            }
        }
        if (string .IsNullOrEmpty (strCancel))
        {
            strCancel = SLanguageChMgr.Instance.GetLanguageChValBykey(190);
            if (strCancel == 190.ToString())
            {
                strCancel = SLanguageChMgr.Instance.GetLanguageChValBykey(212);
            }
        }
        txtOKName.text = strOk;
        txtCancelName.text = strCancel;
        btnClose.gameObject.SetActive(hasCloseBtn);
    }

    /// <summary>
    /// Changes only the main label, and nothing in this class resets it, so the spacing stays for
    /// later dialogs.
    /// </summary>
    public void UpdateTipLineSpace(float _line)
    {
        txtTips.lineSpacing = _line;
    }

    /// <summary>
    /// Variant that shows the small text label instead of the main one; it ignores isReplace and
    /// always shows btnOk.
    /// </summary>
    public void ShowSmallCommonTips(string strTips, DialogType type = DialogType.SingleButton, Action okFunc = null, Action cancelFunc = null,
       Action closeFunc = null, string strTitle = null, string strOk = null, string strCancel = null, bool hasCloseBtn = true,
       bool _emptyClick = true, bool _isTwoShow = false)
    {
        isCloseWindow = _emptyClick;
        isTwoShow = _isTwoShow;
        // Any type other than SingleButton shows the cancel button here, so None behaves like
        // DoubleButton.
        if (type == DialogType.SingleButton)
        {
            btnCancel.gameObject.SetActive(false);
        }
        else
        {
            btnCancel.gameObject.SetActive(true);
        }
        btnOk.gameObject.SetActive(true);
        this.okCallback = okFunc;
        this.cancelCallback = cancelFunc;
        this.closelCallback = closeFunc;
        // Falls back to key 223 with no second fallback, unlike ShowCommonTips.
        if (string.IsNullOrEmpty(strTitle))
        {
            txtTitle.text = SLanguageChMgr.Instance.GetLanguageChValBykey(223);
        }
        else
        {
            txtTitle.text = strTitle;
        }

        if (!smallTxtTips.gameObject.activeSelf)
            smallTxtTips.gameObject.SetActive(true);
        txtTips.gameObject.SetActive(false);
        // Unlike ShowCommonTips, the text is set as given, with no conversion of \n sequences.
        smallTxtTips.text = strTips;
        if (!string.IsNullOrEmpty(strOk))
        {
            txtOKName.text = strOk;
        }
        else
        {
            // When strOk is empty, the label ends up with the text for key 189, and the cancel
            // label below ends up with key 190.
            txtOKName.text = SLanguageChMgr.Instance.GetLanguageChValBykey(497);
            txtOKName.text = SLanguageChMgr.Instance.GetLanguageChValBykey(189);
        }
        if (!string.IsNullOrEmpty(strCancel))
        {
            txtCancelName.text = strCancel;
        }
        else
        {
            txtCancelName.text = SLanguageChMgr.Instance.GetLanguageChValBykey(527);
            txtCancelName.text = SLanguageChMgr.Instance.GetLanguageChValBykey(190);
        }
        btnClose.gameObject.SetActive(hasCloseBtn);
    }
    protected void OnClickBtnExecute()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
        // In two-step mode the first click only runs the callback and leaves the dialog open for
        // the callback to refill it.
        if (isTwoShow)
        {
            isTwoShow = false;
            if (this.okCallback != null) this.okCallback();
        }
        else
        {
            // The close is requested before okCallback runs, so the callback runs after the dialog
            // has been asked to close.
            UIMgr.Instance.CloseWindow(typeof(UIWindowCommonDialogTips));
            if (this.okCallback != null) this.okCallback();
        }
    }

    void OnEmptyClick()
    {
        // Set from _emptyClick, so callers can make the mask ignore clicks.
        if (!isCloseWindow) return;
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
        UIMgr.Instance.CloseWindow(typeof(UIWindowCommonDialogTips));
        // A mask click counts as closing, so it runs closelCallback and not cancelCallback.
        if (this.closelCallback != null) this.closelCallback();
    }

    protected void OnClickBtnClose()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
        UIMgr.Instance.CloseWindow(typeof(UIWindowCommonDialogTips));
        if (this.closelCallback != null) this.closelCallback();
    }

    protected void OnClickBtnCancel()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
        UIMgr.Instance.CloseWindow(typeof(UIWindowCommonDialogTips));
        if (this.cancelCallback != null) this.cancelCallback();
    }

    /// <summary>
    /// Resets the replace lock so the next ShowCommonTips after this dialog closes is accepted.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        isReplace = true;
    }
}
