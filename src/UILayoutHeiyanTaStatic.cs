/*
 * Drives the left side of the window: three tab buttons with localized labels, a marker that moves
 * onto the chosen tab, and a countdown label. Initial must run first to resolve the children and
 * set the labels. Clicking a tab here only plays a sound and moves the marker. SetLeftTime starts
 * the countdown, and Update then refreshes the label about once per second using real time.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;

public class UILayoutHeiyanTaStatic : MonoBehaviour
{
	private Transform m_trans;
	GameObject selectBtn;
	Button customBtn;
	Button scoreBtn;
	Button juqingBtn;
	Text leftTimeText;
	//
	Text selectText;
	Text customText;
	Text scoreText;
	Text juqingText;
	//
	StringBuilder countDownSB = new StringBuilder();
	bool isDownTime = false;
	/// <summary>
	/// Time of the last label refresh, used to throttle Update.
	/// </summary>
	float changeInitTime;
	/// <summary>
	/// Seconds left at the moment SetLeftTime was called.
	/// </summary>
	float initTime;
	/// <summary>
	/// Real time at which SetLeftTime was called; the remaining time is measured from here.
	/// </summary>
	float initSystemTime;
	//
	public void Initial()
	{
		m_trans = transform;
		selectBtn = m_trans.Find("leftBg/btnMask").gameObject;
		//
		customBtn = m_trans.Find("leftBg/qieye/btn_guanQia").GetComponent<Button>();
		customBtn.onClick = new Button.ButtonClickedEvent();
		customBtn.onClick.AddListener(OnCustomBtnClick);
		scoreBtn = m_trans.Find("leftBg/qieye/btn_score").GetComponent<Button>();
		scoreBtn.onClick = new Button.ButtonClickedEvent();
		scoreBtn.onClick.AddListener(OnScoreBtnClick);
		juqingBtn = m_trans.Find("leftBg/qieye/btn_juqing").GetComponent<Button>();
		juqingBtn.onClick = new Button.ButtonClickedEvent();
		juqingBtn.onClick.AddListener(OnJuqingBtnClick);
		leftTimeText = m_trans.Find("leftBg/CountDown/num").GetComponent<Text>() ;
		//以下为文本
		customText = customBtn.transform.Find("Text").GetComponent<Text>();
		scoreText = scoreBtn.transform.Find("Text").GetComponent<Text>();
		juqingText = juqingBtn.transform.Find("Text").GetComponent<Text>() ;
		//
		customText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(109);
		scoreText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(110);
		juqingText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(50407);

	}

	/**
	 * 设置按键位置
	 */
	void SetSelectBtnPos(GameObject _parent, string _btnName)
	{
		selectBtn.SetActive(true);
		// Reparenting keeps world scale by default, so local scale and anchored position are reset
		// to center the marker on the new tab at its own size.
		selectBtn.transform.SetParent(_parent.transform);
		selectBtn.transform.localScale = Vector3.one;
		selectBtn.transform.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
		selectBtn.transform.Find("Text").GetComponent<Text>().text = _btnName;
	}

	/**
	 *  index
	 *  0. 剧情
	 *  1. 积分
	 *  2. 关卡
	 */
	public void SetSelectBtnPos(int _index)
	{
		Transform _trans = null;
		string _btnName = string.Empty;
		// Index order here is 0 story, 1 score, 2 stage; any other index leaves _trans null, and
		// SetParent(null) then moves the marker to the scene root.
		switch (_index) {
		case 0:
			_trans = juqingBtn.transform;
			_btnName = juqingText.text;
			break;
		case 1:
			_trans = scoreBtn.transform;
			_btnName = scoreText.text;
			break;
		case 2:
			_trans = customBtn.transform;
			_btnName = customText.text;
			break;
		}
		selectBtn.SetActive(true);
		selectBtn.transform.SetParent(_trans);
		selectBtn.transform.localScale = Vector3.one;
		selectBtn.transform.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
		selectBtn.transform.Find("Text").GetComponent<Text>().text = _btnName;
	}

	void Update()
	{
		if (isDownTime) {
			// realtimeSinceStartup ignores Time.timeScale, and the remaining time is recomputed
			// from the start instead of being decremented; for example, initTime 100 after 2.5 s
			// shows (int)97.5 = 97, so missed frames cause no drift.
			if (Time.realtimeSinceStartup - changeInitTime > 1.0f) {
				ShowTime((int)(initTime - (Time.realtimeSinceStartup - initSystemTime)));
				changeInitTime = Time.realtimeSinceStartup;
			}
		}
	}

	public void SetLeftTime(int _time)
	{
		ShowTime(_time);
		initTime = _time;
		changeInitTime = Time.realtimeSinceStartup ;
		initSystemTime = Time.realtimeSinceStartup ;
		isDownTime = true;
	}

	public void ShowTime(int _currentTime)
	{
		countDownSB.Remove(0, countDownSB.Length);
		// Above an hour only one unit is shown: 90061 shows 1 with the day suffix and 5000 shows 1
		// with the hour suffix; below an hour, 125 gives 02, suffix, 05, suffix. Negative values
		// leave the label empty, which is what the countdown shows once it passes zero.
		if (_currentTime >= 86400) {
			//day
			countDownSB.Append(_currentTime / 86400).Append(SLanguageChMgr.Instance.GetLanguageChValBykey(100));
		} else if (_currentTime >= 3600) {
			countDownSB.Append(_currentTime / 3600).Append(SLanguageChMgr.Instance.GetLanguageChValBykey(101));
		} else if (_currentTime >= 0) {
			// Under 600 seconds the minute count has a single digit, so it is padded with a
			// leading zero.
			if (_currentTime < 600) {
				countDownSB.Append("0");
			}
			countDownSB.Append(_currentTime / 60).Append(SLanguageChMgr.Instance.GetLanguageChValBykey(102));
			if (_currentTime % 60 < 10) {
				countDownSB.Append("0");
			}
			countDownSB.Append(_currentTime % 60).Append(SLanguageChMgr.Instance.GetLanguageChValBykey(103));
		}
		leftTimeText.text = countDownSB.ToString();
	}
	
	void OnJuqingBtnClick()
	{
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
		SetSelectBtnPos(juqingBtn.gameObject, juqingText.text);
	}

	void OnScoreBtnClick()
	{
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
		SetSelectBtnPos(scoreBtn.gameObject, scoreText.text);

	}

	void OnCustomBtnClick()
	{
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
		SetSelectBtnPos(customBtn.gameObject, customText.text);
	}
}
