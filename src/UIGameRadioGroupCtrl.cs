/*
 *自定义游戏单选菜单按钮组, 记得引用 AssetResouceMgr
 * 
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;


/// <summary>
/// Drives a drop-down single-choice menu. Awake finds the background, label, arrow button, grid and
/// optional mask under fixed child paths, then loads the item prefab into an inactive template copy
/// and moves groupStatus from ST_NOT_INIT to ST_UNSELECT. Init calls Awake itself and turns the
/// string array into IntStrProp entries. It then sizes the background width and grid height,
/// creates or reuses one item per entry named tempItem plus index, marks the default item on the
/// first Init, closes the list and sets ST_HIDE_VIEW. The arrow button toggles between ST_HIDE_VIEW
/// and ST_SHOW_VIEW, while the mask only closes the list. Clicking an unselected item moves the
/// selection, updates the label and invokes the callback given to Init.
/// </summary>
public class UIGameRadioGroupCtrl : MonoBehaviorBase
{
    #region Field
    //整个控件的遮
    private Button maskButton = null;
    /// <summary>
    /// Image on the mask button; its raycastTarget is switched together with the button, so the
    /// mask only catches pointer events while the list is open.
    /// </summary>
    private Image maskButtonImg = null;
    //下拉按钮
    private Button clickDownBtn = null;
    //下拉按钮的图片，可以用来指示下拉状态， 这里就不给动画了
    private Image downArrowImg = null;
    //选中的文本项目
    private Text selectTextContent = null;
    //按钮背板
    private Image diFillImage = null;
    //告诉下拉完成， 则该button必定会把点击事件还光，不用上面的情况就很难保证这层透明mask是minTran的最后一个孩子了
    private GridLayoutGroup gridLayout = null;
    //生成组件的预制件生成父件
    private Transform gridPrefabInstRoot = null;
    //可以在mask上用 遮罩功能屏蔽， 控件的响应区域
    private Transform gridActiveRoot = null;
    //预加载cache
    private GameObject radioPrefabCache = null;

    //组件状态, 
    const int ST_NOT_INIT = 0;
    /// <summary>
    /// Status flow: ST_NOT_INIT until Awake loads the item template, then ST_UNSELECT until Init or
    /// the first SetRadioSelectIndex, after which ST_HIDE_VIEW and ST_SHOW_VIEW alternate as the
    /// list closes and opens.
    /// </summary>
    const int ST_UNSELECT = 1;
    const int ST_SHOW_VIEW = 2;
    const int ST_HIDE_VIEW = 3;
    


    //组件选择一个完成后的回调
    private ParamEventDelegate callback = null;
    //默认第几个选中css
    private int defaultSelectIndex = 0;

    //预制件图片
    string GIRD_PREFAB_RES_PATH = "commonRadioButton";

    //是否使用UI上的组件默认宽度
    private bool useUIDefaultWidth = false;

    //组件状态
    private int groupStatus = ST_NOT_INIT;
    #endregion Field

    #region interface
    /// <summary>
    /// 获取菜单组的宽度
    /// </summary>
    /// <returns></returns>
    float GetRadioGroupWidth() {
        // Width is read from the background image, the same rect that SetRadioGroupWidth resizes.
        return diFillImage.rectTransform.sizeDelta.x;
    }

    /// <summary>
    /// 设置菜单组的宽度
    /// </summary>
    void SetRadioGroupWidth(float width) {
        // Only x changes; the background keeps its laid-out height.
        Vector2 firSetDelta = diFillImage.rectTransform.sizeDelta;
        diFillImage.rectTransform.sizeDelta = new Vector2(width, firSetDelta.y);
    }

    /// <summary>
    /// 获取菜单组的高度
    /// </summary>
    /// <returns></returns>
    float GetRadioGroupHeight() {
        // Height is taken from the grid's RectTransform rather than the background, so it measures
        // the drop-down list area.
        return gridLayout.GetComponent<RectTransform>().sizeDelta.y;
    }

    /// <summary>
    /// 设置菜单组的高度
    /// </summary>
    void SetRadioGroupHeight(float height) {
        // Only y changes; the grid keeps its width.
        RectTransform recTran = gridLayout.GetComponent<RectTransform>();
        Vector2 firSetDelta = recTran.sizeDelta;
        recTran.sizeDelta = new Vector2(firSetDelta.x, height);
    }
    
    #endregion


    #region Method
    #region Override Method
    /// <summary>
    /// Returns at once when IsAwake is set, so Init can call Awake without repeating the lookups or
    /// loading the template a second time.
    /// </summary>
    public override void Awake() {
        if(IsAwake) {
            return;
        }
        base.Awake();
        Transform posLayer = null;
        posLayer = Utils.FindChildByPath(MTransFo, "mover layer/radio pos layer");
        diFillImage = Utils.FindChildComponentByPath<Image>(posLayer, "group item/back");
        // Captured before any SetRadioGroupWidth call, so it holds the width laid out in the UI
        // and Init can restore it when useUIDefaultWidth is true.
        defaultUIDiFillWidth = GetRadioGroupWidth();
        selectTextContent = Utils.FindChildComponentByPath<Text>(posLayer, "group item/back/content");
        downArrowImg = Utils.FindChildComponentByPath<Image>(posLayer, "group item/back/down arrow");
        clickDownBtn = Utils.FindChildComponentByPath<Button>(posLayer, "group item/back/selectBtn"); 
        //布局组件
        gridLayout = Utils.FindChildComponentByPath<GridLayoutGroup>(posLayer, "group item/grid root/grid");
        //中，显示活动节点
        gridActiveRoot = Utils.FindChildByPath(posLayer, "group item/grid root");
        //复位
        maskButton = Utils.FindChildComponentByPath<Button>(MTransFo, "maskBtn");
        // The mask is optional. When present it only closes an open list, and it starts disabled
        // because the list starts closed.
        if(maskButton != null) {
            maskButtonImg = maskButton.GetComponent<Image>();
            EventTriggerListener.Get(maskButton).onClick = (listener, pointerEventData)=> {
                switch(groupStatus) {
                    case ST_NOT_INIT:
                    case ST_UNSELECT:
                    case ST_HIDE_VIEW:
                        break;
                    case ST_SHOW_VIEW:
                        SetGirdRootActive(false);
                        groupStatus = ST_HIDE_VIEW;
                        break;
                    default:
                        break;
                }
            };
            maskButton.enabled = false;
        }
        //点击下拉位置
        EventTriggerListener.Get(clickDownBtn).onClick = (listener, pointerEventData) => {
            // In ST_NOT_INIT or ST_UNSELECT the arrow does nothing, so the list cannot open before
            // the template is loaded and the items are built.
            switch(groupStatus) {
                case ST_NOT_INIT:
                case ST_UNSELECT:
                    break;
                case ST_SHOW_VIEW:
                    SetGirdRootActive(false);
                    groupStatus = ST_HIDE_VIEW;
                    break;
                case ST_HIDE_VIEW:
                    SetGirdRootActive(true);
                    groupStatus = ST_SHOW_VIEW;
                    break;
                default:
                    break;
            }
        };
        //预制件生成父节点
        gridPrefabInstRoot = Utils.FindChildByPath(posLayer, "grid Prefab Inst Root");
        // If this root or the prefab below is missing, Awake stops with groupStatus still
        // ST_NOT_INIT. Clicks then stay inert until Init, and Init does not mark a default item.
        if(gridPrefabInstRoot == null) {
            return;
        }
       
        UnityEngine.Object itemPrefabObj = AssetResourcesMgr.Instance.LoadUIPrefab(GIRD_PREFAB_RES_PATH, true);
        if(itemPrefabObj == null) {
            Debuger.LogError(String.Format("UIGameRadioGroupCtrl not found gird by {0} prefab at path {1} !", Utils.GetHierarchy(this.gameObject, "/"), GIRD_PREFAB_RES_PATH));
            return;
        }
        //创建按钮Cache
        GameObject itemPrefabGameObj = itemPrefabObj as GameObject;
        // An inactive copy parented under the prefab root serves as the template for every item,
        // so clones start inactive and already carry UIGameRadioItemCtrl; RealCreateItemCtrl
        // activates each one it uses.
        radioPrefabCache = GameObject.Instantiate(itemPrefabGameObj);
        radioPrefabCache.transform.SetParent(gridPrefabInstRoot);
        radioPrefabCache.SetActive(false);
        //创建必要的组件
        radioPrefabCache.transform.GetOrAddComponent<UIGameRadioItemCtrl>();
        // Reached only when the template exists; DoUpdateOneItemCtrl relies on this status to mark
        // the default item during the first Init.
        groupStatus = ST_UNSELECT;
    }

    protected override void OnDestroy() {
        base.OnDestroy();
        // Drops the data lists, default index and callback so the destroyed control no longer
        // references them.
        if(allContentUsed != null) {
            allContentUsed.Clear();          
        } 
        allContentUsed = null;
        allContents = null;
        defaultSelectIndex = 0;
        callback = null;
    }
    #endregion

    #region UIRadioGroup
    /// <summary>
    /// Binds one item to its data and wires its clicks to OnItemClickEvent. itemData is cast to
    /// IntStrProp, so any other type leaves the item with null content and an empty label.
    /// </summary>
    UIGameRadioItemCtrl DoUpdateOneItemCtrl<T>(Transform tran,T itemData, int index, string itemNamePrefix) {
        UIGameRadioItemCtrl itemCtrl = tran.GetComponent<UIGameRadioItemCtrl>();
        IntStrProp isp = itemData as IntStrProp;
        itemCtrl.Init(this, index, isp, OnItemClickEvent);
        //如果是ST_UNSELECT, 说明还没有正式初始化, 直接选中index项目
        if(groupStatus == ST_UNSELECT) {
            // Default marking happens only while the status is ST_UNSELECT, which means the first
            // Init after a successful Awake; later Inits leave each reused item's earlier
            // selection flag as it was.
            if(index == defaultSelectIndex) {
                //设置默认选项
                itemCtrl.SetSelect(true);
            }
        }
        return itemCtrl;
    }

    /// <summary>
    /// Receives clicks from every item; P1 carries the clicked UIGameRadioItemCtrl.
    /// </summary>
    void OnItemClickEvent(CParam cParam) {
        UIGameRadioItemCtrl itemCtrl = cParam.GetParameter<UIGameRadioItemCtrl>(CParam.P1);
        if(itemCtrl == null) {
            return;
        }
        bool isSelect = itemCtrl.IsSelect();
        // Clicking the item that is already selected just closes the list and does not invoke the
        // callback.
        if(isSelect) {
            SetGirdRootActive(false);
            groupStatus = ST_HIDE_VIEW;
            return;
        } else {
            // A new choice updates every item's flag and the label, closes the list, then notifies
            // the caller with the group and the clicked item.
            SetRadioSelectIndex(itemCtrl.Index);
            SetGirdRootActive(false);
            groupStatus = ST_HIDE_VIEW;
            if(callback != null) {
                callback(CParam.CreateInstance.AddParam(this, itemCtrl));
            }
        }
    }

    /// <summary>
    /// Contents, default index and callback are stored before the empty check. An empty array
    /// therefore still replaces them, but it builds nothing and leaves InitComplete unchanged.
    /// </summary>
    public void Init(int defaultSelectIndex, string[] contents, bool useUIDefaultWidth, float compUIWidth, ParamEventDelegate clickBtnEvent) {
        Awake();
        allContents = contents;
        this.defaultSelectIndex = defaultSelectIndex;
        this.callback = clickBtnEvent;
        if(Utils.CollectionIsNullOrEmpty(allContents)) {
            Debuger.LogError(" Init allContents is null or empty!");
            return;
        }
        // compUIWidth is used only when useUIDefaultWidth is false.
        if (useUIDefaultWidth) {
            SetRadioGroupWidth(defaultUIDiFillWidth);
        } else {
            SetRadioGroupWidth(compUIWidth);
        }
        // Each entry pairs its array position with its text, and that position becomes the bound
        // item's Index; for example, two strings yield entries 0 and 1.
        allContentUsed = new List<IntStrProp>();
        for (int i = 0, length = allContents.Length; i < length; i++) {
            allContentUsed.Add(new IntStrProp(i, allContents[i]));
        }
        //设置高度
        SetRadioGroupHeightByCount(allContentUsed.Count);
        // needSync is true, so items are created or reused immediately within this call, before
        // the status changes below.
        DoFlushContentView(gridLayout.transform, allContentUsed, radioPrefabCache, true, false, ITEM_NAME);
        SetGirdRootActive(false);
        // Set only after the items are built, because DoUpdateOneItemCtrl marks the default item
        // only while the status is still ST_UNSELECT.
        groupStatus = ST_HIDE_VIEW;
        //设置默认选择的的文本值
        SetDefaultSelectText(defaultSelectIndex);
        // InitComplete gates GetSelectItem, GetAllUsedItemCtrlList and GetItemCtrlByIndex.
        InitComplete = true;
    }

    public bool IsOpen() {
        // Reports whether the whole control is active, which is separate from whether its
        // drop-down list is open.
        return base.gameObject.activeSelf;
    }

    public void SetOpen(bool isOpen) {
        base.gameObject.SetActive(isOpen);
    }
    #endregion

    const string ITEM_NAME = "tempItem";
    string[] allContents = null;//提供的文本项目
    List<IntStrProp> allContentUsed = null;//实际使用的文本数据集
    /// <summary>
    /// Filled in Awake from the background width before any resize.
    /// </summary>
    private float defaultUIDiFillWidth = 0.0f;//UI上的默认底部组件的宽度

    /// <summary>
    /// 设置选择的的文本值
    /// </summary>
    void SetDefaultSelectText(int index) {
        //保持安全
        if(index < 0 || index > (allContentUsed.Count - 1)) {
            // Out-of-range indices fall back to the first entry: with three entries, 3 or -1 show
            // entry 0's text. An empty list never reaches this point because Init returns earlier.
            index = 0;
        }
        selectTextContent.text = allContentUsed[index].Val;
    }

    const float GRID_HEIGHT_SPACE = 15;
    const float GRID_HEIGHT_TOP_SPACE = 12;
    const float GRID_PER_HEIGHT = 60f;

    /// <summary>
    /// 根据菜单数量转变根菜单的高度
    /// </summary>
    /// <param name="count"></param>
    void SetRadioGroupHeightByCount(int count) {
        float height = 0.0f;
        if(count <= 0) {
            return;
        }
        // Top padding plus one row per item plus a gap between rows: for 3 items this is 15 + 3*60
        // + 2*15 = 225. A count of zero or less leaves the height unchanged.
        height = GRID_HEIGHT_SPACE + count * GRID_PER_HEIGHT + (count - 1) * GRID_HEIGHT_SPACE;
        SetRadioGroupHeight(height);
    }

    /// <summary>
    /// 设置活动区域的状态
    /// </summary>
    /// <param name="enable"></param>
    public void SetGirdRootActive(bool enable) {
        // Opening also enables the mask's button and raycast target so a click outside the list
        // closes it; closing turns them off again.
        if(gridActiveRoot == null) {
            return;
        }
        gridActiveRoot.gameObject.SetActive(enable);
        if(maskButton != null) {
            maskButton.enabled = enable;
            maskButtonImg.raycastTarget = enable;
        }
        if(enable) {
            // Moving the whole control to the last sibling draws it, together with its open list
            // and mask, above the other children of the same parent.
            MTransFo.SetAsLastSibling();
        }
    }

    /// <summary>
    /// 获取活动区域的状态
    /// </summary>
    /// <param name="enable"></param>
    public bool GetGirdRootActive(bool enable) {
        // Reports the grid root's own active flag, or false when the root was not found.
        if(gridActiveRoot == null) {
            return false;
        }
        return gridActiveRoot.gameObject.activeSelf;
    }

    /// <summary>
    /// 获取选中的组件
    /// </summary>
    /// <returns></returns>
    public UIGameRadioItemCtrl GetSelectItem() {
        if(!InitComplete) {
            return null;
        }
        if(gridLayout == null) {
            return null;
        }
        // Returns the first active child that has an item component and reports IsSelect. It
        // returns null before Init completes or when nothing is selected.
        Transform[] allChildItem = Utils.GetChildrenTranByChildName(gridLayout.transform);
        for (int i = 0, length = allChildItem.Length; i < length; i++) {
            Transform itemTran = allChildItem[i];
            if (itemTran == null) {
                continue;
            }
            if(!itemTran.gameObject.activeSelf) {
                continue;
            }
            UIGameRadioItemCtrl itemCtrl = itemTran.GetComponent<UIGameRadioItemCtrl>();
            if (itemCtrl == null) {
                continue;;
            }
            if(!itemCtrl.IsSelect()) {
                continue;
            }
            return itemCtrl;
        }
        return null;
    }

    /// <summary>
    /// 获取正在使用的所有子组件选项
    /// </summary>
    /// <returns></returns>
    List<UIGameRadioItemCtrl> GetAllUsedItemCtrlList() {
        if(!InitComplete) {
            return null;
        }
        if(gridLayout == null) {
            return null;
        }
        // Collects active children carrying UIGameRadioItemCtrl, so children hidden after a longer
        // earlier list are skipped.
        List<UIGameRadioItemCtrl> itemCtrlList = new List<UIGameRadioItemCtrl>();
        Transform[] allChildItem = Utils.GetChildrenTranByChildName(gridLayout.transform);
        for (int i = 0, length = allChildItem.Length; i < length; i++) {
            Transform itemTran = allChildItem[i];
            if (itemTran == null) {
                continue;
            }
            if (!itemTran.gameObject.activeSelf) {
                continue;
            }
            UIGameRadioItemCtrl itemCtrl = itemTran.GetComponent<UIGameRadioItemCtrl>();
            if (itemCtrl == null) {
                continue; 
            }
            itemCtrlList.Add(itemCtrl);
        }
        return itemCtrlList;
    }


    /// <summary>
    /// 设置默认的选择
    /// </summary>
    public void SetRadioSelectIndexDefault() {
        // Re-applies the default index passed to the most recent Init.
        SetRadioSelectIndex(defaultSelectIndex);
    }

    /// <summary>
    /// 设置选择的选项
    /// </summary>
    /// <param name="index"></param>
    public void SetRadioSelectIndex(int index) {
        if(gridLayout == null || allContentUsed == null) {
            return;
        } 
        //保持安全
        if (index < 0 || index > (allContentUsed.Count - 1)) {
            index = 0;
        }
        //获取所有子组件选项
        List<UIGameRadioItemCtrl> itemCtrlList = GetAllUsedItemCtrlList();
        if(itemCtrlList == null) {
            return;
        }
        if(Utils.CollectionIsNullOrEmpty(itemCtrlList)) {
            return;
        }
        //循环设置子组件 true or false
        for (int i = 0, length = itemCtrlList.Count; i < length; i++) {
            bool isSelect = (i == index ? true : false);
            itemCtrlList[i].SetSelect(isSelect);
            if (isSelect) {
                selectTextContent.text = itemCtrlList[i].Content.Val;
            }
        }
        //计算newUI 第一次选择
        //强行切换组件状态
        if(groupStatus != ST_UNSELECT) {
            //初始化已经结束
            return;
        }
        // Only a call made while still in ST_UNSELECT changes the status, moving it to
        // ST_HIDE_VIEW.
        groupStatus = ST_HIDE_VIEW;
    }

    /// <summary>
    /// 根据index获取index的子组件项目
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public UIGameRadioItemCtrl GetItemCtrlByIndex(int index) {
        // Matches on the item's Index, the data position it was bound with, rather than on child
        // order.
        if (!InitComplete) {
            return null;
        }
        if (gridLayout == null) {
            return null;
        }
        Transform[] allChildItem = Utils.GetChildrenTranByChildName(gridLayout.transform);
        for (int i = 0, length = allChildItem.Length; i < length; i++) {
            Transform itemTran = allChildItem[i];
            if (itemTran == null) {
                continue;
            }
            // Uses activeSelf, like the lookups above, so items are found while the grid
            // root is hidden.
            if (!itemTran.gameObject.activeSelf) {
                continue;
            }
            UIGameRadioItemCtrl itemCtrl = itemTran.GetComponent<UIGameRadioItemCtrl>();
            if (itemCtrl == null) {
                continue;
            }
            if(itemCtrl.Index != index) {
                continue;
            }
            return itemCtrl;
        }
        return null;
    }
    /// <summary>
    /// 异步创建，同步创建方法， 回去到子节点总数，
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parentRoot"></param>
    /// <param name="modelList"></param>
    /// <param name="itemPrefab"></param>
    /// <param name="needSync"></param>
    /// <param name="needScroll"></param>
    public void DoFlushContentView<T>(Transform parentRoot, List<T> modelList, GameObject itemPrefab, bool needSync, bool needScroll, string itemNamePrefix = "item ") {
		// The delayed path runs only when needSync is false and the parent has no children yet;
		// every other call, including the one from Init, builds synchronously.
		if (!needSync && parentRoot.childCount == 0) {
			StopCoroutine("DelayBeginCreateAllItemInst");
			StartCoroutine(DelayBeginCreateAllItemInst(parentRoot, modelList, itemPrefab, needScroll, itemNamePrefix));
		} else {
			SyncCreateItemInst(parentRoot, modelList, itemPrefab, needScroll, itemNamePrefix);
		}
	}


    /// <summary>
    /// Surplus children are hidden first. For example, with tempItem0 to tempItem4 present and
    /// three entries, tempItem3 and tempItem4 are deactivated, and then entries 0 to 2 reuse or
    /// create their named children.
    /// </summary>
    void SyncCreateItemInst<T>(Transform parentRoot, List<T> modelList, GameObject itemPrefab, bool needScroll, string itemNamePrefix) {
        int length = parentRoot.childCount;
        int messageCount = modelList.Count;
        string itemName;
        Transform itemTran;
        for (int index = messageCount; index < length; index++) {
            itemName = itemNamePrefix + index;
            itemTran = parentRoot.Find(itemName);
            if (itemTran != null) {                
                itemTran.gameObject.SetActive(false);
            }
        }
        for (int index = 0; index < modelList.Count; index++) {
            RealCreateItemCtrl(parentRoot, itemPrefab, modelList[index], index, itemNamePrefix);
        } 
    }

    /// <summary>
    /// Waits one frame before starting the list build.
    /// </summary>
    IEnumerator DelayBeginCreateAllItemInst<T>(Transform parentRoot, List<T> itemDataList, GameObject itemPrefab, bool needScroll, string itemNamePrefix) {
        yield return null;
        StopCoroutine("DelayCreateItemInstList");
        StartCoroutine(DelayCreateItemInstList(parentRoot, itemDataList, itemPrefab, needScroll, itemNamePrefix));
    }

    /// <summary>
    /// After one more frame it hides surplus children, then builds one item per frame, since each
    /// DelayCreateItemOneInst yields once after creating its item.
    /// </summary>
    IEnumerator DelayCreateItemInstList<T>(Transform parentRoot, List<T> itemDataList, GameObject itemPrefab, bool needScroll, string itemNamePrefix) {
        yield return null;
        int tranCount = parentRoot.childCount;
        string itemName;
        Transform itemTran;
        for (int i = itemDataList.Count; i < tranCount; i++) {
            itemName = itemNamePrefix + i;
            itemTran = parentRoot.Find(itemName);
            if (itemTran != null) {
                itemTran.gameObject.SetActive(false);
            }
        }
        for (int i = 0; i < itemDataList.Count; i++) {
            yield return StartCoroutine(DelayCreateItemOneInst(parentRoot, itemPrefab, itemDataList[i], i, itemNamePrefix));
        }
        yield return null;
    }

    /// <summary>
    /// 异步创建列表一个成员.....
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parentRoot"></param>
    /// <param name="itemPrefab"></param>
    /// <param name="itemData"></param>
    /// <param name="index"></param>
    public IEnumerator DelayCreateItemOneInst<T>(Transform parentRoot, GameObject itemPrefab, T itemData, int index, string itemNamePrefix) {
        // Creates or reuses the item synchronously, then yields a single frame.
        MonoBehaviour mono = RealCreateItemCtrl(parentRoot, itemPrefab, itemData, index, itemNamePrefix);
        yield return null;
        UIGameRadioItemCtrl itemCtrl = mono as UIGameRadioItemCtrl;
        IntStrProp message = itemData as IntStrProp;
        yield break;
    }

    /// <summary>
    /// 真正的创建一个列表成员，这里写的很乱，其实排序算法应该用于这里的， 所以传入了itemNamePrefix参数，在成员子类中已经用到了。。。。
    /// 现在只需要保证读xmltable表中的同一时候。。。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="parentRoot"></param>
    /// <param name="itemPrefab"></param>
    /// <param name="itemData"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    MonoBehaviour RealCreateItemCtrl<T>(Transform parentRoot, GameObject itemPrefab, T itemData, int index, string itemNamePrefix) {
        // Children are found by name, prefix plus index, so an existing child with that name is
        // reused rather than instantiated again.
        string name = itemNamePrefix + index;
         Transform inst = parentRoot.Find(name);
        if (inst == null) {
            // Instantiated with the template's local transform; position and scale are then forced
            // to zero and one, while rotation stays as in the template.
            GameObject instGO = CreatePrefabInstance(itemPrefab, parentRoot.gameObject, false, name);
            inst = instGO.transform;
            inst.transform.localScale = Vector3.one;
            inst.transform.localPosition = Vector3.zero;
        }

        // A reused child may have been hidden by a shorter earlier list, so each child in use is
        // activated.
        inst.gameObject.SetActive(true);

        return DoUpdateOneItemCtrl(inst, itemData, index, itemNamePrefix);
    }

    /// <summary>
    /// 创建预制件实例
    /// </summary>
    /// <param name="resPrefab"></param>
    /// <param name="parentGameObj"></param>
    /// <param name="clearPrefabPostion"></param>
    /// <param name="objName"></param>
    /// <returns></returns>
    public GameObject CreatePrefabInstance(UnityEngine.Object resPrefab, GameObject parentGameObj, bool clearPrefabPostion, string objName) {
        if (resPrefab == null) {
            Debuger.LogWarning(" the resPrefab  not exits !!");
        }

        GameObject go = resPrefab as GameObject;

        // clearPrefabPostion picks between resetting the local transform with AddChild and copying
        // the prefab's own local transform with AddChildByPrefabPos.
        GameObject prefabInst = clearPrefabPostion ? AddChild(parentGameObj, go, objName) : AddChildByPrefabPos(parentGameObj, go, objName);

        return prefabInst;
    }

    /// <summary>
    /// 根据目的gameobject子节点下的prefab, 形成一个prefab的实例， 会把prefab的position, rotation, localscale信息消除掉
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="prefab"></param>
    /// <param name="objName"></param>
    /// <returns></returns>
    public GameObject AddChild(GameObject parent, GameObject prefab, string objName = null) {
        GameObject go = GameObject.Instantiate(prefab);
        if (go != null && parent != null) {
            Transform t = go.transform;
            // SetParent keeps the world pose, so the local values are overwritten afterwards to
            // sit at the parent's origin with identity rotation and unit scale.
            t.SetParent(parent.transform);
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            // A null or empty objName falls back to the prefab's name.
            if (string.IsNullOrEmpty(objName)) {
                t.name = prefab.name;
            } else {
                t.name = objName;
            }
            // The clone takes the parent's layer.
            go.layer = parent.layer;
        }
        return go;
    }
    /// <summary>
    /// 根据目的gameobject子节点下的prefab, 形成一个prefab的实例， 会把prefab的position信息保存下来
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="prefab"></param>
    /// <param name="objName"></param>
    /// <returns></returns>
    public GameObject AddChildByPrefabPos(GameObject parent, GameObject prefab, string objName = null) {
        GameObject go = GameObject.Instantiate(prefab);
        if (go != null && parent != null) {
            Transform goTransForm = go.transform;
            go.layer = parent.layer;
            goTransForm.SetParent(parent.transform);
            if (string.IsNullOrEmpty(objName)) {
                goTransForm.name = prefab.name;
            } else {
                goTransForm.name = objName;
            }
            // Copied after parenting, because SetParent alone would keep the clone's world pose
            // rather than the prefab's local one.
            goTransForm.localPosition = prefab.transform.localPosition;
            goTransForm.localRotation = prefab.transform.localRotation;
            goTransForm.localScale = prefab.transform.localScale;
        }
        return go;
    }
    #endregion
}
