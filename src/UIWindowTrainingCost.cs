/*
 * Lists training costs. DoOnShow clears the old rows, sizes the scroll content and clones the
 * hidden template once per CostInfo, and each SingleCost fills one clone's tip, number, frame and
 * icon.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowTrainingCost : BaseMediator
{
	public struct CostInfo
	{
		public string strTips;
		public string strFrame;
		public string strIcon;
		public string strNum;
	}

	Transform transCostSV;
	GameObject objCostTpl;
	Button btnClose;
	

	protected override void DoInitial()
	{
		base.DoInitial();

		transCostSV = transform.Find("imgBg/CommonScrollView/ContentGroup");
		// The template sits outside the content group, so clearing rows never destroys it; it
		// stays hidden, and each clone is activated.
		objCostTpl = transform.Find("imgBg/CostTpl").gameObject;
		objCostTpl.SetActive( false );

		btnClose = transform.Find("btnClose").GetComponent<Button>();
		btnClose.onClick = new Button.ButtonClickedEvent();
		btnClose.onClick.AddListener(CloseWindow);
	}

	/** 打开窗口的瞬间 */
	protected override void DoOnShow(object userData)
	{
		CostInfo[] aCost = (CostInfo[])userData;

		// Destroy is deferred to the end of the frame, so childCount stays fixed and indexing by
		// position reaches every old row.
		int nTried = transCostSV.childCount ;
		for (int index = 0; index < nTried ; index++)
		{
			Destroy( transCostSV.GetChild( index ).gameObject );
		}


		int nCost = aCost.Length;
		// The height is 150 per row, e.g. 3 costs give 450.
		transCostSV.GetComponent<ScrollViewSize>().setScrollViewTotalHeightByGrid( 150 *nCost ,1);
		for (int index = 0 ; index < nCost ; index++)
		{
			var data = new SingleCost( Utils.AddChild( transCostSV.gameObject , objCostTpl ), aCost[index] );
		}
		
	}

	public class SingleCost
	{
		public SingleCost(GameObject obj,CostInfo data)
		{
			obj.SetActive( true );
			obj.transform.Find("txtTips").GetComponent<Text>().text = data.strTips;
			obj.transform.Find("txtNum").GetComponent<Text>().text = data.strNum;
			obj.transform.Find("imgFrame").GetComponent<Image>().sprite = Utils.LoadSprite( data.strFrame );
			obj.transform.Find("imgFrame/imgIcon").GetComponent<Image>().sprite = Utils.LoadSprite( data.strIcon );
		}
	}
}
