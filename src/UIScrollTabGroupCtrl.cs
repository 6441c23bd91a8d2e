/*
 * Manages a row of tabs that scroll inside the ScrollRect on this object, reusing tab objects
 * between calls. Awake creates the two lists and takes the first child as the parent for new tabs.
 * Init walks the longer of the content array and the pool allTabs: existing tabs are
 * reinitialised, missing ones are created from the given prefab and surplus ones are hidden.
 * usedTabs ends up holding only the tabs that show current content, in array order. Tab clicks
 * reach OnTabPressed, which can move the pressed state itself and then reports the new and
 * previous tab to the caller, while the lookup methods scan usedTabs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 水平或者垂直相对滚动tabs 
/// </summary>
public class UIScrollTabGroupCtrl : MonoBehaviorBase
{
    /// <summary>
    /// 所有tab 
    /// </summary>
    List<UIScrollTabItemCtrl> allTabs = null;
    /// <summary>
    /// 使用中的tabs
    /// </summary>
    List<UIScrollTabItemCtrl> usedTabs = null;

    #region Property
    public List<UIScrollTabItemCtrl> UsedTabs {
        get {
            return usedTabs;
        }
    }

    #endregion

    #region Field
    //所有T
    string[] allContents;
    //默认选中的index值
    int defaultSelectIndex = 0;
    //每一个tab的回掉
    ParamEventDelegate clickEvent = null;

    /// <summary>
    /// 是否自动根据回调事件调度整个tab组
    /// </summary>
    bool autoPressedCtrl = false;

    ScrollRect scrollRect = null;

    /// <summary>
    /// First child of this object, found in Awake, and the parent of every newly created tab; it
    /// stays null when there are no children.
    /// </summary>
    GameObject rootGameObj = null;

    /// <summary>
    /// tab 的预制件生出的gameobject
    /// </summary>
    GameObject tabPrefab = null;
    #endregion

    #region Method
    #region Override Method
    public override void Awake() {
        if(IsAwake) {
            return;
        }
        base.Awake();
        allTabs = new List<UIScrollTabItemCtrl>();
        usedTabs = new List<UIScrollTabItemCtrl>();
        scrollRect = GetComponent<ScrollRect>();
        Transform rootTran = null;
        if(MTransFo.childCount > 0) {
            rootTran = MTransFo.GetChild(0);
            if(rootTran != null) {
                rootGameObj = rootTran.gameObject;
            }
        }
    }

    public void Init(GameObject tabPrefab, int defaultSelectIndex, string[] contents, bool autoPressedCtrl, ParamEventDelegate clickBtnEvent) {
        Awake();
        allContents = contents;
        this.defaultSelectIndex = defaultSelectIndex;
        this.autoPressedCtrl = autoPressedCtrl;
        this.tabPrefab = tabPrefab;
        this.clickEvent = clickBtnEvent;
        //初始化
        int maxLength = 0;
        // Cleared first so usedTabs reflects only this call's contents.
        usedTabs.Clear();
        if(!Utils.ArrayIsNullOrEmpty(allContents)) {
            // With 3 pooled tabs and 5 contents, tabs 0 to 2 are reused and 3 to 4 are created and
            // added to both lists. With 5 pooled tabs and 2 contents, tabs 2 to 4 are hidden and
            // usedTabs holds two.
            maxLength = Math.Max(allContents.Length, allTabs.Count);
            for (int index = 0; index < maxLength; index++) {
                string content = null;
                UIScrollTabItemCtrl itemCtrl = null;
                bool flag1 = false;
                bool flag2 = false;
                //初始状态
                if (index < allTabs.Count) {
                    flag1 = true;
                    itemCtrl = allTabs[index];
                }
                if (index < allContents.Length) {
                    flag2 = true;
                    content = contents[index];
                }
                if (flag2 && flag1) {
                    //有两个时, 赋值
                    itemCtrl.gameObject.SetActive(true);
                    itemCtrl.Init(this, index, content, OnTabPressed);           
                    // Every tab starts unpressed; a pressed tab is chosen later through
                    // SetSelectIndex or a click.
                    itemCtrl.SetTopButtonStatus(false);
                    usedTabs.Add(itemCtrl);
                } else if(flag2) {
                    //只有fla2, 没有flag1时
                    itemCtrl = CreateScrollTab(tabPrefab, rootGameObj, index, content, OnTabPressed);
                    itemCtrl.SetTopButtonStatus(false);
                    allTabs.Add(itemCtrl);
                    usedTabs.Add(itemCtrl);
                } else if(flag1) {
                    //只有flag1
                    itemCtrl.gameObject.SetActive(false);
                }
            }
        } else {
            // With no contents, all pooled tabs are hidden and usedTabs stays empty.
            for(int i = 0, length = allTabs.Count; i < length; i++) {
                UIScrollTabItemCtrl itemCtrl = allTabs[i];
                if(itemCtrl == null) {
                    continue;
                }
                itemCtrl.gameObject.SetActive(false);
            }
        }
        
        InitComplete = true;
    }

    /// <summary>
    /// Instantiates under the given root, always adds a new UIScrollTabItemCtrl and binds it;
    /// returns null if no object was created.
    /// </summary>
    UIScrollTabItemCtrl CreateScrollTab(GameObject prefab, GameObject rootTran, int index, string content, ParamEventDelegate clickBtnEvent) {
        GameObject go = Utils.AddChild(rootTran, prefab);
        UIScrollTabItemCtrl itemCtrl = null;
        if(go != null) {
            itemCtrl = go.AddComponent<UIScrollTabItemCtrl>();
            itemCtrl.Init(this, index, content, clickBtnEvent);
        }
        return itemCtrl;
    }



    /// <summary>
    /// 监听点击events
    /// </summary>
    /// <param name="cParam"></param>
    void OnTabPressed(CParam cParam) {
        UIScrollTabItemCtrl itemCtrl = cParam.GetParameter<UIScrollTabItemCtrl>(CParam.P1);
        int tabStatus = itemCtrl.TabStatus;
        // A press on a tab whose TabStatus is anything other than ST_HIDE is ignored, so neither
        // the states nor the callback change.
        if(tabStatus != UIScrollTabItemCtrl.ST_HIDE) {
            return;
        }
        // Read before any status change, so the previously selected tab is what goes out as P2.
        UIScrollTabItemCtrl curTabCtrl = GetSelectTabData();
        //当autoPressedCtrl == true时管理该组件的切换状态
        if(autoPressedCtrl) {
            if(curTabCtrl != null) {
                curTabCtrl.SetTopButtonStatus(false);
            }
            itemCtrl.SetTopButtonStatus(true);
        }
        int tabIndex = itemCtrl.TabIndex;
        if(clickEvent != null) {
            CParam cparam = CParam.CreateInstance;
            cparam.AddParam(CParam.P1, itemCtrl);
            cparam.AddParam(CParam.P2, curTabCtrl);
            clickEvent(cparam);
        }
    }

    /// <summary>
    /// 获取当前Tab index值
    /// </summary>
    public int GetSelectTabIndex() {
        UIScrollTabItemCtrl itemCtrl = GetSelectTabData();
        if(itemCtrl == null) {
            // -1 means no used tab reports selected.
            return -1;
        }
        return itemCtrl.TabIndex;
    }

    /// <summary>
    /// 获取选中Tab
    /// </summary>
    /// <returns></returns>
    public UIScrollTabItemCtrl GetSelectTabData() {
        // Returns the first used tab whose IsSelect is true, or null if there is none.
        if(Utils.CollectionIsNullOrEmpty(usedTabs)) {
            return null;
        }
        int allLength = usedTabs.Count;
        UIScrollTabItemCtrl itemCtrl = null;
        for (int i = 0; i < allLength; i++) {
            itemCtrl = usedTabs[i];
            if (itemCtrl == null) {
                continue;
            }
            if(!itemCtrl.IsSelect()) {
                continue;
            }
            return itemCtrl;         
        }
        return null;
    }

    /// <summary>
    /// 设置当前选中的index, 对整个数组进行切换, 需要手动管理组件进行传入， 这样才需要
    /// 与autoPressedCtrl对应
    /// </summary>
    /// <param name="index"></param>
    public void SetSelectIndex(int index) {
        if(Utils.CollectionIsNullOrEmpty(usedTabs)) {
            return;
        }
        //保证安全
        if(index < 0 || index > (usedTabs.Count - 1)) {
            index = 0;
        }

        int allTabLength = usedTabs.Count;
        for (int i = 0; i < allTabLength; i++) {
            // Compared against position in usedTabs, which after Init matches each tab's content
            // index.
            usedTabs[i].SetTopButtonStatus(i == index);
        }
    }

    /// <summary>
    /// 给整个tab设置红点tip
    /// PS：这个方法太low，不支持index动态变化的情形， 判断逻辑有点问题。。
    /// </summary>
    /// <param name="tabIndex"></param>
    /// <param name="isShow"></param>
    public void SetRedPointState(int tabIndex, bool isShow) {
        // Does nothing when no used tab carries that TabIndex.
        UIScrollTabItemCtrl itemCtrl = GetTabDataByTabIndex(tabIndex);
        if(itemCtrl == null) {
            return;
        }
        itemCtrl.SetRedPointState(isShow);
    }

    /// <summary>
    /// 根据tabindex获取对应的Tab数据
    /// </summary>
    /// <param name="tabIndex"></param>
    /// <returns></returns>
    public UIScrollTabItemCtrl GetTabDataByTabIndex(int tabIndex) {
        if (Utils.CollectionIsNullOrEmpty(usedTabs)) {
            return null;
        }
        int allLength = usedTabs.Count;
        UIScrollTabItemCtrl itemCtrl = null;
        for (int i = 0; i < allLength; i++) {
            itemCtrl = usedTabs[i];
            if (itemCtrl == null) {
                continue;
            }
            // Matches the TabIndex given at Init, not the list position.
            if(itemCtrl.TabIndex != tabIndex) {
                continue;
            }
            return itemCtrl;
        }
        return null;
    }
    #endregion
    #endregion

    protected override void OnDestroy() {
        base.OnDestroy();
        // Only empties the lists and drops the stored contents and callback.
        if(allTabs != null) {
            allTabs.Clear();
        }
        allTabs = null;
        if(usedTabs != null) {
            usedTabs.Clear();
        }
        usedTabs = null;
        allContents = null;
        defaultSelectIndex = 0;
        clickEvent = null;
    }
}
