/*
 * Fills a recycled vertical list with equipment rows. PluginEquipScroll is set up once through
 * InitialSelf. For each row, its SetData override shows the row object, calls the base, and then
 * passes the equipment record and the stored click handler to PluginEquipPrefab. Each row looks up
 * its icon, name and button once in Initial. On click it plays a sound and reports the row's id to
 * that handler.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PluginEquipScroll : ListViewCustom<PluginEquipPrefab, fb.SCEquipTR>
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
        // Called first, so the parent, prefab and row height assigned below are set after whatever
        // the base setup does.
        Initial();
        this.objParent = _objParent;
        this.objPrefab = _objChild;
        this.objParentSize = this.objPrefab.transform.GetComponent<RectTransform>().sizeDelta;
        // Row pitch is the prefab's height plus the spacing; for example, an 80-high prefab with
        // _spaceY 10 gives 90.
        this.totalFriendPrbHight = objParentSize.y + _spaceY;
        
        limitItemCount = 7;
        // Kept here so every row bound later in SetData receives the same handler.
        clickBack = _click;
    }

    public override void SetData(PluginEquipPrefab _tcomponent, fb.SCEquipTR _data)
    {
        _tcomponent.gameObject.SetActive(true);
        base.SetData(_tcomponent, _data);
        // The row binds after the base call, so it gets the record and clickBack; if clickBack is
        // null, clicks on the row only play the sound.
        _tcomponent.SetData(_data, clickBack);
    }
}


public class PluginEquipPrefab : ListViewItem
{
    private Image icon;
    private Text name;  //装备名字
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
        // Assigning a new event drops any listeners set on the prefab, so a click runs only
        // OnIconBtnClick.
        selectBtn.onClick = new Button.ButtonClickedEvent();
        selectBtn.onClick.AddListener(OnIconBtnClick);
    }

    private void OnIconBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        // The handler is null until SetData has run, or if it was given null; the sound plays
        // either way.
        if (null != callBack)
            callBack(itemId);
    }

    public void SetData(fb.SCEquipTR _data, Action<int> _back)
    {
        // Each bind overwrites the handler and the id, so a reused row reports the id of its
        // latest record.
        callBack = _back;
        icon.sprite = Utils.LoadSprite(_data.icon);
        name.text = _data.name;
        itemId = _data.id;
    }
}
