/*
 * A skin-selection window built on BaseMediator. On initialisation it finds its parts by fixed
 * hierarchy paths: the skin name and info texts, the confirm and cancel buttons, the scroll grid
 * and a skin prefab template. It then binds each button to its own handler. The nested
 * SingleSkinInfo holds one entry's transform and icon images, plays a click sound and shows or
 * hides its object.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIWindwoChangeSkin : BaseMediator
{
	public class SingleSkinInfo
	{
		private Transform m_tran;

		private Image skinIcon;

		private Image skinStateIcon;

		public void getCommond()
		{
		}

		public void ShowEquipItem()
		{
		}

		private void OnIconBtnClick()
		{
			SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_tick");
		}

		public void OpenOrClose(bool _boo)
		{
			// Toggling the entry's GameObject hides or shows its icons along with it.
			m_tran.gameObject.SetActive(_boo);
		}
	}

	private Transform m_trans;

	private Text skinName;

	private Text skinInfo;

	private Button closeBtn;

	private Button sureBtn;

	private GameObject skinGrid;

	private GameObject skinPrefab;

	protected override void DoInitial()
	{
		base.DoInitial();
		GetCurrentComponent();
	}

	private void GetCurrentComponent()
	{
		m_trans = base.transform;
		// The paths are fixed, so if a node is renamed, Find returns null and the chained
		// GetComponent call throws.
		skinName = m_trans.Find("uilayoutStatic/SkinLayout/SkinName").GetComponent<Text>();
		skinInfo = m_trans.Find("uilayoutStatic/SkinLayout/SkinInfo").GetComponent<Text>();
		sureBtn = m_trans.Find("uilayoutStatic/SkinLayout/SureButton").GetComponent<Button>();
		// Replacing the event discards any listeners set on the prefab, so a click runs only the
		// handler added here.
		sureBtn.onClick = new Button.ButtonClickedEvent();
		sureBtn.onClick.AddListener(OnSureBtnEvent);
		closeBtn = m_trans.Find("uilayoutStatic/SkinLayout/CancelButton").GetComponent<Button>();
		closeBtn.onClick = new Button.ButtonClickedEvent();
		closeBtn.onClick.AddListener(onCloseBtnEvent);
		skinGrid = m_trans.Find("uilayoutStatic/SkinLayout/SkinScrollRect/grid").gameObject;
		skinPrefab = m_trans.Find("uilayoutStatic/SkinLayout/Prefab/SkinPre").gameObject;
	}

	protected override void DoOnShow(object userData)
	{
		base.DoOnShow(userData);
	}

	private void UpdateSkin()
	{
	}

	private void OnSureBtnEvent()
	{
	}

	private void onCloseBtnEvent()
	{
	}
}
