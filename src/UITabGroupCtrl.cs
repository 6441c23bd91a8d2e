/*
 * Builds a group of tabs from two sibling containers under this object, "back btn group" and "top
 * btn group". Awake puts a UITabItemCtrl on each child of the first. Init pairs tab i with child i
 * of the second and label contents[i], then snaps every tab to hidden. A tab's click comes back to
 * OnTabPressed, which can animate the old selection out and the new one in. It then reports both
 * tabs to the caller's clickEvent. Lookups scan allTabs for the first tab reporting selected or
 * carrying a given TabIndex.
 */
using System.Collections.Generic;
using UnityEngine;

public class UITabGroupCtrl : MonoBehaviorBase
{
	public const int TAB_MOVE_HORIZONTAL = 1;
	public const int TAB_MOVE_VERTICAL   = 2;


	private List<UITabItemCtrl> allTabs;
	private int tabMoveType = TAB_MOVE_HORIZONTAL;
	private float showMoveX;
	private float hideMoveX;

	private string[] allContents;

	private int              defaultSelectIndex;
	private ParamEventDelegate clickEvent;

	private      bool autoPressedCtrl;
	private Transform backBtnGroupTran;
	private Transform topBtnGroupTran;

	public List<UITabItemCtrl> AllTabs
	{
		get { return allTabs; }
	}

	/// <summary>
	/// contents and the top container's children must have at least as many entries as allTabs,
	/// because both are indexed by the tab loop counter.
	/// </summary>
	public void Init(int defaultSelectIndex, string[] contents, float moveAnimDuration, int tabMoveType,  float hideTargetPosX, float showTargetPosX, bool autoPressedCtrl, ParamEventDelegate clickBtnEvent)
	{
		Awake();
		
		this.showMoveX = showTargetPosX;
		this.hideMoveX = hideTargetPosX;
		this.allContents = contents;
		this.defaultSelectIndex = defaultSelectIndex;
		this.tabMoveType = tabMoveType;
		this.autoPressedCtrl = autoPressedCtrl;
		this.clickEvent = clickBtnEvent;
		var topBtnTranRoots = Utils.GetChildrenTranByChildName(topBtnGroupTran);
		for (int i = 0, count = allTabs.Count; i < count; i++)
		{
			UITabItemCtrl tabItemOB = allTabs[i];
			tabItemOB.Init(this, topBtnTranRoots[i], i, contents[i], moveAnimDuration, tabMoveType, hideMoveX, showMoveX, OnTabPressed);
			tabItemOB.SetTopButtonStatusForce(false);
		}
	}

	/// <summary>
	/// Only a tab in ST_HIDE reacts, so clicks on the selected tab or on one that is mid-animation
	/// are ignored. Since an animating tab leaves ST_HIDE as soon as its tween starts, repeated
	/// taps cannot start competing tweens.
	/// </summary>
	private void OnTabPressed(CParam cParam)
	{
		UITabItemCtrl tabData = cParam.GetParameter<UITabItemCtrl>(CParam.P1);
		if (tabData.TabStatus != UITabItemCtrl.ST_HIDE)
			return;

		// Read before any status change, so this is the previous selection, or null if none.
		UITabItemCtrl oldTabData = GetSelectTabData();
		//选择状态控制
		if (autoPressedCtrl == true)
		{
			//background button
			if (oldTabData != null)
				oldTabData.SetTopButtonStatus(false, false);

			//top button
			tabData.SetTopButtonStatus(true, false);
		}

		int index = tabData.TabIndex;
		//event
		if (this.clickEvent != null)
		{
			// P1 is the newly pressed tab and P2 the previous one, which may be null. The event
			// fires whether or not autoPressedCtrl moved the buttons.
			CParam _cParam = CParam.CreateInstance;
			_cParam.AddParam(CParam.P1, tabData);
			_cParam.AddParam(CParam.P2, oldTabData);
			this.clickEvent(_cParam);
		}
	}

	public override void Awake()
	{
		if (IsAwake == true) return;
		base.Awake();
		allTabs = new List<UITabItemCtrl>();

		backBtnGroupTran = Utils.FindChildByPath(this.MTransFo, "back btn group");
		topBtnGroupTran  = Utils.FindChildByPath(this.MTransFo, "top btn group");

		Transform[] backBtnTranRoots = Utils.GetChildrenTranByChildName(backBtnGroupTran);
		for (int i = 0, count = backBtnTranRoots.Length; i < count; i++)
		{
			Transform _tran = backBtnTranRoots[i];
			if (_tran == null)
				continue;
			// Reuses an existing component on the child if present.
			UITabItemCtrl tabItemCtrl = _tran.GetOrAddComponent<UITabItemCtrl>();
			allTabs.Add(tabItemCtrl);
		}

	}

	/// <summary>
	/// Returns -1 when no tab reports selected.
	/// </summary>
	public int GetSelectTabIndex()
	{
		var _tabData = GetSelectTabData();
		if (_tabData == null) return -1;
		return _tabData.TabIndex;
	}

	/// <summary>
	/// Returns the first tab in list order whose IsSelect is true, which includes a tab still
	/// animating in.
	/// </summary>
	public UITabItemCtrl GetSelectTabData()
	{
		if (Utils.CollectionIsNullOrEmpty(allTabs) == true)
			return null;

		for (int i = 0, count = allTabs.Count; i < count; i++)
		{
			UITabItemCtrl tabItemOB = allTabs[i];
			if (tabItemOB == null)
				continue;
			if(tabItemOB.IsSelect() == false)
				continue;
			return tabItemOB;
		}

		return null;
	}


	/// <summary>
	/// An out-of-range index falls back to 0. For example, with 3 tabs, index 5 shows tab 0 and
	/// snaps tabs 1 and 2 hidden, with no animation.
	/// </summary>
	public void SetSelectIndexForce(int index)
	{
		if (Utils.CollectionIsNullOrEmpty(allTabs) == true)
			return;
		if (index < 0 || index > allTabs.Count - 1) index = 0;
		for (int i = 0, count = allTabs.Count; i < count; i++)
		{
			allTabs[i].SetTopButtonStatusForce(i == index);
		}
	}

	public void SetRedPointState(int tabIndex , bool isShow)
	{
		UITabItemCtrl tabData = GetTabDataByTabIndex(tabIndex);
		if (tabData == null)
			return;
		tabData.SetRedPointState(isShow);
	}

	/// <summary>
	/// Matches the stored TabIndex rather than list position; Init makes them equal.
	/// </summary>
	public UITabItemCtrl GetTabDataByTabIndex(int tabIndex)
	{
		if (Utils.CollectionIsNullOrEmpty(allTabs) == true)
			return null;

		for (int i = 0, count = allTabs.Count; i < count; i++)
		{
			UITabItemCtrl tabData = allTabs[i];
			if (tabData == null)
				continue;
			if (tabData.TabIndex != tabIndex)
				continue;
			return tabData;
		}

		return null;
	}


	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (allTabs != null) allTabs.Clear();
		allTabs = null;

		allContents = null;
		defaultSelectIndex = 0;
		clickEvent = null;
	}
}
