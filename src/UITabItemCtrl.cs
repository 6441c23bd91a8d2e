/*
 * Drives one tab made of two buttons: a background button inside this object and a top button
 * under a separate root passed to Init. Selection moves the top button between two offsets along
 * x, or along y for any move type other than horizontal. The move is either an instant snap or a
 * DOTween tween. tabStatus tracks shown, hidden and the two in-between animating states. The group
 * reads it through IsSelect and TabStatus to decide which clicks to accept. Red-point markers from
 * both buttons sit in one list, so SetRedPointState toggles them together.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UITabItemCtrl : MonoBehaviorBase
{
	private UITabGroupCtrl       uiTabGroupCtrl;
	private Transform            topBtnTranRoot;
	private Button               backButton;
	private Text                 backlabelText;
	private Button               topButton;
	private Text                 toplabelText;
	private int                  tabStatus;
	/// <summary>
	/// The _ANIM states are set as soon as a tween starts and replaced by ST_SHOW or ST_HIDE from
	/// the tween's completion handler.
	/// </summary>
	public const int             ST_INIT      = 0;
	public const int             ST_SHOW      = 1;
	public const int             ST_SHOW_ANIM = 2;
	public const int             ST_HIDE      = 3;
	public const int             ST_HIDE_ANIM = 4;
	private      int                  tabMoveType;

	/// <summary>
	/// Used only by animated moves; Init overwrites it with the group's duration.
	/// </summary>
	private float moveAnimDuration = 0.1f;

	private int                  tabIndex;
	private string               content;
	private float                hideTargetPosX;
	private float                showTargetPosX;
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
	/// With no Button in the children this logs and returns early, leaving redPointObj null and no
	/// click listener attached.
	/// </summary>
	public override void Awake()
	{
		if (IsAwake == true) return;
		base.Awake();
		// Takes the first Button found in this object's hierarchy as the background button.
		var backButton = this.MTransFo.GetComponentInChildren<Button>();
		if (backButton == null)
		{
			Debuger.LogError(string.Format("do not find UITabItemCtrl with path : {0}", Utils.GetHierarchy(this.gameObject, "/")));
			return;
		}

		Transform _tf                = null;
		this.redPointObj = new List<GameObject>();
		_tf              = this.MTransFo.Find("Unselect item/redpoint");
		if (_tf != null)
			this.redPointObj.Add(_tf.gameObject);

		this.backButton = backButton;
		this.backlabelText = backButton.transform.GetComponentInChildren<Text>();
		// Replacing onClick drops any listeners assigned earlier, so this item's forwarding
		// listener is the only one.
		backButton.onClick = new Button.ButtonClickedEvent();
		//bg click event
		backButton.onClick.AddListener(() =>
		{
			if (clickBtnEvent != null)
				clickBtnEvent(CParam.CreateInstance.AddParam(this));
		});
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		clickBtnEvent = null;
		uiTabGroupCtrl = null;
		if (this.redPointObj != null) this.redPointObj.Clear();
		this.redPointObj = null;
	}
	protected override void Start()
	{
		base.Start();
	}

	/// <summary>
	/// Awake runs first so redPointObj and backlabelText exist. The offsets are stored before the
	/// null checks, so later moves still have targets even if the top button lookup fails.
	/// </summary>
	public void Init(UITabGroupCtrl uITabGroupCtrl, Transform topTranRoot, int index, string content, float moveAnimDuration, int tabMoveType, float hideTargetOffset, float showTargetPosOffset, ParamEventDelegate clickBtnEvent)
	{
		Awake();
		this.uiTabGroupCtrl = uITabGroupCtrl;
		this.tabIndex = index;
		this.content = content;
		this.hideTargetPosX = hideTargetOffset;
		this.showTargetPosX = showTargetPosOffset;
		this.clickBtnEvent = clickBtnEvent;
		this.topBtnTranRoot = topTranRoot;
		this.moveAnimDuration = moveAnimDuration;
		this.tabMoveType = tabMoveType;
		if (topBtnTranRoot == null)
		{
			Debuger.LogError(string.Format("do not find topBtnTranRoot UITabItemCtrl with path : {0}", Utils.GetHierarchy(this.gameObject, "/")));
			return;
		}

		// This marker joins the background one from Awake, so one call toggles both.
		var _tf = topBtnTranRoot.Find("Select item/redpoint");
		if (_tf != null)
			redPointObj.Add(_tf.gameObject);

		var topButton = topBtnTranRoot.GetComponentInChildren<Button>();
		if (topButton == null)
		{
			Debuger.LogError(string.Format("do not find UITabItemCtrl with path : {0}", Utils.GetHierarchy(this.gameObject, "/")));
			return;
		}
		this.topButton = topButton;
		this.toplabelText = topButton.transform.GetComponentInChildren<Text>();
		// Both labels get the same text; null content becomes an empty string.
		this.toplabelText.text = this.backlabelText.text = string.IsNullOrEmpty(this.content) ? string.Empty : content;

		InitComplete = true;
	}

	/// <summary>
	/// Snaps with no tween. Horizontal replaces x; any other move type replaces y with the same
	/// stored values. For example, with a non-horizontal type, hide 0 and show 40, opening sets y
	/// to 40 and keeps x.
	/// </summary>
	public void SetTopButtonStatusForce(bool isOpen)
	{
		Transform tf        = this.topButton.transform;
		Vector3 localPosVec = tf.localPosition;
		if (isOpen == true)
		{
			switch (tabMoveType)
			{
				case UITabGroupCtrl.TAB_MOVE_HORIZONTAL:
				{
					tf.localPosition = new Vector3(showTargetPosX, localPosVec.y, localPosVec.z);
					break;
				}
				default:
				{
					tf.localPosition = new Vector3(localPosVec.x, showTargetPosX, localPosVec.z);
					break;
				}
			}
			this.tabStatus = ST_SHOW;
		}
		else
		{
			switch (tabMoveType)
			{
				case UITabGroupCtrl.TAB_MOVE_HORIZONTAL:
				{
					tf.localPosition = new Vector3(hideTargetPosX, localPosVec.y, localPosVec.z);
					break;
				}
				default:
				{
					tf.localPosition = new Vector3(localPosVec.x, hideTargetPosX, localPosVec.z);
					break;
				}
			}
			this.tabStatus = ST_HIDE;
		}
	}

	/// <summary>
	/// A tab animating in already counts as selected, while one animating out does not.
	/// </summary>
	public bool IsSelect()
	{
		switch (tabStatus)
		{
			case ST_SHOW :
			case ST_SHOW_ANIM :
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Completing a running tween on the top button puts it at its target position when the tab is
	/// disabled, rather than leaving it stopped partway.
	/// </summary>
	protected override void OnDisable()
	{
		base.OnDisable();
		Transform tf = this.topButton.transform;
		if (DOTween.IsTweening(tf) == true)
		{
			DOTween.Complete(tf);
		}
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
	/// force skips the tween. Otherwise the _ANIM status is set before the tween starts, so it is
	/// visible to callers at once. The status only becomes final when the tween completes, after
	/// moveAnimDuration seconds.
	/// </summary>
	public void SetTopButtonStatus(bool isOpen, bool force)
	{
		if (force == true)
		{
			SetTopButtonStatusForce(isOpen);
			return;
		}

		Transform tf        = this.topButton.transform;
		Vector3 localPosVec = tf.localPosition;
		if (isOpen == true)
		{
			this.tabStatus = ST_SHOW_ANIM;
			switch (tabMoveType)
			{
				case UITabGroupCtrl.TAB_MOVE_HORIZONTAL :
				{
					tf.DOLocalMoveX(showTargetPosX, this.moveAnimDuration).OnComplete(DoAnimShowComplete);
					break;
				}
				default:
				{
					tf.DOLocalMoveY(showTargetPosX, this.moveAnimDuration).OnComplete(DoAnimShowComplete);
					break;
				}
			}
		}
		else
		{
			this.tabStatus = ST_HIDE_ANIM;
			switch (tabMoveType)
			{
				case UITabGroupCtrl.TAB_MOVE_HORIZONTAL :
				{
					tf.DOLocalMoveX(hideTargetPosX, this.moveAnimDuration).OnComplete(DoAnimHideComplete);
					break;
				}
				default:
				{
					tf.DOLocalMoveY(hideTargetPosX, this.moveAnimDuration).OnComplete(DoAnimHideComplete);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Null entries are skipped, and a null or empty list, as after a failed Awake, makes this a
	/// no-op.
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
