/*
 * Shows the results of one or more skill level-ups, passed in through userData as a List of
 * HeroSkillUpLvData. Each show sizes the background and enables scrolling only for more than one
 * entry, grows a pool of row objects as needed and fills each visible row through a SkillPrefab
 * wrapper. It also hides the separator under the last row. Both the OK button and the close mask
 * close the window and then run the action stored by RegistEvent.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class UIWindowSkillLvUP : BaseMediator
{
    List<HeroSkillUpLvData> skillList;
    GameObject oneSkillBg;
    GameObject twoSkillBg;
    Button okBtn;
    Button maskBtn;
    Text title;
    Text okBtnText;
    GameObject skillItem;
    GameObject skillParent;
    Image mask;
    Button closeMaskBtn;
    Transform m_trans;
    ScrollRect scroll;
    Action action;

    /// <summary>
    /// Row objects reused across shows; the pool only grows, and extra rows are hidden.
    /// </summary>
    List<GameObject> prefabList = new List<GameObject>();

    protected override void DoInitial()
    {
        base.DoInitial();
        m_trans = transform;
        oneSkillBg = m_trans.Find("dynamicLayout/bg/oneBG").gameObject;
        twoSkillBg = m_trans.Find("dynamicLayout/bg/twoBG").gameObject;
        title = m_trans.Find("dynamicLayout/title").GetComponent<Text>();
        okBtnText = m_trans.Find("dynamicLayout/bg/oneBG/centerBtn/Text").GetComponent<Text>();
        okBtn = m_trans.Find("dynamicLayout/bg/oneBG/centerBtn").GetComponent<Button>();
        okBtn.onClick = new Button.ButtonClickedEvent();
        okBtn.onClick.AddListener(CloseOnClickBtn);

        mask = m_trans.Find("dynamicLayout/scrollRect/mask").GetComponent<Image>();
        skillParent = m_trans.Find("dynamicLayout/scrollRect/mask/grid").gameObject;
        skillItem = m_trans.Find("prefab/singleSkillItem").gameObject;
        closeMaskBtn = m_trans.Find("Close").GetComponent<Button>();
        closeMaskBtn.onClick = new Button.ButtonClickedEvent();
        closeMaskBtn.onClick.AddListener(CloseOnClickBtn);
        scroll = m_trans.Find("dynamicLayout/scrollRect").GetComponent<ScrollRect>();

        title.text = SLanguageChMgr.Instance.GetLanguageChValBykey(36);
        okBtnText.text= SLanguageChMgr.Instance.GetLanguageChValBykey(38);
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        // The cast fails for other types, and null userData throws at Count.
        skillList = (List<HeroSkillUpLvData>)userData;
        int len = skillList.Count;


        if(len>1)
        {
            oneSkillBg.GetComponent<RectTransform>().sizeDelta = new Vector2(749, 515);
            mask.enabled = true;
            scroll.enabled = true;
        }
        else
        {
            oneSkillBg.GetComponent<RectTransform>().sizeDelta = new Vector2(749, 414);
            mask.enabled = false;
            scroll.enabled = false;
        }

        int old = prefabList.Count;
        int num = len - old;

        if (num > 0)
        {
            for (int i = 0; i < num; i++)
            {
                prefabList.Add(Utils.AddChild(skillParent, skillItem));
            }
        }

        for (int i = 0; i < prefabList.Count; i++)
        {
            if (i < len)
            {
                // A new SkillPrefab is built on each show and looks up its child controls again;
                // it holds nothing beyond this one fill.
                SkillPrefab item = new SkillPrefab(prefabList[i].transform, skillList[i]);
                item.OnShow();
                prefabList[i].SetActive(true);
                // Hides the fenge child on the last visible row, so it shows only between entries.
                if (i == len - 1)
                    prefabList[i].transform.Find("fenge").gameObject.SetActive(false);
                else
                    prefabList[i].transform.Find("fenge").gameObject.SetActive(true);
            }
            else
            {
                prefabList[i].SetActive(false);
            }
        }
    }


	public void RegistEvent(Action _action)
	{		
        // Replaces any earlier action. It is not cleared after running, so it runs on every later
        // close until it is replaced.
        action = _action;
	}
    void CloseOnClickBtn()
    {
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        // The action runs after the window is closed.
        CloseWindow();
        if (action != null)
            action();
	}
	//*-------------------------------------------------------------*//
	private class SkillPrefab
	{
		private Image skillIcon;
		private Text lv;
		private Text heroAndSkillName;
		private Text curSkillLv;
		private Text nextSkillLv;
		private HeroSkillUpLvData data;
		public SkillPrefab(Transform _trans,HeroSkillUpLvData _data)
		{

            data = _data;
			skillIcon = _trans.Find ("icon").GetComponent<Image> ();
			lv = _trans.Find ("lvImg/Text").GetComponent<Text> ();
			heroAndSkillName = _trans.Find ("heroAndSkillName").GetComponent<Text> ();
			curSkillLv = _trans.Find ("curLv").GetComponent<Text> ();
			nextSkillLv = _trans.Find ("nextLv").GetComponent<Text> ();
		}
		public void OnShow(){
            skillIcon.sprite = Utils.LoadSprite(data.skillIcon);
			// The level badge shows the next level; the current and next lines each put lvText
			// before the level number.
			lv.text = data.nextSkilllv.ToString ();
			heroAndSkillName.text = string.Format ("{0} {1}",data.heroName, data.skillName);
			curSkillLv.text = string.Format ("{0}{1}", data.lvText, data.curSkilllv);
			nextSkillLv.text = string.Format ("{0}{1}", data.lvText, data.nextSkilllv);
		}
	}
	//*-------------------------------------------------------------*//
}
