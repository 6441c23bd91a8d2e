/*
 * Shows a hero awakening panel from a PageData. DoInitial finds the widgets and wires the execute
 * button. DoOnShow fills the sprites and property text, then shows either the awakened tip or the
 * cost and progress group.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowHeroAwake : BaseMediator
{
    public struct PageData
    {
        public string strCostFrame;
        public string strCostIcon;
        public string strSkillFrame;
        public string strSkillIcon;
        public string strHeroImg;
        public string strProperty;
        public bool isAwake;
        public float fPercent;
        public string strProgress;
        public int nHeroId;
    }

    Image imgCostFrame;
    Image imgCostIcon;
    Image imgSkillFrame;
    Image imgSkillIcon;
    Image imgHero;
    Text txtProgress;
    Scrollbar progressBar;
    Text txtPeoperty;
    GameObject objNoAwake;
    GameObject objAwake;
    Button btnExecute;
    /// <summary>
    /// Holds the hero id from the last shown PageData.
    /// </summary>
    int nHeroId;
    protected override void DoInitial()
    {
        imgCostFrame = transform.Find("imgBg/noAwakeObj/imgCostFrame").GetComponent<Image>();
        imgCostIcon = transform.Find("imgBg/noAwakeObj/imgCostIcon").GetComponent<Image>();
        imgSkillFrame = transform.Find("imgBg/imgSkillFrame").GetComponent<Image>();
        imgSkillIcon = transform.Find("imgBg/imgSkillFrame/imgSkillIcon").GetComponent<Image>();
        imgHero = transform.Find("imgBg/imgHero").GetComponent<Image>();
        txtProgress = transform.Find("imgBg/noAwakeObj/Scrollbar/Text").GetComponent<Text>();
        progressBar = transform.Find("imgBg/noAwakeObj/Scrollbar").GetComponent<Scrollbar>();
        txtPeoperty = transform.Find("imgBg/txtProperty").GetComponent<Text>();
        objNoAwake = transform.Find("imgBg/noAwakeObj").gameObject;
        objAwake = transform.Find("imgBg/txtAwakeTips").gameObject;
        btnExecute = transform.Find("imgBg/noAwakeObj/btnAwake").GetComponent<Button>();
        // A fresh click event drops any listeners set on the prefab, leaving OnClickBtnExecute as
        // the only one.
        btnExecute.onClick = new Button.ButtonClickedEvent();
        btnExecute.onClick.AddListener(OnClickBtnExecute);
    }
    /** 打开窗口的瞬间 */
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);

        // userData must be a boxed PageData; any other value fails this unboxing cast.
        PageData d = (PageData)userData;

        nHeroId = d.nHeroId;
        imgCostFrame.sprite = Utils.LoadSprite( d.strCostFrame );
        imgCostIcon.sprite = Utils.LoadSprite( d.strCostIcon );
        imgSkillFrame.sprite = Utils.LoadSprite( d.strSkillFrame );
        imgSkillIcon.sprite = Utils.LoadSprite( d.strSkillIcon );
        imgHero.sprite = Utils.LoadSprite( d.strHeroImg );
        txtPeoperty.text = d.strProperty;
        // Exactly one of the two groups is active after each show.
        if (d.isAwake == true)
        {
            objNoAwake.SetActive( false );
            objAwake.SetActive( true );
        }
        else
        {
            // The progress text and bar are set only in this branch, so for an awakened hero they
            // keep their earlier values while hidden.
            objNoAwake.SetActive( true );
            objAwake.SetActive( false );
            txtProgress.text = d.strProgress;
            // Scrollbar size ranges from 0 to 1, e.g. an fPercent of 0.25 fills a quarter of the
            // bar.
            progressBar.size = d.fPercent;
        }
    }

    protected void OnClickBtnExecute()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");
    }
}
