/*
 * Shows a shared confirm dialog. UpdateTipControl, a singleton, creates the dialog prefab under
 * the UIRoot-tagged object on first use, reuses it later, and stores an ok and a cancel callback
 * for each call. UIWindowUpdateTip, the component on that prefab, sets the captions, plays the
 * child animations and toggles the cancel button on show. Its buttons call back into the
 * singleton, which hides the dialog before running the stored callback; close and cancel both lead
 * to the cancel callback.
 */
using System;
using UnityEngine;

public class UIWindowUpdateTip : MonoBehaviour
{
	private UnityEngine.UI.Text txtContent;

	private GameObject cancelGame;

	private IPlayAnim[] allAnims;

	private void Awake()
	{
		transform.Find("imgBg/Image/tip").GetComponent<UnityEngine.UI.Text>().text = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.tip);
		this.txtContent = transform.Find("imgBg/txtContent").GetComponent<UnityEngine.UI.Text>();
		UnityEngine.UI.Button btnExecute = transform.Find("imgBg/BtnGroup/btnExecute").GetComponent<UnityEngine.UI.Button>();
		btnExecute.GetComponentInChildren<UnityEngine.UI.Text>().text = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.confirm);
		btnExecute.onClick = new UnityEngine.UI.Button.ButtonClickedEvent();
		btnExecute.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClickBtnExecute));
		UnityEngine.UI.Button btnCancel = transform.Find("imgBg/BtnGroup/btnCancel").GetComponent<UnityEngine.UI.Button>();
		btnCancel.GetComponentInChildren<UnityEngine.UI.Text>().text = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.cancel);
		btnCancel.onClick = new UnityEngine.UI.Button.ButtonClickedEvent();
		btnCancel.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClickBtnClose));
		UnityEngine.UI.Button btnClose = transform.Find("imgBg/btnClose").GetComponent<UnityEngine.UI.Button>();
		btnClose.onClick = new UnityEngine.UI.Button.ButtonClickedEvent();
		btnClose.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClickBtnClose));
		this.cancelGame = btnCancel.gameObject;
		// Collected once; each show replays every animation found under the dialog.
		this.allAnims = base.GetComponentsInChildren<IPlayAnim>();
	}

	public void Show(string content, bool _isDouble)
	{
		if (this.allAnims != null)
		{
			for (int i = 0; i < this.allAnims.Length; i++)
			{
				this.allAnims[i].PlayAnim(true, null);
			}
		}
		this.txtContent.text = content;
		// With _isDouble false only the confirm button shows, but the close corner button still
		// takes the cancel path.
		if (!_isDouble)
		{
			this.cancelGame.SetActive(false);
		}
		else
		{
			this.cancelGame.SetActive(true);
		}
	}

	protected void OnClickBtnExecute()
	{
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
		SimpleSingleton<UpdateTipControl>.Instance.OnClickBtnExecute();
	}

	protected void OnClickBtnClose()
	{
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
		SimpleSingleton<UpdateTipControl>.Instance.OnClickBtnClose();
		Singleton<UIMgr>.Instance.PrintfProtoIDList();
	}
}
public class UpdateTipControl : SimpleSingleton<UpdateTipControl>
{
	public Action okCallback;

	public Action cancelCallback;

	private GameObject updateTipGame;

	/// <summary>
	/// The callbacks are replaced on every call, even while the dialog is open, so an earlier
	/// caller's callbacks are dropped.
	/// </summary>
	public void Show(string content, bool _isDouble, Action _ok, Action _cancel)
	{
		this.okCallback = _ok;
		this.cancelCallback = _cancel;
		if (this.updateTipGame == null)
		{
			// Created once. If the tag or the prefab is missing, updateTipGame stays null and
			// nothing shows, but the callbacks are still stored.
			this.updateTipGame = Utils.AddRectTransChild(GameObject.FindGameObjectWithTag("UIRoot"), Resources.Load<GameObject>("Prefabs/UI/Common/UIWindowUpdateTip"));
		}
		if (this.updateTipGame != null)
		{
			this.updateTipGame.SetActive(true);
			this.updateTipGame.GetComponent<UIWindowUpdateTip>().Show(content, _isDouble);
		}
	}

	public void SingleShow(string content, bool _isDouble, Action _ok, Action _cancel = null)
	{
		// Keeps an open dialog and its callbacks in place instead of replacing them.
		if (this.updateTipGame != null && this.updateTipGame.activeSelf)
		{
			return;
		}
		this.Show(content, _isDouble, _ok, _cancel);
	}

	public void OnClickBtnExecute()
	{
		// The dialog is hidden before the callback runs, so a callback can show it again.
		this.updateTipGame.SetActive(false);
		if (this.okCallback != null)
		{
			this.okCallback();
		}
	}

	public void OnClickBtnClose()
	{
		this.updateTipGame.SetActive(false);
		if (this.cancelCallback != null)
		{
			this.cancelCallback();
		}
	}
}
