/*
 * Popup with a before-refresh panel and an after-refresh panel. DoInitial finds its buttons and
 * images by fixed paths under imgBg. DoOnShow reads a PageData, stores nId, shows the before panel
 * and the close button, and writes the cost text. The window listens for one notification whose
 * body is a BossInfo. Type 0 shows the old icon and the question-mark placeholder and stores
 * heroId. Type 1 switches to the after panel, hides close and shows the new icon.
 */
using UnityEngine;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols;

public class UIWindowRefreshExtraBoss : BaseMediator {

	/// <summary>
	/// Passed as userData to DoOnShow.
	/// </summary>
	public struct PageData
	{
		public int nId;//关卡ID
		public string cost;//消耗
		public string currencyIcon;//消耗图标路径 
	}
	
	/// <summary>
	/// Notification body. Its type field picks the branch in UpdateExtraBoss.
	/// </summary>
	public struct BossInfo
	{
		public int heroId;
		public string frame;//刷新前，为怪物头像底框，刷新后为怪物方阵图，type==1
		public string icon;
		public int type;//刷新状态 0表示刷新前（包含刷新前显示的意见），1表示刷新后（显示替换原神怪物）
	}
	//关闭
	private Button btnClose;
	//刷新
	private Button btnRefresh;
	//消耗货币游戏者
	private Text txtCost;
	private Image imgCurrency;
	//刷新后保留
	private Button btnKeep;
	//刷新后替换
	private Button btnReplace;
	//刷新前
	private GameObject beforeRefresh;
	//刷新后
	private GameObject afterRefresh;
	//刷新前商品怪物头像底框
	private Image oldFrame;
	//刷新前商品怪物头像
	private Image oldIcon;
	//刷新后阵图
	private Image newFrame;
	//刷新后商品怪物阵图
	private Image newIcon;
	//刷新后问号图标（由于需要有特效故单独出来）
	private Image newBossWenHaoIcon;
	//关卡ID
	private int nId;
	//英雄ID
	private int nHeroId;
	
	protected override int[] GetNotificationInterests()
	{
		return new[] {NotificationType.UPDATE_EXTRA_BOSS_ON_REFRESH_DLG};
	}
	
	protected override void HandleNoteFuction (INotification note)
	{
		switch (note.Type) {
		case NotificationType.UPDATE_EXTRA_BOSS_ON_REFRESH_DLG:
			// The body is unboxed to BossInfo, so a null body or one of another type throws.
			UpdateExtraBoss((BossInfo)note.Body);
			break;
		}
	}

	protected override void DoInitial()
	{
		btnClose = transform.Find("imgBg/beforeRefresh/btnClose").GetComponent<Button>();
		btnClose.onClick = new Button.ButtonClickedEvent();
		// Close goes straight to CloseWindow, with no sound.
		btnClose.onClick.AddListener(CloseWindow);
		
		btnRefresh = transform.Find("imgBg/beforeRefresh/btnRefresh").GetComponent<Button>();
		btnRefresh.onClick = new Button.ButtonClickedEvent();
		btnRefresh.onClick.AddListener(OnClickBtnRefresh);
		
		btnKeep = transform.Find("imgBg/afterRefresh/btnKeep").GetComponent<Button>();
		btnKeep.onClick = new Button.ButtonClickedEvent();
		btnKeep.onClick.AddListener(OnClickBtnKeep);
		
		btnReplace = transform.Find("imgBg/afterRefresh/btnReplace").GetComponent<Button>();
		btnReplace.onClick = new Button.ButtonClickedEvent();
		btnReplace.onClick.AddListener(OnClickBtnReplace);
		
		beforeRefresh = transform.Find ("imgBg/beforeRefresh").gameObject;
		afterRefresh = transform.Find ("imgBg/afterRefresh").gameObject;
		
		oldFrame = transform.Find ("imgBg/oldFrame").GetComponent<Image> ();
		// The icons are looked up under their frames, so each frame object must contain its icon
		// child.
		oldIcon = oldFrame.transform.Find ("oldIcon").GetComponent<Image> ();
		newFrame = transform.Find ("imgBg/newFrame").GetComponent<Image> ();
		newIcon = newFrame.transform.Find ("newIcon").GetComponent<Image> ();
		newBossWenHaoIcon = newFrame.transform.Find ("newBossWenHaoIcon").GetComponent<Image> ();

		imgCurrency = transform.Find("imgBg/beforeRefresh/btnRefresh/imgCost").GetComponent<Image>();
		txtCost = transform.Find("imgBg/beforeRefresh/btnRefresh/txtCost").GetComponent<Text>();
	}

	protected override void DoOnShow (object userData)
	{
		// userData must be a boxed PageData. Null or any other type throws when unboxed.
		PageData page = (PageData)userData;
		this.nId = page.nId;
		
		beforeRefresh.SetActive (true);
		afterRefresh.SetActive (false);
		// Resets to the before state on every show, since a type 1 update hides the close button.
		btnClose.gameObject.SetActive (true);
		
		txtCost.text = page.cost;
	}
	
	protected void OnClickBtnRefresh()
	{
		#region 音乐整合
		//-----------------音乐------------
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");

        #endregion
	}
	
	protected void OnClickBtnReplace()
	{
	}
	
	protected void OnClickBtnKeep()
	{
	}

	protected void UpdateExtraBoss(BossInfo data)
	{
		// Any type other than 0 or 1 changes nothing.
		switch (data.type) {
		case 0 ://刷新前
			oldIcon.sprite = Utils.LoadSprite(data.icon, null, true);
			newBossWenHaoIcon.gameObject.SetActive(true);
			newIcon.gameObject.SetActive(false);
			beforeRefresh.SetActive (true);
			afterRefresh.SetActive (false);
			// heroId is stored only in the type 0 case.
			nHeroId = data.heroId;
			break;
		case 1://刷新后
			afterRefresh.SetActive (true);
			beforeRefresh.SetActive (false);
			newIcon.gameObject.SetActive(true);
			// After a refresh the close button hides, so keep and replace in afterRefresh are the
			// buttons left to press.
			btnClose.gameObject.SetActive(false);
			newBossWenHaoIcon.gameObject.SetActive(false);
			newIcon.sprite = Utils.LoadSprite(data.icon, null, true);
		break;
		}
	}
}
