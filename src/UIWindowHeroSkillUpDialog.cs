/*
 * Defines a plain item record and a confirmation dialog with a remember-choice toggle.
 * ShowCommonTips stores a callback and fills localized texts. Each of the OK, cancel and close
 * buttons closes the window, invokes that callback once with a CParam holding whether OK was
 * pressed and the toggle state, and then clears it. On each show the toggle starts from the
 * player's stored setting, but the dialog only reports the choice and writes nothing back itself.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Plain holder of an item's string id, count and type; nothing in this file reads it.
/// </summary>
public class HeroLvUpItemData 
{
    private string itemDyId;

    public string ItemDyId
    {
        get { return itemDyId; }
        set { itemDyId = value; }
    }


    private int itemCount;

    public int ItemCount
    {
        get { return itemCount; }
        set { itemCount = value; }
    }

    /// <summary>
    /// 0:材料 1:普通道具
    /// </summary>
    private int itemType;

    /// <summary>
    /// 0:材料 1:普通道具
    /// </summary>
    public int ItemType
    {
        get { return itemType; }
        set { itemType = value; }
    }
}


public class UIWindowHeroSkillUpDialog : BaseMediator{
   
    Button btnOk;
    Button btnCancel;
    Button btnClose;

    Text txtExecuteBtnTips;

    Text txtTitle;
    Text txtOKName;
    Text txtCancelName;
    Toggle selectToggle;

    public Action okCallback;
    public Action cancelCallback;
    public Action closelCallback;




    /// <summary>
    /// 每天提示
    /// </summary>
    Text smallTxtTips;

    GameObject yunParent;
    ArtAnim artAnim;

    /// <summary>
    /// 是否保存选择状态
    /// </summary>
    bool saveSelectBool;
    /// <summary>
    /// Opens the window first if UIMgr has no mediator of this type, so reading Instance can show
    /// the dialog as a side effect.
    /// </summary>
    public static  UIWindowHeroSkillUpDialog Instance
    {
        get
        {
            if (!Singleton<UIMgr>.Instance.CheckMediatorExist(typeof(UIWindowHeroSkillUpDialog)))           
            Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowHeroSkillUpDialog));

            return Singleton<UIMgr>.Instance.GetMediator<UIWindowHeroSkillUpDialog>();

        }
    }    

    protected override void DoInitial()
    {
        btnOk = transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>();
        yunParent=transform.Find("imgBg/GameObject").gameObject;
        
        // Replacing each onClick event drops any listeners set up elsewhere and leaves only the
        // handler added here.
        btnOk.onClick = new Button.ButtonClickedEvent();
        btnOk.onClick.AddListener(OnClickBtnExecute);
        btnClose = transform.Find("imgBg/btnClose").GetComponent<Button>();
        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener(OnClickBtnClose);

        btnCancel = transform.Find("imgBg/BtnGroup/btnCancel").GetComponent<Button>();
        btnCancel.onClick = new Button.ButtonClickedEvent();
        btnCancel.onClick.AddListener(OnClickBtnCancel);

        smallTxtTips = transform.Find("imgBg/txtContent2").GetComponent<Text>();

        txtTitle = transform.Find("imgBg/Image/Text").GetComponent<Text>();

        txtOKName = btnOk.transform.Find("Text").GetComponent<Text>();
        txtCancelName = btnCancel.transform.Find("Text").GetComponent<Text>();


        Button btnMask = transform.Find("ImgMengBan").GetComponent<Button>();
        btnMask.onClick = new Button.ButtonClickedEvent();
        // Clicking the backdrop does nothing, so the dialog closes only through its three buttons.
        btnMask.onClick.AddListener(OnEmptyClick);


        selectToggle = transform.Find("imgBg/loginToggle").GetComponent<Toggle>();
        selectToggle.onValueChanged = new Toggle.ToggleEvent();
        selectToggle.onValueChanged.AddListener(OnToggleValueChange);

    }

    void OnToggleValueChange(bool isSelect)
    {
        // Plays a sound on every change, including a change made through isOn in DoOnShow.
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");

        if (isSelect)
        {
            saveSelectBool =true ;
        }
        else
        {
            saveSelectBool =false ;
        }
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        // Creates the animation on the first show and afterwards only replays its entry state.
        if (artAnim != null)
        {
            artAnim.SetAnimState(AnimState.IN);
        }
        else
        {
            artAnim = ArtAnimFactory.CreatArtAnimByType(yunParent, ArtAnimPrbName.RIGHT_BOTTOM_BUTTERFLY);
        }

        saveSelectBool = SimpleSingleton<PlayerInfoManager>.Instance.IsLoginHeroSkillUpNotTip;
        // Setting isOn fires onValueChanged when the value actually changes, which reruns
        // OnToggleValueChange.
        selectToggle.isOn = saveSelectBool;
    }
    protected override int[] GetNotificationInterests()
    {
        // Subscribes to no notifications.
        return new int[0];
    }

    protected override void HandleNoteFuction(INotification note)
    {
        base.HandleNoteFuction(note);
    }



    ParamEventDelegate callback;

    /// <summary>
    /// Must be called after DoInitial has found the controls it writes to. A second call replaces
    /// any pending callback, and the replaced one then never runs.
    /// </summary>
    public void ShowCommonTips(ParamEventDelegate callback)
    {
        this.callback = callback;
        btnCancel.gameObject.SetActive(true);

        txtTitle.text = SLanguageChMgr.Instance.GetLanguageChValBykey(223);
        smallTxtTips.text =SLanguageChMgr.Instance.GetLanguageChValBykey(1517);
        txtOKName.text = SLanguageChMgr.Instance.GetLanguageChValBykey(189);
        txtCancelName.text = SLanguageChMgr.Instance.GetLanguageChValBykey(190);
        selectToggle.transform.Find("Label").GetComponent<Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(1518);

        btnClose.gameObject.SetActive(true);
    }

    protected void OnClickBtnExecute()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
        Singleton<UIMgr>.Instance.CloseWindow(typeof (UIWindowHeroSkillUpDialog));

        // The callback runs after CloseWindow, with true as its first parameter for OK; clearing
        // it keeps a later click from repeating it.
        if (callback!=null )
        {
            callback(CParam.CreateInstance.AddParam(true,saveSelectBool));
        }
        callback = null;
    }

    void OnEmptyClick()
    {
    }
    protected void OnClickBtnClose()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowHeroSkillUpDialog));

        if (callback != null)
        {
            // Close reports the same false result as cancel.
            callback(CParam.CreateInstance.AddParam(false, saveSelectBool));
        }
        callback = null;
    }
    protected void OnClickBtnCancel()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowHeroSkillUpDialog));

        if (callback != null)
        {
            callback(CParam.CreateInstance.AddParam(false,saveSelectBool));
        }
        callback = null;
    }



}
