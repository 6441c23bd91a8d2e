/*
 * Shows a fixed, localized confirmation about unlocking a new hero. The close, cancel and confirm
 * buttons all just close the window, and only confirm also plays a sound. Texts are set once in
 * DoInitial, and each show records userData as a string id.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowLockNewHeroTips : BaseMediator
{
	private Transform m_trans;
	private Button btn_Close;
	private Button btn_Sure;
	private Button btn_Cancel;
	private string m_curHeroId;
	private Text titleTxt;
	private Text contentTxt;
	private Text sureTxt;
	private Text cancelTxt;

	public UIWindowLockNewHeroTips ()
	{

	}
		
	protected override void DoInitial ()
	{
		base.DoInitial ();

		m_trans = transform;
		btn_Close = m_trans.Find ("imgBg/btnClose").GetComponent<Button> ();
		btn_Close.onClick = new Button.ButtonClickedEvent ();
		// Close and cancel use anonymous delegates that close directly, without a sound.
		btn_Close.onClick.AddListener (delegate() {
			CloseWindow ();
		});

		btn_Sure = m_trans.Find ("imgBg/BtnGroup/btnExecute").GetComponent<Button> ();
		btn_Sure.onClick = new Button.ButtonClickedEvent ();
		btn_Sure.onClick.AddListener (OnSureBtnClick);

		btn_Cancel = m_trans.Find ("imgBg/BtnGroup/btnCancel").GetComponent<Button> ();
		btn_Cancel.onClick = new Button.ButtonClickedEvent ();
		btn_Cancel.onClick.AddListener (delegate() {
			CloseWindow ();
		});

		/* -----------初始化文字 -------------*/
		titleTxt = m_trans.Find ("imgBg/Image/titleBG/Text").GetComponent<Text>();
		titleTxt.text = SLanguageChMgr.Instance.GetLanguageChValBykey(358);

		contentTxt = m_trans.Find ("imgBg/txtContent").GetComponent<Text> ();
		contentTxt.text = SLanguageChMgr.Instance.GetLanguageChValBykey (359);

		sureTxt = m_trans.Find ("imgBg/BtnGroup/btnExecute/Text").GetComponent<Text> ();
		cancelTxt = m_trans.Find ("imgBg/BtnGroup/btnCancel/Text").GetComponent<Text> ();
		sureTxt.text = SLanguageChMgr.Instance.GetLanguageChValBykey(351);
		cancelTxt.text = SLanguageChMgr.Instance.GetLanguageChValBykey(360);

	}

	protected override void DoOnShow (object userData)
	{
		base.DoOnShow (userData);

		// userData must be non-null here, since ToString is called on it.
		m_curHeroId = userData.ToString ();
	}

	void OnSureBtnClick()
	{	
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");

		CloseWindow ();
	}

	public override void Hide ()
	{
		base.Hide ();
	}



}
