/*
 * Sets up a guide window that fills fixed child paths with loaded sprites and language-table
 * strings. It turns the whole window into a close button and keeps a hint image pulsing. Every
 * child path used in DoInitial must exist, because each Find result is used without a null check.
 * Closing plays a sound, closes the window and sends a guide notification. Showing either creates
 * an art animation on artObj the first time or replays its IN state on later shows.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UIWindowGuidTeachCost:BaseMediator
{
    Transform m_trans;

    Text talkInfo;
    Text titleTxt;
    Text ylsCostTxt;
    Text yszCostTxt;
    Text youCostTxt;
    Text nameTxt;

    Button btn_Close;
    Image hintImg;
    ArtAnim artanim;
    GameObject artObj;
    Image heroImg;
    Image heroFrame;
    Image herobg;
    Image hero_2_icon;
    protected override void DoInitial()
    {
        base.DoInitial();
        m_trans = transform;
        m_trans.Find("GameObject/Image (5)").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Common_32_1_fight");
        m_trans.Find("hint").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Common_32_1_closedtips_c");
        heroImg = m_trans.Find("GameObject/card/imgHero").GetComponent<Image>();
        heroImg.sprite = Utils.LoadSprite("p_e_45", "p_e_45");
        heroFrame = m_trans.Find("GameObject/card/Image").GetComponent<Image>();
        heroFrame.sprite = Utils.LoadSprite("ui_icon_mask_zhi");
        herobg = m_trans.Find("GameObject/card/imgBg").GetComponent<Image>();
        herobg.sprite = Utils.LoadSprite("ui_frame_zhi");

        talkInfo = m_trans.Find("GameObject/tanchuang/Text").GetComponent<Text>();
        talkInfo.text = SLanguageChMgr.Instance.GetLanguageChValBykey(1208);
        titleTxt = m_trans.Find("GameObject/titleTxt").GetComponent<Text>();
        titleTxt.text = SLanguageChMgr.Instance.GetLanguageChValBykey(1209);
        ylsCostTxt = m_trans.Find("GameObject/ylsCost/Text").GetComponent<Text>();
        ylsCostTxt.text = SLanguageChMgr.Instance.GetLanguageChValBykey(1210);
        // A second cost label uses the same language key, 1210, as the one above.
        m_trans.Find("GameObject/ylsCost (1)/Text").GetComponent<Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(1210);
        yszCostTxt = m_trans.Find("GameObject/yszCost/Text").GetComponent<Text>();
        yszCostTxt.text = SLanguageChMgr.Instance.GetLanguageChValBykey(1211);
        youCostTxt = m_trans.Find("GameObject/youCost/Text").GetComponent<Text>();
        youCostTxt.text = SLanguageChMgr.Instance.GetLanguageChValBykey(1212);
        nameTxt = m_trans.Find("GameObject/card/heroName").GetComponent<Text>();
        nameTxt.text = SLanguageChMgr.Instance.GetLanguageChValBykey(1213);


        btn_Close = m_trans.GetComponent<Button>();
        // The fresh event drops earlier listeners, so tapping anywhere on the window's own Button
        // only runs OnCloseBtnClick.
        btn_Close.onClick = new Button.ButtonClickedEvent();
        btn_Close.onClick.AddListener(OnCloseBtnClick);
        hintImg = m_trans.Find("hint").GetComponent<Image>();
        artObj = m_trans.Find("GameObject/artObj").gameObject;

        hero_2_icon = m_trans.Find("GameObject/Hero_2/icon").GetComponent<Image>();
        hero_2_icon.sprite = Utils.LoadSprite("i_h3_54");
        // Starts the hint pulse once during initialisation; it keeps running from then on.
        DoTweenScaleOne();
    }

    /// <summary>
    /// Scales the hint to 1.05 over one second, and each half's completion starts the other, so the
    /// pulse loops with no end condition.
    /// </summary>
    void DoTweenScaleOne()
    {
        hintImg.transform.DOScale(1.05f, 1f).OnComplete(DoTweenScalTwo);
    }

    void DoTweenScalTwo()
    {
        hintImg.transform.DOScale(1f, 1f).OnComplete(DoTweenScaleOne);
    }

    /// <summary>
    /// The guide notification is sent after CloseWindow, carrying a fixed string that names this
    /// window.
    /// </summary>
    void OnCloseBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        CloseWindow();
        FacadeManager.Instance.SendNotification(NotificationType.GUIDE_MONITOR_COMMAND, "2#close_UIWindowGuidTeachCost");
    }

    /// <summary>
    /// artanim is null only before the first show. Later shows reuse the same instance by setting
    /// its IN state instead of creating another.
    /// </summary>
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        if (artanim != null)
        {
            artanim.SetAnimState(AnimState.IN);
        }
        else
        {
            artanim = ArtAnimFactory.CreatArtAnimByType(artObj, ArtAnimPrbName.RIGHT_BOTTOM_BUTTERFLY);
        }
    }
}
