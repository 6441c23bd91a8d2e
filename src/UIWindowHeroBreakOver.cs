/*
 * Displays the result of a hero break. DoOnShow plays a sound and fills the icon, name, title
 * sprite and the old and new level caps from a PageData, and the close button plays a sound before
 * CloseWindow.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowHeroBreakOver : BaseMediator
{
	public struct PageData
	{
		public string strHeroIcon;
		public string strHeroName;
		public string strChenghao;
		public int oldLvLimit;
		public int newLvLimit;
	}

	Button btnClose;
	Image imgHeroIcon;
	Text txtHeroName;
	Image imgChenghao;
	Text txtOldLvLimit;
	Text txtNewLvLimit;


	protected override void DoInitial()
	{
		base.DoInitial();

		btnClose = transform.Find("btnClose").GetComponent<Button>();
		// Replacing onClick drops listeners set on the prefab, so only OnClickBtnClose runs.
		btnClose.onClick = new Button.ButtonClickedEvent();
		btnClose.onClick.AddListener(OnClickBtnClose);

		imgHeroIcon = transform.Find("tupochenggong/fade/imgFrame/imgHero").GetComponent<Image>();
		txtHeroName = transform.Find("tupochenggong/fade/txtName").GetComponent<Text>();
		imgChenghao = transform.Find("tupochenggong/fade/imgChenghao").GetComponent<Image>();
		txtOldLvLimit = transform.Find("tupochenggong/fade/txtOldLv").GetComponent<Text>();
		txtNewLvLimit = transform.Find("tupochenggong/fade/txtNewLv").GetComponent<Text>();
	}

	/** 打开窗口的瞬间 */
	protected override void DoOnShow(object userData)
	{
		base.DoOnShow(userData);
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_soul_sea_break");

        // userData must be a boxed PageData, or the unboxing cast throws.
        PageData d = (PageData)userData;
		
		imgHeroIcon.sprite = Utils.LoadSprite(d.strHeroIcon);
		txtHeroName.text = d.strHeroName;
		imgChenghao.sprite = Utils.LoadSprite(d.strChenghao);
		// The caps are shown as plain integers, e.g. 60 and 80.
		txtOldLvLimit.text = d.oldLvLimit.ToString();
		txtNewLvLimit.text = d.newLvLimit.ToString();
	}

	protected void OnClickBtnClose()
	{
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
		CloseWindow();
	}
}
