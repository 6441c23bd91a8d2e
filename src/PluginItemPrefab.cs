/*
 * List row that shows an item's icon and name. When its bg button is clicked, it plays the
 * "s_move" sound and reports the stored item id to the callback from SetData. Initial must run
 * first, because it looks up the icon, name and button that SetData fills.
 */
using UnityEngine;
using UnityEngine.UI;
using fb;


public class PluginItemPrefab : ListViewItem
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
        icon = mTrans.Find("frame/icon").GetComponent<Image>();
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

    public void SetData(SCItemTR _data, System.Action<int> _back = null)
    {
        // Passing no callback leaves clicks playing only the sound.
        callBack = _back;
        icon.sprite = Utils.LoadSprite(_data.icon);
        name.text = _data.name;
        itemId = _data.id;
    }
}
