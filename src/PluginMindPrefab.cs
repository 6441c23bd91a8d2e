/*
 * List row for a mind suit that shows the suit icon and suit name. Clicking its bg button plays
 * "s_move" and passes the suit id to the callback given in SetData. Initial must run first,
 * because it looks up the icon, name and button that SetData fills.
 */
using UnityEngine;
using UnityEngine.UI;
using fb;


public class PluginMindPrefab : ListViewItem
{
    Image icon;
    Text name;
    int itemId;

    Button selectBtn;  //显示状态的选择按钮

    System.Action<int> callBack;
    public override void Initial()
    {
        base.Initial();
        Transform mTrans = transform;
        icon = mTrans.Find("icon").GetComponent<Image>();
        name = mTrans.Find("name").GetComponent<Text>();

        selectBtn = mTrans.Find("bg").GetComponent<Button>();
        selectBtn.onClick = new Button.ButtonClickedEvent();
        selectBtn.onClick.AddListener(OnIconBtnClick);
    }

    void OnIconBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        if (callBack != null)
        {
            callBack(itemId);
        }
    }

    public void SetData(SFMindSuitInfoTR _data, System.Action<int> _back = null)
    {
        // Passing no callback leaves clicks playing only the sound.
        callBack = _back;
        icon.sprite = Utils.LoadSprite(_data.suit_icon);
        name.text = _data.suit_name;
        itemId = _data.id;
    }
}
