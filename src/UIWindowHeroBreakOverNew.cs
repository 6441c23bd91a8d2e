/*
 * Shows a hero break result with a star count, level caps, an optional new skill and a list of
 * attribute changes. DoInitial caches the widgets and wraps the Animator in an AnimControl.
 * DoOnShow fills everything from a PageData, enables the Animator and rebuilds the attribute rows
 * from a template. Update then disables the Animator once the heroBreakOver value passes 1.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class UIWindowHeroBreakOverNew : BaseMediator {
	public struct AttributeData
	{
		public string name;
		public string oldValue;
		public string curValue;
	}
	
	public struct PageData
	{
		public string strHeroIcon;
		public string strHeroName;
		public string strChenghao;
		public int oldLvLimit;
		public int newLvLimit;
		public string skillIcon;
		public string skillName;
		public string skillDiscribe;
		public List<AttributeData> attList;
		public bool isNewSkill;
		public int star;
	}

	private Transform m_trans = null;
	private Image playerIcon= null;
	private Text  nameText= null;
	private Text  curLvText= null;
	private Text  nextLvText= null;
	private GameObject attrPrb= null;
	private GameObject grid= null;
	private Image skillIconImg= null;
	private Text  skillNameText= null;
	private Text  skillDiscribe= null;
	private Button closeBtn= null;
	private GameObject skillObj = null;
	private GameObject starParent = null;


	private Animator anim;
	private AnimControl animControl;
	/// <summary>
	/// Set on each show and cleared in Update when the Animator is turned off, so the check runs
	/// once per show.
	/// </summary>
	private bool isCheck;

	protected override void DoInitial(){
		base.DoInitial();
		GetCurrentComponent();
	}

	protected override void DoOnShow(object userData){
		base.DoOnShow(userData);
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_certificate");
        PageData d = (PageData)userData;
        playerIcon.sprite = Utils.LoadSprite(d.strHeroIcon);
		nameText.text = d.strHeroName;
		curLvText.text = d.oldLvLimit.ToString();
		nextLvText.text = d.newLvLimit.ToString();
        // Lights the first d.star children of the star group and hides the rest; e.g. 5 children
        // and a star of 3 show children 0 to 2. A star value above the child count lights them
        // all.
        int starNum = starParent.transform.childCount;
        for (int i=0;i< starNum; i++) {
            if (i < d.star) {
                starParent.transform.GetChild(i).gameObject.SetActive(true);
            } else {
                starParent.transform.GetChild(i).gameObject.SetActive(false);
            }
        }

        // The skill block is shown only for a new skill; otherwise its old texts stay in place but
        // hidden.
        if (d.isNewSkill) {
            skillIconImg.sprite = Utils.LoadSprite(d.skillIcon);
            skillNameText.text = d.skillName;
            skillDiscribe.text = d.skillDiscribe;
            skillObj.SetActive(true);
        }
        else {
            skillObj.SetActive(false);
        }

        anim.enabled = true;
		isCheck = true;
		// DestroyImmediate removes the child at once, so childCount drops on each pass; a deferred
		// Destroy would leave the count unchanged and the loop would not end.
		while(grid.transform.childCount!=0)
		{
			DestroyImmediate(grid.transform.GetChild(0).gameObject);
		}
		// starNum is reused here as the attribute count.
		starNum = d.attList.Count;
		for(int i =0;i<starNum;i++){
			GameObject obj = Utils.AddChild(grid,attrPrb);
			// Rows where AddChild returns null are skipped.
			if(obj!=null){
				obj.SetActive(true);
				obj.transform.Find("property").GetComponent<Text>().text = d.attList[i].name;
				// "text (1)" gets the new value and "text" the old one.
				obj.transform.Find("text (1)").GetComponent<Text>().text = d.attList[i].curValue;
				obj.transform.Find("text").GetComponent<Text>().text = d.attList[i].oldValue;
			}
		}
	}

	private void GetCurrentComponent(){
		m_trans = transform.Find("uiLayoutStatic");
		playerIcon = m_trans.Find("animObj/fade/imgFrame/imgHero").GetComponent<Image>();
		nameText = m_trans.Find("animObj/fade/txtName").GetComponent<Text>();
		curLvText = m_trans.Find("animObj/fade/txtOldLv").GetComponent<Text>();
		nextLvText = m_trans.Find("animObj/fade/txtNewLv").GetComponent<Text>();
		attrPrb = m_trans.Find("animObj/attributePrb").gameObject;
		grid = m_trans.Find("animObj/grid").gameObject;

		skillObj = m_trans.Find("animObj/skillObj").gameObject;
		skillIconImg = m_trans.Find ("animObj/skillObj/Image/icon").GetComponent<Image> ();
		skillNameText = m_trans.Find ("animObj/skillObj/skillName").GetComponent<Text> ();
		skillDiscribe = m_trans.Find ("animObj/skillObj/skillContent").GetComponent<Text> ();

        starParent = m_trans.Find("animObj/starGroup").gameObject;
		closeBtn = transform.Find("btnClose").GetComponent<Button>();
		closeBtn.onClick = new Button.ButtonClickedEvent();
		closeBtn.onClick.AddListener(OnCloseBtnClick);
		
		anim = transform.GetComponent<Animator>();
		animControl = new AnimControl(anim);
	}

	void Update(){
		// Runs only while isCheck is set; once the value AnimControl reports for heroBreakOver
		// exceeds 1, the Animator is disabled and checking stops until the next show.
		if(isCheck&&animControl.GetNameAnimPlayTime("heroBreakOver") > 1)
		{
			anim.enabled = false;
			isCheck = false;
		}
	}
	private void OnCloseBtnClick() {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        CloseWindow();
	}
}
