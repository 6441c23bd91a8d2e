/*
 * Fills a recycled vertical list with experience-card rows. PluginExpCardScroll is set up once
 * through InitialSelf. For each row, its SetData override activates the row, lets the base record
 * the data, and then forwards the card record and the shared click handler to PluginExpCardPrefab.
 * A row caches its icon, name text and button in Initial. A click plays a sound and passes the
 * card's id to that handler.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PluginExpCardScroll : ListViewCustom<PluginExpCardPrefab, fb.SCExpCardTR>
{
    private Action<int> clickBack;
    /// <summary>
    /// 初始化滚动条
    /// </summary>
    /// <param name="_objParent">装prefab容器物体(带ContentSizeFitter与VerticalLayoutGroup组件UI物体)</param>
    /// <param name="_objChild">Prefab物体</param>
    /// <param name="_spaceY">iPrefab竖值</param>
    public void InitialSelf(GameObject _objParent, GameObject _objChild, float _spaceY, int _initCount, Action<int> _click)
    {
        // Runs before the assignments below, so the parent, prefab and row height it receives come
        // after the base setup.
        Initial();
        this.objParent = _objParent;
        this.objPrefab = _objChild;
        this.objParentSize = this.objPrefab.transform.GetComponent<RectTransform>().sizeDelta;
        // Row pitch is the prefab height plus the gap; for example, height 80 with _spaceY 10
        // gives 90.
        this.totalFriendPrbHight = objParentSize.y + _spaceY;

        limitItemCount = 7;
        // Shared by every row that SetData binds later.
        clickBack = _click;
    }

    public override void SetData(PluginExpCardPrefab _tcomponent, fb.SCExpCardTR _data)
    {
        _tcomponent.gameObject.SetActive(true);
        base.SetData(_tcomponent, _data);
        // The row is bound after the base call and receives clickBack; a null clickBack leaves
        // clicks with only the sound.
        _tcomponent.SetData(_data, clickBack);
    }
}


public class PluginExpCardPrefab : ListViewItem
{
    private Image icon;
    private Text name;  //卡片名字
    private int itemId;
    private Button selectBtn;
    private Action<int> callBack;

    public override void Initial()
    {
        base.Initial();
        Transform _trans = transform;
        icon = _trans.Find("frame/icon").GetComponent<Image>();
        name = _trans.Find("name").GetComponent<Text>();
        selectBtn = _trans.Find("bg").GetComponent<Button>();
        // A fresh event discards any listeners set on the prefab, leaving OnIconBtnClick as the
        // only one.
        selectBtn.onClick = new Button.ButtonClickedEvent();
        selectBtn.onClick.AddListener(OnIconBtnClick);
    }

    private void OnIconBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        // Null until SetData runs or if SetData was given null; the sound still plays.
        if (null != callBack)
            callBack(itemId);
    }

    public void SetData(fb.SCExpCardTR _data, Action<int> _back)
    {
        callBack = _back;
        // The icon comes from the card's hero_icon field. Handler and id are overwritten on each
        // bind, so a reused row reports its newest card.
        icon.sprite = Utils.LoadSprite(_data.hero_icon);
        name.text = _data.name;
        itemId = _data.id;
    }
}
