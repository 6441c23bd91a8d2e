using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The tip of the first-start download (DownloadDemo): a title, a text and one confirm button,
/// laid out like UIWindowUpdateTip. The callback decides whether the tip closes.
/// </summary>
public class TipWindow : MonoBehaviour
{
    private Text txtTitle;
    private Text txtContent;
    private Text txtConfirm;
    private Action confirmCallback;

    public void Initial()
    {
        txtTitle = transform.Find("imgBg/Image/tip").GetComponent<Text>();
        txtContent = transform.Find("imgBg/txtContent").GetComponent<Text>();
        Button btnExecute = transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<Button>();
        // the tip is inactive until it is first shown (so the view holds it): the button's text is found while inactive
        txtConfirm = btnExecute.GetComponentInChildren<Text>(true);
        btnExecute.onClick = new Button.ButtonClickedEvent();
        btnExecute.onClick.AddListener(OnClickBtnExecute);
    }

    public void SetContent(string _content, string _title, string _confirm, Action _callback)
    {
        txtContent.text = _content;
        txtTitle.text = _title;
        txtConfirm.text = _confirm;
        confirmCallback = _callback;
    }

    private void OnClickBtnExecute()
    {
        if (confirmCallback != null)
            confirmCallback();
    }
}
