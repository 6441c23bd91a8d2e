/*
 * Shows a reward card for a newly obtained soldier. DoInitial finds the text and image nodes once
 * and fills the fixed captions from the language table. Each DoOnShow then copies a PageData's
 * soul cost, type, adept, starting skill, name and picture into those nodes.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowGetNewSoldier : BaseMediator
{
	public struct PageData
	{
		public int hurdleId;

		public int fightID;

		public int soulCost;

		public string type;

		public string adept;

		public string initSKill;

		public string soldierName;

		public string soldierPic;
	}

	private Text txtCostSoul;

	private Text txtType;

	private Text txtAdept;

	private Text txtInitSkill;

	private Text txtSoldierName;

	private Image imgSoldier;

	private Button btnClose;

	private int m_hurdleId;

	private int m_fightID;

	private Text hunText;

	private Text soliderTypeText;

	private Text shuxingText;

	private Text chushiText;

	protected override void DoInitial()
	{
		base.DoInitial();
		this.txtCostSoul = base.transform.Find("txtSoulCost").GetComponent<Text>();
		this.txtType = base.transform.Find("txtType").GetComponent<Text>();
		this.txtAdept = base.transform.Find("txtAdept").GetComponent<Text>();
		this.txtInitSkill = base.transform.Find("txtInitSkill").GetComponent<Text>();
		this.txtSoldierName = base.transform.Find("namebg/txtSoldierName").GetComponent<Text>();
		this.imgSoldier = base.transform.Find("imgSoldier").GetComponent<Image>();
		// The Button sits on the window root itself, so a click anywhere on the window closes it.
		this.btnClose = base.transform.GetComponent<Button>();
		this.btnClose.onClick = new Button.ButtonClickedEvent();
		this.btnClose.onClick.AddListener(new UnityEngine.Events.UnityAction(this.CloseWindow));
		this.hunText = base.transform.Find("txtSoulCost/xinxi01/name (1)").GetComponent<Text>();
		this.hunText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(598);
		this.soliderTypeText = base.transform.Find("txtType/xinxi01/name (1)").GetComponent<Text>();
		this.soliderTypeText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(599);
		this.shuxingText = base.transform.Find("txtAdept/xinxi01 (2)/name (1)").GetComponent<Text>();
		this.shuxingText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(600);
		this.chushiText = base.transform.Find("txtInitSkill/xinxi01 (3)/name (1)").GetComponent<Text>();
		this.chushiText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(601);
	}

	protected override void DoOnShow(object userData)
	{
		base.DoOnShow(userData);
		// userData must be a PageData. Only hurdleId is kept in a field; the other values go
		// straight into the widgets.
		UIWindowGetNewSoldier.PageData pageData = (UIWindowGetNewSoldier.PageData)userData;
		this.m_hurdleId = pageData.hurdleId;
		this.txtCostSoul.text = pageData.soulCost.ToString();
		this.txtType.text = pageData.type;
		this.txtAdept.text = pageData.adept;
		this.txtInitSkill.text = pageData.initSKill;
		// The picture is loaded from the soldierPic path on each show, replacing the previous
		// sprite.
		this.imgSoldier.sprite = Utils.LoadSprite(pageData.soldierPic, null, true);
		this.txtSoldierName.text = pageData.soldierName;
	}

	public override void Hide()
	{
		base.Hide();
	}
}
