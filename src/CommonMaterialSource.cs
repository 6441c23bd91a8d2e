/*
 * A popup that shows one item's portrait, name, description and owned/needed count, followed by
 * one row for each place the item can be obtained. DoInitial caches the UI references and wires
 * the close button. DoOnShow unboxes a PageData, fills the header, clears the old rows and builds
 * a SingleSource row from the prefab for each entry in sources. When a row's button is clicked, it
 * sends a Perform_JUMP notification. That notification combines the row's type, skip factor and
 * state with need_num and item_id, which it reads back from the window's stored data, so DoOnShow
 * must run before any click.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using fb;

public class CommonMaterialSource : BaseMediator 
{
    #region define
    /// <summary>
    /// One obtain-source row; its fields are copied into the row texts, and type, skipFactor and
    /// state travel on in the jump data.
    /// </summary>
    public struct MaterialSource
    {
        public string icon;		//怪物的头像
        public string title;	//怪物的名字
        public string des;		//怪物的章节=BOSS
        public string strType;	//怪物的地点	
        public CommonMaterialSourceCommand.CustomsState state;	//是否开启
        public string fightNum;
        public string btn_content;
        public int type;			//0关卡 1商店 2材料合成 3黑市
        public string skipFactor;
    }
    /// <summary>
    /// Passed as userData to DoOnShow; sources must not be null, because its Count is read without
    /// a check.
    /// </summary>
    public struct PageData
    {
        public List<MaterialSource> sources;
        public string frame;		//物品的边框
        public string icon;			//物品的头像
        public string item_des;		//物品的介绍
        public string name;			//物品的名字
        public int need_num;		//需要的数量
        public int have_num;		//拥有的数量
        public int item_id;
    }

    /// <summary>
    /// Fills one row and handles its button. DoOnShow keeps no reference to it, but the button's
    /// listener delegate does, which keeps the instance alive.
    /// </summary>
    public class SingleSource
    {
        MaterialSource sourceData;
        CommonMaterialSource materialSourceObj;

        public SingleSource(Transform obj, MaterialSource data, CommonMaterialSource _material_source)
        {
            sourceData = data;
            materialSourceObj = _material_source;
            obj.Find("txtChapterName").GetComponent<Text>().text = sourceData.title;
            obj.Find("txtPlaceName").GetComponent<Text>().text = sourceData.des;
            obj.Find("txtDifficultyType").GetComponent<Text>().text = sourceData.strType;

            var btn = obj.transform.Find("btnExecute").GetComponent<Button>();//每行按钮
            // Replacing onClick with a fresh event drops any listener the cloned prefab carried,
            // so the button fires only this row's handler.
            btn.onClick = new Button.ButtonClickedEvent();
            btn.onClick.AddListener(OnClickBtnExecute);
            btn.transform.Find("Text").GetComponent<Text>().text = data.btn_content;
            // NOT_DISPLAY hides the button. NOT_OPEN disables it only for type 2, so other types
            // stay clickable while the state still goes out in the jump data.
            switch (data.state)
            {
                case CommonMaterialSourceCommand.CustomsState.NOT_DISPLAY:
                    btn.gameObject.SetActive(false);
                    break;
                case CommonMaterialSourceCommand.CustomsState.NOT_OPEN:
                    if (data.type == 2)
                    {
                        btn.interactable = false;
                    }
                    break;
            }
            // While a story node is active, the button is hidden whatever the state.
            if (SimpleSingleton<StoryManager>.Instance.CurStoryNode != null)
            {
                btn.gameObject.SetActive(false);
            }
        }
        #region private
        protected void OnClickBtnExecute()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");
            PerformJumpData _jump_data = new PerformJumpData();
            _jump_data.type = sourceData.type;
            _jump_data.skip_factor = sourceData.skipFactor;
            _jump_data._state = sourceData.state;
            // need_num and item_id come from the owning window's PageData, not from this row.
            _jump_data.need_num = materialSourceObj.data.need_num;
            _jump_data.need_item_id = materialSourceObj.data.item_id;
            FacadeManager.Instance.SendNotification((int)GameCommand.Perform_JUMP, _jump_data);
        }
        #endregion
    }


    #endregion
    protected Text itemNum;
    protected Text itemName;
    protected Text itemDes;
    protected Image itemIcon;
    protected Image itemFrame;

    protected Transform m_trsns;
    protected GameObject materialSourceParent;
    protected GameObject materialSourcePrefab;
    PageData data;
    static UnityEngine.Events.UnityAction lrk;
    #region override
    /// <summary>
    /// Returns a copy of the struct, so changes to the result do not reach the window's data.
    /// </summary>
    public PageData SourceData
    {
        get { return data; }

    }
    protected override void DoInitial()
    {
        base.DoInitial();

        m_trsns = transform;
        itemNum = m_trsns.Find("imgBg/Top/txtNum").GetComponent<Text>();
        itemName = m_trsns.Find("imgBg/Top/txtName").GetComponent<Text>();
        itemFrame = m_trsns.Find("imgBg/Top/imgFrame").GetComponent<Image>();
        itemDes = m_trsns.Find("imgBg/Top/itemDes").GetComponent<Text>();
        itemIcon = m_trsns.Find("imgBg/Top/imgFrame/imgIcon").GetComponent<Image>();
        // A template that lives under "Prefab"; clones of it are added under ContentGroup.
        materialSourcePrefab = m_trsns.Find("Prefab/ItemSourcePrefab").gameObject;
        materialSourceParent = m_trsns.Find("imgBg/Bottom/CommonScrollView/ContentGroup").gameObject;

        Button btnClose = transform.Find("btnClose").GetComponent<Button>();
        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener(() =>
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
            Singleton<UIMgr>.Instance.CloseWindow(typeof(CommonMaterialSource));
        });
    }
    protected override void DoOnShow(object userData)
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_open_task_window");
        base.DoOnShow(userData);
        // Unboxing throws if userData is null or not a PageData.
        data = (PageData)userData;
        // For example, have 3 and need 5 gives "(3/5)" in red; equal counts such as 5/5 stay
        // black.
        itemNum.text = "(" + data.have_num + "/" + data.need_num + ")";
        itemName.text = data.name;
        itemDes.text = data.item_des;
        itemIcon.sprite = Utils.LoadSprite(data.icon);
        if (data.need_num > data.have_num)
        {
            itemNum.color = Color.red;
        }
        else
        {
            itemNum.color = Color.black;
        }
        //解析下面列表
        var _tempTsfm = materialSourceParent.transform;
        // DestroyImmediate lowers childCount on each pass; with a deferred Destroy, this loop
        // would never end.
        while (_tempTsfm.childCount > 0)
        {
            DestroyImmediate(_tempTsfm.GetChild(0).gameObject);
        }
        int len = data.sources.Count;
        // The height of one row, taken from the prefab, is given with the row count to
        // ScrollViewSize before any row is added.
        float _height = materialSourcePrefab.GetComponent<RectTransform>().sizeDelta.y;
        materialSourceParent.GetComponent<ScrollViewSize>().setScrollViewTotalHeightByGrid(_height, len);
        for (int i = 0; i < len; i++)	//生成下面的一列
        {
            var _obj = Utils.AddChild(materialSourceParent, materialSourcePrefab);
            // A null clone is skipped, so no row is built for that source.
            if (_obj != null)
            {
                // Clones are activated explicitly, since the template's own active state carries
                // over.
                _obj.SetActive(true);
                new SingleSource(_obj.transform, data.sources[i], this);
            }
        }
    }
    #endregion
}
