/*
 * Lists the draw probability of each score tier and the heroes in that tier. DoInitial caches
 * three probability texts, hides the title and hero templates, wires close and sets the localized
 * titles. DoOnShow needs a PageData array with at least numOfScoreType entries. It clears the
 * list, then for each tier that has heroes it adds a title row and one row per hero, stacking them
 * downward by a running height, and finally sizes the content.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowGachaTips : BaseMediator
{
	#region define
	public struct PageData
	{
		public string strScore;
		public string strProbability;
		public string[] heroes;
	}

	public class SingleTitle
	{
		public SingleTitle(GameObject _obj, string _score, float _fHeight)
		{
			_obj.SetActive(true);

			_obj.transform.Find("txtName").GetComponent<Text>().text = _score;
			_obj.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -_fHeight);
		}
	}

	public class SingleHero
	{
		public SingleHero(GameObject _obj, string _heroName, float _fHeight)
		{
			_obj.SetActive(true);

			_obj.transform.Find("txtName").GetComponent<Text>().text = _heroName;
			_obj.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -_fHeight);
		}
	}
	#endregion
	protected Text[] txtProbability;
	RectTransform transSV;
	GameObject objTitleTpl;
	GameObject objContentTpl;

	Button btnClose;
	Text txtTitleup;
	Text txtTitledown;

	/// <summary>
	/// The number of tiers; chance0 to chance2 and the pagedata indices both rely on it.
	/// </summary>
	int numOfScoreType = 3;


	protected override void DoInitial()
	{
		base.DoInitial();

		txtProbability = new Text[numOfScoreType];
		for (int i = 0; i < numOfScoreType; i++)
		{
			txtProbability[i] = transform.Find(string.Format("chance{0}/txtVal", i)).GetComponent<Text>();
		}
		transSV = transform.Find("CommonScrollView/ContentGroup").GetComponent<RectTransform>();
		objTitleTpl = transform.Find("objTitleTpl").gameObject;
		objTitleTpl.SetActive(false);
		objContentTpl = transform.Find("objContentTpl").gameObject;
		objContentTpl.SetActive(false);
		btnClose = transform.Find("btnClose").GetComponent<Button>();

		btnClose.onClick = new Button.ButtonClickedEvent();
		btnClose.onClick.AddListener(() =>
		{
			SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
			CloseWindow();
		});

		txtTitleup = transform.Find("txtTitleup").GetComponent<Text>();
		txtTitleup.text = SLanguageChMgr.Instance.GetLanguageChValBykey(495);
		txtTitledown = transform.Find("txtTitledown").GetComponent<Text>();
		txtTitledown.text = SLanguageChMgr.Instance.GetLanguageChValBykey(496);

	}
	protected override void DoOnShow(object userData)
	{
		// With null userData, nothing is updated, and base.DoOnShow is not called either.
		if (userData != null)
		{
			base.DoOnShow(userData);

			var children = transSV.childCount;
			for (int i = 0; i < children; i++)
			{
				// Destroy takes effect at the end of the frame, so childCount and the indices stay
				// valid through this loop.
				GameObject.Destroy(transSV.GetChild(i).gameObject);
			}

			var pagedata = (PageData[])userData;

			float height = 0;

			for (int i = 0; i < numOfScoreType; i++)
			{
				// A tier with no hero array adds no rows and leaves its probability text as it
				// was.
				if (pagedata[i].heroes == null)
				{
					continue;
				}

				// add a title
				txtProbability[i].text = pagedata[i].strProbability;

				new SingleTitle(Utils.AddChild(transSV.gameObject, objTitleTpl), pagedata[i].strScore, height);
				// A tier with two heroes puts its title at 0 and its heroes at 57 and 111.3,
				// ending at 165.6.
				height += 57;
				// add some Heroes under that title
				int len = pagedata[i].heroes.Length;
				for (int ii = 0; ii < len; ii++)
				{
					new SingleHero(Utils.AddChild(transSV.gameObject, objContentTpl), pagedata[i].heroes[ii], height);
					height += 54.3f;
				}

			}

			// The width is fixed at 550; the height is the total stacked in the loop.
			transSV.sizeDelta = new Vector2(550, height);
		}
	}

}
