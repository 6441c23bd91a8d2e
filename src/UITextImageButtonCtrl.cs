/*
 * Wraps an existing Transform as a clickable labelled button without being a component itself.
 * Init takes the first Text, Image and Button from the transform, looking in children, including
 * inactive ones, when the transform has none. It routes clicks through EventTriggerListener to the
 * stored callback, passing this wrapper as the parameter. The label text is kept in
 * lastLabelCotnent so SetActive can blank the visible label and restore it later.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UITextImageButtonCtrl
{
    private Button button;
    private Image image;
    private Text nameTxt;
    ParamEventDelegate callback;
    Transform m_tran;
    private CParam cParam = CParam.EMPTY;
    private string lastLabelCotnent = string.Empty;
    private Action onSureBtnClick;
    /// <summary>
    /// An instance made here needs Init before any other call, because the button, image and label
    /// stay null until then.
    /// </summary>
    public UITextImageButtonCtrl()
    {

    }
    public UITextImageButtonCtrl(Transform m_tran,string labelText,ParamEventDelegate callback = null)
    {
        Init(m_tran, labelText,callback );
    }
    public void Init(Transform m_tran,string labelText,ParamEventDelegate callback = null)
    {
        this.m_tran = m_tran;
        lastLabelCotnent = labelText;
        this.callback = callback;

        nameTxt = m_tran.GetComponentInChildren<Text>(true);
        if (nameTxt != null)
        {
            nameTxt.text = labelText;
        }
        image = m_tran.GetComponent<Image>();
        if (image == null)
        {
            image = m_tran.GetComponentInChildren<Image>(true);
        }

        button = m_tran.GetComponent<Button>();
        if (button == null)
        {
            button = m_tran.GetComponentInChildren<Button>(true);
        }
        if(button == null)
        {
            return;
        }
        // The handler is assigned rather than added, so it replaces whatever handler that object's
        // listener held for onClick. Without a Button, clicks are never wired.
        EventTriggerListener.Get(button.gameObject).onClick = OnButtonClick;
    }
    /// <summary>
    /// 设置回调
    /// </summary>
    public void SetCallBack(ParamEventDelegate callback = null)
    {
        this.callback = callback;
    }

    /// <summary>
    /// 返回按钮是否被激活(可操作)
    /// </summary>
    public bool IsActive()
    {
        // Falls back to the image when there is no Button; with neither set, the image read is on
        // a null field.
        if (button != null)
        {
            return button.enabled;
        }
        return image.enabled;
    }
    /// <summary>
    /// 激活或取消激活按钮
    /// </summary>
    public void SetActive(bool isActive)
    {
        // Turning the image's raycastTarget off too stops it receiving pointer events. While
        // inactive, the label shows empty text but the stored content is kept for reactivation.
        if (button != null)
        {
            button.enabled = isActive;
        }
        if (image != null)
        {
            image.enabled = isActive;
            image.raycastTarget = isActive;
        }
        if (nameTxt != null)
        {
            nameTxt.text = isActive ? lastLabelCotnent : string.Empty;
        }
    }

    /// <summary>
    /// Drops every reference so the wrapper holds nothing until Init is called again.
    /// </summary>
    public void CleanUp()
    {
        this.callback = null;
        this.m_tran = null;
        cParam = CParam.EMPTY;
        lastLabelCotnent = string.Empty;
        button = null;
        image = null;
        nameTxt = null;
    }

    /// <summary>
    /// Stores the text even when no label exists, so a later SetActive(true) on a re-found label
    /// would use it.
    /// </summary>
    public void SetContent(string text)
    {
        this.lastLabelCotnent = text;
        if (nameTxt == null) return;
        nameTxt.text = this.lastLabelCotnent;
    }
    /// <summary>
    /// Each click builds a new CParam holding this wrapper, so the handler can read the caller's
    /// data back through the CParam property.
    /// </summary>
    private void OnButtonClick(EventTriggerListener listener, UnityEngine.EventSystems.PointerEventData eventData)
    {
        if (callback == null) return;
        callback(CParam.CreateInstance.AddParam(this));
    }

    public Button Button
    {
        get
        {
            return button;
        }
    }

    /// <summary>
    /// Caller-owned data for this button; it defaults to CParam.EMPTY and CleanUp resets it to
    /// that.
    /// </summary>
    public CParam CParam
    {
        get
        {
            return cParam;
        }

        set
        {
            this.cParam = value;
        }
    }
}
