/*
 * Fills one exchange card from an item id and two counts. The owner sets ItemId, HaveNum and
 * CostNum, then Start looks up the child widgets and calls ShowInfo, which loads the item's icon,
 * quality frame, localized name and owned count.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExchangeEventCardPrefab : MonoBehaviour {
	int itemId;
	int haveNum;
	int costNum;

	Image icon;
	Image edging;
	Text heroName;
	Text havePieceNum;
	GameObject canExchange;

	fb.SCItemTR item;

	public int ItemId{
		get{return itemId;}
		set{ itemId = value;}
	}

	public int HaveNum{
		get{return haveNum;}
		set{haveNum = value;}
	}

	public int CostNum{
		get{return costNum;}
		set{costNum = value;}
	}
	// Use this for initialization
	void Start () {
		// Start runs once, so the three properties must be set before the card's first frame;
		// later changes are not redrawn.
		edging = transform.GetComponent<Image> ();
		icon = transform.Find ("icon").GetComponent<Image> ();
		heroName = transform.Find ("Name").GetComponent<Text> ();
		havePieceNum = transform.Find ("num").GetComponent<Text> ();
		canExchange = transform.Find ("canExchange").gameObject;

		ShowInfo ();
	}

	void ShowInfo(){
		item = SItemMgr.Instance.GetItemDataById (itemId);
		icon.sprite = Utils.LoadSprite (item.icon);
		// Quality 0 hides the frame, 1 to 5 each pick a frame sprite, and any other value keeps
		// the prefab's own frame.
		switch(item.quality_type_id){
		case 0:
			edging.enabled = false;
			break;
		case 1:
			edging.sprite = Utils.LoadSprite("ui_iconhui_scs");
			break;
		case 2:
			edging.sprite = Utils.LoadSprite("ui_iconlv_scs");
			break;
		case 3:
			edging.sprite = Utils.LoadSprite("ui_iconl_scs");
			break;
		case 4:
			edging.sprite = Utils.LoadSprite("ui_iconz_scs");
			break;
		case 5:
			edging.sprite = Utils.LoadSprite("ui_iconh_scs");
			break;
		default:
			break;
		}
		heroName.text = SLanguageMulityMgr.Instance.GetLanguageChValBykey( item.name );
		havePieceNum.text = haveNum.ToString ();
		// Having at least costNum pieces shows the mark. It is never hidden here, so a reused
		// card keeps it.
		if (haveNum >= costNum) {
			canExchange.SetActive (true);
		}
	}
}
