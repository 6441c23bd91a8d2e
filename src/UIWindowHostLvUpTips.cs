/*
 * Shows the player's level-up popup. On show it fills the old and new level, the name and the
 * experience bar from a PageData, and plays the level-up effect. It fills up to three soldier
 * slots, each with an icon, an effect and the new level. While open it sends
 * SET_VICTORY_MENGHEI_VISIBLE false, and Hide sends it true again before requesting skill info
 * when the page carried any.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowHostLvUpTips : BaseMediator
{
	public struct PageData
	{
		public int oldLv;

		public int newLv;

		public string name;

		public int curMaxExp;

		public int curExp;

		public string[] soldierIcons;

		public object unlockSkills;
	}

	public struct SoldierInfo
	{
		public string strIcon;

		public int nLv;
	}

	private Text txtOldLv;

	private Text txtNewLv;

	private Text txtHostName;

	private Text txtProgress;

	private Image imgProgress;

	private Image imgIcon;

	private Button btnClose;

	private Transform[] transSoldiers;

	private GameObject objHostLvupEffect;

	private GameObject[] objSoldierLvupEffect;

	private Text[] soldiersLv;

	/// <summary>
	/// Kept from DoOnShow until Hide, where a non-null value is passed on with REQ_NEW_SKILL_INFO.
	/// </summary>
	private object m_unlockSkill;

	protected override void DoInitial()
	{
		base.DoInitial();
		this.txtOldLv = base.transform.Find("txtOldLv").GetComponent<Text>();
		this.txtNewLv = base.transform.Find("txtNewLv").GetComponent<Text>();
		this.txtHostName = base.transform.Find("txtName").GetComponent<Text>();
		this.imgIcon = base.transform.Find("imgFrame/imgIcon").GetComponent<Image>();
		// The player icon is loaded once at creation, not on each show.
		this.imgIcon.sprite = Utils.LoadSprite(SimpleSingleton<PlayerInfoManager>.Instance.UserIcon, null, true);
		this.btnClose = base.transform.Find("btnClose").GetComponent<Button>();
		this.btnClose.onClick = new Button.ButtonClickedEvent();
		this.btnClose.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClickBtnClose));
		this.imgProgress = base.transform.Find("progress/bar").GetComponent<Image>();
		this.txtProgress = base.transform.Find("progress/txtProgress").GetComponent<Text>();
		// Three fixed slots, imgFrame0 to imgFrame2; the three arrays share the same slot index.
		this.transSoldiers = new Transform[3];
		this.objSoldierLvupEffect = new GameObject[3];
		this.soldiersLv = new Text[3];
		for (int i = 0; i < 3; i++)
		{
			this.transSoldiers[i] = base.transform.Find(string.Format("imgFrame{0}/imgIcon", i));
			this.objSoldierLvupEffect[i] = base.transform.Find(string.Format("imgFrame{0}/fx_ui_hero_levelup", i)).gameObject;
			this.soldiersLv[i] = base.transform.Find(string.Format("imgFrame{0}/imgLvBg/txtLv", i)).GetComponent<Text>();
		}
		this.objHostLvupEffect = base.transform.Find("imgFrame/fx_ui_hero_levelup").gameObject;
	}

	protected override void DoOnShow(object userData)
	{
		base.DoOnShow(userData);
		FacadeManager.Instance.SendNotification(NotificationType.SET_VICTORY_MENGHEI_VISIBLE, false);
		UIWindowHostLvUpTips.PageData pageData = (UIWindowHostLvUpTips.PageData)userData;
		this.m_unlockSkill = pageData.unlockSkills;
		this.txtOldLv.text = string.Format("LV.{0}", pageData.oldLv);
		this.txtNewLv.text = string.Format("LV.{0}", pageData.newLv);
		this.txtHostName.text = pageData.name;
		this.txtProgress.text = string.Format("{0}/{1}", pageData.curExp, pageData.curMaxExp);
		// 300 of 1200 gives 0.25. A curMaxExp of 0 makes the float division yield infinity or NaN
		// instead of throwing.
		this.imgProgress.fillAmount = (float)pageData.curExp / (float)pageData.curMaxExp;
		BattleEffectManager.PlayEffect(this.objHostLvupEffect);
		int soldierCount = pageData.soldierIcons.Length;
		// Slots beyond the icon count are hidden, and icons beyond the third are ignored; with two
		// icons, slots 0 and 1 show and slot 2 hides.
		for (int i = 0; i < 3; i++)
		{
			if (i < soldierCount)
			{
				this.transSoldiers[i].parent.gameObject.SetActive(true);
				this.transSoldiers[i].GetComponent<Image>().sprite = Utils.LoadSprite(pageData.soldierIcons[i], null, true);
				BattleEffectManager.PlayEffect(this.objSoldierLvupEffect[i]);
				// The soldier level label shows the host's new level.
				this.soldiersLv[i].text = pageData.newLv.ToString();
			}
			else
			{
				this.transSoldiers[i].parent.gameObject.SetActive(false);
			}
		}
	}

	protected void OnClickBtnClose()
	{
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
		this.CloseWindow();
	}

	public override void Hide()
	{
		base.Hide();
		FacadeManager.Instance.SendNotification(NotificationType.SET_VICTORY_MENGHEI_VISIBLE, true);
		if (this.m_unlockSkill != null)
		{
			FacadeManager.Instance.SendNotification(NotificationType.REQ_NEW_SKILL_INFO, this.m_unlockSkill);
		}
	}
}
