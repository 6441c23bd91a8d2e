/*
 * Battle settings window with two toggle pairs bound to UserInfoManager's SingleLife and
 * DemageNumber. DoInitial finds and localizes the controls, hooks the listeners and then locates
 * the battle proxy. DoOnShow selects each pair's toggle from the stored values. Only the first
 * toggle of each pair has a listener, so a setting is written whenever that toggle turns on or
 * off. SingleLife changes are also broadcast to the battle. Closing resumes both the battle and
 * the audio.
 */
using UnityEngine;
using UnityEngine.UI;
using SOLRAZO.Battle;

/// <summary>
/// Ui window battle setting.UI窗口战斗设置。
/// </summary>
public class UIWindowBattleSetting : BaseMediator
{
	private Transform m_trans;
	
	private Button closeBtn;
	
	private GameObject setLayoutParent;
	
	private Toggle demageNumberToggle;
	private Toggle demageNumberToggle1;
	private Toggle singleLifeToggle;
	private Toggle singleLifeToggle1;

	private SOLRAZOBattleProxy bp = null;

	protected override void DoInitial()
	{
		base.DoInitial();
		GetCurrentComponent();
		bp = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
	}
	
	protected override void DoOnShow (object userData)
	{
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_open_task_window");
		base.DoOnShow(userData);

		// SingleLife is inverted for display: a stored 1 gives 0, which selects singleLifeToggle
		// ("open"); a stored 0 gives 1, which selects singleLifeToggle1 ("close").
		int singleLife = 1 - UserInfoManager.Instance.SingleLife;
		int demageNumber = UserInfoManager.Instance.DemageNumber;
		SetSettingGroup(singleLifeToggle, singleLifeToggle1, singleLife);
		SetSettingGroup(demageNumberToggle, demageNumberToggle1, demageNumber);
	}
	
	/// <summary>
	/// Only sets one toggle on and never sets either off. A state of 0 picks _toggle and 1 picks
	/// _toggle1; any other value, such as 2, leaves both as they were.
	/// </summary>
	private void SetSettingGroup(Toggle _toggle, Toggle _toggle1, int _state)
	{
		if(_state == 0)
		{
			_toggle.isOn = true;
		}
		else if(_state == 1)
		{
			_toggle1.isOn = true;
		}
	}
	
	private void GetCurrentComponent()
	{
		m_trans = this.transform;
		
		closeBtn = m_trans.Find("animobj/closeBtn").GetComponent<Button>();  /// 关闭窗口UI按钮。
		closeBtn.onClick = new Button.ButtonClickedEvent();
		closeBtn.onClick.AddListener(OnCloseBtnClick);
		
		setLayoutParent = m_trans.Find("animobj/SettingLayout").gameObject;

		// The first field of each pair is the one with a listener. For tgl2 it is the "open" child
		// and for tgl1 it is the "close" child, matching the values DoOnShow and the handlers use.
		singleLifeToggle1 = m_trans.Find("animobj/SettingLayout/tgl2/close").GetComponent<Toggle>();
		singleLifeToggle = m_trans.Find("animobj/SettingLayout/tgl2/open").GetComponent<Toggle>();
		demageNumberToggle = m_trans.Find("animobj/SettingLayout/tgl1/close").GetComponent<Toggle>();
		demageNumberToggle1 = m_trans.Find("animobj/SettingLayout/tgl1/open").GetComponent<Toggle>();


		Text text = m_trans.Find("animobj/img/Text").GetComponent<Text>();
		text.text = SLanguageChMgr.Instance.GetLanguageChValBykey(578);

		Text text1 = m_trans.Find("animobj/SettingLayout/tgl1/texie/sd1ci").GetComponent<Text>();
		Text text2 = m_trans.Find("animobj/SettingLayout/tgl1/open/renkou (1)").GetComponent<Text>();
		Text text3 = m_trans.Find("animobj/SettingLayout/tgl1/close/renkou (2)").GetComponent<Text>();
		text1.text = SLanguageChMgr.Instance.GetLanguageChValBykey(584);
		text2.text = SLanguageChMgr.Instance.GetLanguageChValBykey(500005);
		text3.text = SLanguageChMgr.Instance.GetLanguageChValBykey(500006);

		Text text4 = m_trans.Find("animobj/SettingLayout/tgl2/texie/sd1ci").GetComponent<Text>();
		Text text5 = m_trans.Find("animobj/SettingLayout/tgl2/open/renkou (1)").GetComponent<Text>();
		Text text6 = m_trans.Find("animobj/SettingLayout/tgl2/close/renkou (2)").GetComponent<Text>();
		text4.text = SLanguageChMgr.Instance.GetLanguageChValBykey(587);
		text5.text = SLanguageChMgr.Instance.GetLanguageChValBykey(588);
		text6.text = SLanguageChMgr.Instance.GetLanguageChValBykey(500007);

		// Assigning a fresh event drops any listeners set up earlier, so the toggle change runs
		// only the handler added here.
		demageNumberToggle.onValueChanged = new Toggle.ToggleEvent();
		demageNumberToggle.onValueChanged.AddListener(OnDemageNumberToggleValueChange);

		singleLifeToggle.onValueChanged = new Toggle.ToggleEvent();
		singleLifeToggle.onValueChanged.AddListener(OnSingleLifeToggleValueChange);
	}

	private void OnSingleLifeToggleValueChange(bool arg0)
	{
		// On maps to SingleLife 1 and off maps to 0; the move sound plays in both cases.
		if(arg0)
		{
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
			UserInfoManager.Instance.SingleLife = 1;
		}
		else
		{
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
			UserInfoManager.Instance.SingleLife = 0;
		}

		if(bp != null)
		{
			// The event carries true only when SingleLife is 1; bp is found once at init, so a
			// window opened with no SOLRAZOBattleProxy never broadcasts.
			bp.theBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PASS_BLOOD_SHOW, new object[]{(UserInfoManager.Instance.SingleLife == 1)});
		}
	}
	
	private void OnDemageNumberToggleValueChange(bool arg0)
	{
		// Inverted mapping: on stores 0 and off stores 1, consistent with DoOnShow, where 0
		// selects this toggle.
		if(arg0)
		{
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
			UserInfoManager.Instance.DemageNumber = 0;
		}
		else
		{
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
			UserInfoManager.Instance.DemageNumber = 1;
		}
	}
	
	private void OnSoundEffectToggleValueChange(bool arg0)
	{
		if(arg0)
		{
			GameQualitySetting.GameQualityManager.SaveSoundEffectSetting(1);
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
		}
		else
		{
			GameQualitySetting.GameQualityManager.SaveSoundEffectSetting(0);
		}
	}
	
	private void OnCloseBtnClick()
	{
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
		// The window closes first, then the battle is unpaused and paused audio is resumed.
		CloseWindow();
		Singleton<BattleFieldManager>.Instance.BattlePause(false);
        
        SimpleSingleton<AudioManager>.Instance.UnPauseAll();
	}
}
