/*
 * Fills a detail window from a PageData value passed in as the show data. DoInitial finds every
 * child element by fixed path and attaches listeners to the back button and the hero image.
 * DoOnShow copies the struct's strings into the text fields and loads two sprites from it. It then
 * starts a coroutine that sizes the brief scroll area after layout has run. Clicking the hero
 * image plays a rotate or rotate-back animation, chosen by the image's current z angle, and Hide
 * resets that animation.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class UIWindowHandbookDetail : BaseMediator
{
    private Button btnBack;

    private Image imgHeroScore;
    private Text txtHeroName;
    private Text txtHeroStance;
    private Text txtBwh;
    private Text txtAge;
    private Text txtBirth;
    private Text txtZodiac;
    private Text txtFamily;
    private Text txtCV;
    private Text txtIllust;
    private Transform transBriefSV;
    private Text txtBrief;
    private RectTransform transHero;
    private Text txtLifeScore;
    private Text txtDefendScore;
    private Text txtAttackScore;
    private Text txtMagicScore;
    private Button btnHero;

    private AnimControl m_heroImgAnimCtrl;

    /// <summary>
    /// All fields are strings: heroScore and heroImg are passed to Utils.LoadSprite, and every
    /// other field is shown as text unchanged.
    /// </summary>
    public struct PageData
    {
        public string heroScore;
        public string heroName;
        public string stance;
        public string bwh;
        public string age;
        public string birth;
        public string zodiac;
        public string family;
        public string cv;
        public string illust;
        public string brief;
        public string heroImg;
        public string lifeScore;
        public string defendScore;
        public string attackScore;
        public string magicScore;
    }

    protected override void DoInitial()
    {
        m_heroImgAnimCtrl = new AnimControl(gameObject, 1.0f);

        btnBack = transform.Find("btnBack").GetComponent<Button>();
        // Assigning a fresh ButtonClickedEvent drops any listeners already on the button, so
        // BackLastWindow is the only handler.
        btnBack.onClick = new Button.ButtonClickedEvent();
        btnBack.onClick.AddListener(BackLastWindow);

        // Each Find path must exist in the window's hierarchy, because a missing child makes Find
        // return null and the next GetComponent call then throws.
        Transform transLeftTopBg = transform.Find("imgLeftTopBg");
        imgHeroScore = transLeftTopBg.Find("imgScore").GetComponent<Image>();
        txtHeroName = transLeftTopBg.Find("txtName").GetComponent<Text>();
        txtHeroStance = transLeftTopBg.Find("txtPosition").GetComponent<Text>();

        Transform transLeftMiddleBg = transform.Find("imgLeftMiddleBg");
        txtBwh = transLeftMiddleBg.Find("txtBWH").GetComponent<Text>();
        txtAge = transLeftMiddleBg.Find("txtAge").GetComponent<Text>();
        txtBirth = transLeftMiddleBg.Find("txtBirth").GetComponent<Text>();
        txtZodiac = transLeftMiddleBg.Find("txtZodiac").GetComponent<Text>();
        txtFamily = transLeftMiddleBg.Find("txtFamily").GetComponent<Text>();
        txtCV = transLeftMiddleBg.Find("txtCV").GetComponent<Text>();
        txtIllust = transLeftMiddleBg.Find("txtIllust").GetComponent<Text>();

        // The brief text sits inside the scroll content group, and the same transform is later
        // given its height from that text.
        transBriefSV = this.transform.Find("imgLeftBottom/briefSV/ContentGroup");
        txtBrief = transBriefSV.Find("Text").GetComponent<Text>();

        Transform transRightBottomBg = transform.Find("imgRightBottom");
        txtLifeScore = transRightBottomBg.Find("txtLife").GetComponent<Text>();
        txtDefendScore = transRightBottomBg.Find("txtDefend").GetComponent<Text>();
        txtAttackScore = transRightBottomBg.Find("txtAttack").GetComponent<Text>();
        txtMagicScore = transRightBottomBg.Find("txtMagic").GetComponent<Text>();

        transHero = transform.Find("imgHero").GetComponent<RectTransform>();
        // The button sits on the same object as the hero image, so the image itself is the
        // clickable area for the rotate toggle.
        btnHero = transHero.GetComponent<Button>();
        btnHero.onClick = new Button.ButtonClickedEvent();
        btnHero.onClick.AddListener(OnClickBtnHero);
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        // Unboxing requires userData to be a boxed PageData: null throws NullReferenceException
        // and any other type throws InvalidCastException.
        PageData pageData = (PageData)userData;
        imgHeroScore.sprite = Utils.LoadSprite(pageData.heroScore);
        txtHeroName.text = pageData.heroName;
        txtHeroStance.text = pageData.stance;
        txtBwh.text = pageData.bwh;
        txtAge.text = pageData.age;
        txtBirth.text = pageData.birth;
        txtZodiac.text = pageData.zodiac;
        txtFamily.text = pageData.family;
        txtCV.text = pageData.cv;
        txtIllust.text = pageData.illust;
        txtBrief.text = pageData.brief;
        txtLifeScore.text = pageData.lifeScore;
        txtDefendScore.text = pageData.defendScore;
        txtAttackScore.text = pageData.attackScore;
        txtMagicScore.text = pageData.magicScore;
        // Unlike the score image, the hero Image component is fetched again on every show rather
        // than kept in a field.
        transHero.GetComponent<Image>().sprite = Utils.LoadSprite(pageData.heroImg);

        // Started only after txtBrief.text is assigned, so the height it measures belongs to the
        // new brief.
        StartCoroutine(SetBriefSVHeight());
    }

    public override void Hide()
    {
        base.Hide();

        m_heroImgAnimCtrl.ResetAnim();
    }
    private IEnumerator SetBriefSVHeight()
    {
        // Waiting until the end of the frame lets UI layout rebuild, so preferredHeight reflects
        // the text assigned in DoOnShow rather than the previous one.
        yield return new WaitForEndOfFrame();

        transBriefSV.GetComponent<ScrollViewSize>().setScrollViewTotalHeightByGrid(txtBrief.preferredHeight);
    }

    private void OnClickBtnHero()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.Audio_Button_Click);
        // localEulerAngles.z is compared exactly against 0 and 90, so a click at any other angle
        // does nothing; for example, at 45 degrees during an animation neither branch runs.
        float rotateAngle = transHero.localEulerAngles.z;
        if(rotateAngle == 0)
        {
            m_heroImgAnimCtrl.PlayAnim("HeroPictureRotate");
        }
        else if (rotateAngle == 90)
        {
            m_heroImgAnimCtrl.PlayAnim("HeroPictureRotateBack");
        }
    }
}
