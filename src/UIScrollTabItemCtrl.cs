/*
 * Controls one tab button in a scrolling tab list. Awake finds the tab's own Button, an optional
 * "selectBtn" overlay, a "Text" label and a "redpoint" marker. Init then stores the group, the
 * index, the label and the click callback. Both buttons raise the same callback with this item as
 * its parameter, so the receiver decides what a click means. Selection is the tabStatus field:
 * SetTopButtonStatus shows or hides the overlay at once and sets it, and IsSelect reads it.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIScrollTabItemCtrl : MonoBehaviorBase
{
	private      UIScrollTabGroupCtrl uiScrollTabGroupCtrl;
	private      Button                           backButton;
	private      Button                           topButton;
	private      Text                             backlabelText;
	private      int                              tabStatus;
	/// <summary>
	/// ST_INIT holds until the first SetTopButtonStatus call, and IsSelect treats it as not
	/// selected.
	/// </summary>
	public const int                              ST_INIT = 0;
	public const int                              ST_SHOW = 1;
	public const int                              ST_HIDE = 3;

	private int                  tabIndex;
	private string               content;
	private ParamEventDelegate   clickBtnEvent;
	private List<GameObject>     redPointObj;
	public int TabStatus
	{
		get { return tabStatus; }
		set { tabStatus = value; }
	}

	public int TabIndex
	{
		get { return tabIndex; }
		set { tabIndex = value; }
	}

	public List<GameObject> RedPointObj
	{
		get { return redPointObj; }
	}

	/// <summary>
	/// The IsAwake guard lets Init call Awake on an object Unity has not woken yet without wiring
	/// the buttons twice.
	/// </summary>
	public override void Awake()
	{
		if (IsAwake == true) return;
		base.Awake();
		Transform m_tran = null;
		Button button    = null;
		m_tran = MTransFo;
		if (m_tran != null)
		{
			button = m_tran.GetComponent<Button>();
			backButton = button;
			if (button != null)
			{
				// The callback is read when the click happens, not when it is wired, so a click
				// before Init, or after OnDestroy nulls it, does nothing.
				Utils.SetButtonEvent(button, () =>
				{
					if (clickBtnEvent != null)
						clickBtnEvent(CParam.CreateInstance.AddParam(this));
				});
			}
		}

		m_tran = MTransFo.Find("selectBtn");
		if (m_tran != null)
		{
			button = m_tran.GetComponent<Button>();
			topButton = button;
			if (button != null)
			{
				Utils.SetButtonEvent(button, () =>
				{
					if (clickBtnEvent != null)
						clickBtnEvent(CParam.CreateInstance.AddParam(this));
				});
			}
		}

		m_tran = MTransFo.Find("Text");
		if (m_tran != null)
			backlabelText = m_tran.GetComponent<Text>();

		
		// The list holds at most one marker, the direct child "redpoint", and it starts hidden.
		redPointObj = new List<GameObject>();
		m_tran = MTransFo.Find("redpoint");
		if (m_tran != null) redPointObj.Add(m_tran.gameObject);
		SetRedPointState(false);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		clickBtnEvent = null;
		uiScrollTabGroupCtrl = null;
		if (redPointObj != null) redPointObj.Clear();
		redPointObj = null;
	}
	protected override void Start()
	{
		base.Start();

	}
	/// <summary>
	/// Awake runs first so the buttons and label exist even when the object was created inactive.
	/// </summary>
	public void Init(UIScrollTabGroupCtrl uITabGroupCtrl, int index, string content, ParamEventDelegate clickBtnEvent)
	{
		Awake();
		this.uiScrollTabGroupCtrl = uITabGroupCtrl;
		this.tabIndex = index;
		this.content = content;
		this.clickBtnEvent = clickBtnEvent;
		
		
		// Renames the GameObject from its index, for example index 2 gives "item_2".
		this.name = string.Format("item_{0}", index);
		this.backlabelText.text = string.IsNullOrEmpty(this.content) ? string.Empty : content;

		InitComplete = true;
	}

	/// <summary>
	/// Shows or hides the overlay with no animation and records ST_SHOW or ST_HIDE.
	/// </summary>
	public void SetTopButtonStatus(bool isOpen)
	{
		GameObject topObj = topButton.gameObject;
		if (isOpen == true)
		{
			if (topObj != null) topObj.SetActive(true);
			this.tabStatus = ST_SHOW;
		}
		else
		{
			if (topObj != null) topObj.SetActive(false);
			this.tabStatus = ST_HIDE;
		}
	}

	/// <summary>
	/// Only ST_SHOW counts as selected.
	/// </summary>
	public bool IsSelect()
	{
		switch (tabStatus)
		{
			case ST_SHOW :
			{
				return true;
			}
		}
		return false;
	}

	protected override void OnDisable()
	{
		base.OnDisable();
	}

	private void DoAnimShowComplete()
	{
		this.tabStatus = ST_SHOW;
	}

	private void DoAnimHideComplete()
	{
		this.tabStatus = ST_HIDE;
	}

	/// <summary>
	/// Null entries are skipped, and a null or empty list makes this a no-op.
	/// </summary>
	public void SetRedPointState(bool isShow)
	{
		if (Utils.CollectionIsNullOrEmpty(redPointObj) == true)
			return;

		for (int i = 0, count = redPointObj.Count; i < count; i++)
		{
			GameObject obj = redPointObj[i];
			if (obj == null)
				continue;
			obj.SetActive(isShow);
		}
	}
}
