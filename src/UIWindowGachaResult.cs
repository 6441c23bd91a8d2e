/*
 * Shows the card just drawn from the gacha and the cost of drawing again. DoInitial caches
 * references and sets the localized button labels and fixed sprites. DoOnShow opens the resource
 * bar, unboxes a GachaPageData, then fills the price line and the card; the price line refreshes
 * on kUpdateCollectEssence. Back notifies listeners and closes this window and the resource bar.
 * Continue requests another draw with UIWindowGacha's static type and table id, and closes only if
 * that call returns true. Hide clears the sprites and restores the captured material.
 */
using UnityEngine;
using UnityEngine.UI;
using fb;
using System;

public class UIWindowGachaResult : BaseMediator
{
    protected Button btnBack;
    protected Text backText;
    protected Button btnContinue;
    protected Text continueText;
    protected Image imgPrice;
    protected Text textPrice;
    /// <summary>
    /// Slots star0 to star5; a data.star above 6 would index past this array in SetCardInfo.
    /// </summary>
    protected Transform[] transStars = new Transform[6];
    protected GameObject objCard;
    protected Image imgHeroFrame;
    protected Image imgHeroScore;
    protected Image imgHeroStore;
    protected Image imgHeroBg;
    protected GameObject newObj;
    protected Image imgHeroPic;
    protected Image imgHeroPos;
    protected Image newCard;
    protected Text txtHeroName;
    protected int m_type;
    protected Material material;
    protected Material materialGray;
    protected Transform transCardDetailInfo;
    #region define
    GachaPageData data;


    #endregion

    #region override
    protected override void DoInitial()
    {
        base.DoInitial();

        btnBack = transform.Find("staticLayout/btnBack").GetComponent<Button>();
        btnBack.onClick = new Button.ButtonClickedEvent();
        btnBack.onClick.AddListener(OnClickBtnBack);

        backText = transform.Find("staticLayout/btnBack/Text").GetComponent<Text>();
        backText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(497);

        btnContinue = transform.Find("staticLayout/btnGachaAgain").GetComponent<Button>();

        continueText = transform.Find("staticLayout/btnGachaAgain/Text").GetComponent<Text>();
        continueText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(498);

        btnContinue.onClick = new Button.ButtonClickedEvent();
        btnContinue.onClick.AddListener(OnClickBtnContinue);
        objCard = transform.Find("staticLayout/card").gameObject;
        imgPrice = transform.Find("staticLayout/priceImg").GetComponent<Image>();
        transCardDetailInfo = transform.Find("staticLayout/card/detailInfo");
        textPrice = transform.Find("staticLayout/priceImg/Text").GetComponent<Text>();
        imgHeroScore = transCardDetailInfo.Find("imgScore").GetComponent<Image>();
        imgHeroStore = transCardDetailInfo.Find("imgStore").GetComponent<Image>();
        imgHeroPic = transform.Find("staticLayout/card/imgHero").GetComponent<Image>();
        imgHeroPos = transCardDetailInfo.Find("imgPosition").GetComponent<Image>();
        txtHeroName = transCardDetailInfo.Find("txtName").GetComponent<Text>();
        imgHeroBg = transform.Find("staticLayout/card/imgBg").GetComponent<Image>();
        newObj = transform.Find("staticLayout/card/newObj").gameObject;
        // The hero picture's starting material is captured once here; Hide puts it back on the
        // picture and the score image.
        materialGray = imgHeroPic.material;
        // All stars start hidden; SetCardInfo lights the right number.
        for (int i = 0; i < 6; i++)
        {
            transStars[i] = transCardDetailInfo.transform.Find("starsGroup" + "/star" + i);
            transStars[i].gameObject.SetActive(false);
        }

        transform.Find("staticLayout/zi_2/23_8").GetComponent<Image>().sprite = Utils.LoadSprite(@"ui_AwardShow_32_1_gongxihuode_gong", null);
        transform.Find("staticLayout/zi_2/23_9").GetComponent<Image>().sprite = Utils.LoadSprite(@"ui_AwardShow_32_1_gongxihuode_xi", null);
        transform.Find("staticLayout/zi_2/23_10").GetComponent<Image>().sprite = Utils.LoadSprite(@"ui_AwardShow_32_1_gongxihuode_huo", null);
        transform.Find("staticLayout/zi_2/23_11").GetComponent<Image>().sprite = Utils.LoadSprite(@"ui_AwardShow_32_1_gongxihuode_de", null);
        transform.Find("staticLayout/card/newObj").GetComponent<Image>().sprite = Utils.LoadSprite(@"ui_Common_32_1_new_1_c", null);
    }
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        // The resource bar opens alongside this window, and both button handlers close it too.
        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowResourceBar), UIWindowResourceBar.WindowType.GachaWindow);
        // Must be assigned before SetPriceShow and SetCardInfo, which both read it; the unboxing
        // throws on a wrong type.
        data = (GachaPageData)userData;
        SetPriceShow();
        SetCardInfo();
    }


    protected override int[] GetNotificationInterests()
    {
        // The base list is discarded, so kUpdateCollectEssence is the only subscribed
        // notification.
        base.GetNotificationInterests();
        return new int[]
        {
            NotiDefine.kUpdateCollectEssence
        };
    }

    protected override void HandleNoteFuction(INotification note)
    {
        base.HandleNoteFuction(note);
        var tempNoticeType = note.Type;
        switch (tempNoticeType)
        {
            case NotiDefine.kUpdateCollectEssence:
                // Prints the current essence count over GetHeroRandGetCost(1), with neither the
                // red tag nor GetNum.
                textPrice.text = string.Format("{0}/{1}", SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById((int)SItemExpect.essence), CommonFunction.GetHeroRandGetCost(1));
                break;
        }
    }
    #endregion

    #region private
    void SetPriceShow()
    {
        // The icon is that of the item whose id GetHeroRandGetPriceIcon returns for this draw
        // type.
        imgPrice.sprite = Utils.LoadSprite(SItemMgr.Instance.GetItemDataById(CommonFunction.GetHeroRandGetPriceIcon(data._type)).icon);
        // Friend-point draws are priced from FriendPoint; every other type goes through
        // SetShenquanCount.
        if (data._type == (int)Common_Enum.HeroRandGetEnum.FRIENDPOINT_SINGLE || data._type == (int)Common_Enum.HeroRandGetEnum.FRIENDPOINT_ALL)
        {
            var _curPoint = SimpleSingleton<PlayerInfoManager>.Instance.FriendPoint;
            var _costPoint = CommonFunction.GetHeroRandGetCost(data._type);
            if (_curPoint < _costPoint)
            {
                // For example, 150 points against a cost of 200 gives
                // "<color=#ff0d3d>150</color>/200".
                textPrice.text = string.Format("<color=#ff0d3d>{0}</color>/{1}", GetNum(SimpleSingleton<PlayerInfoManager>.Instance.FriendPoint), CommonFunction.GetHeroRandGetCost(data._type).ToString());
            }
            else
            {
                textPrice.text = string.Format("{0}/{1}", GetNum(SimpleSingleton<PlayerInfoManager>.Instance.FriendPoint), CommonFunction.GetHeroRandGetCost(data._type).ToString());
            }
        }
        else
        {
            SetShenquanCount();
        }
    }
    void SetShenquanCount()
    {
        // The colour is chosen by the count of the item GetHeroRandGetMoney gives for this type;
        // the number printed is the essence count, passed through GetNum.
        var _curShenquan = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(CommonFunction.GetHeroRandGetMoney(data._type));
        var _costShenquan = CommonFunction.GetHeroRandGetCost(data._type);
        if (_curShenquan < _costShenquan)
        {
            textPrice.text = string.Format("<color=#ff0d3d>{0}</color>/{1}", GetNum(SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById((int)SItemExpect.essence)), CommonFunction.GetHeroRandGetCost(data._type).ToString());
        }
        else
        {
            textPrice.text = string.Format("{0}/{1}", GetNum(SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById((int)SItemExpect.essence)), CommonFunction.GetHeroRandGetCost(data._type).ToString());
        }
    }
    void SetCardInfo()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_open_box");
        imgHeroBg.sprite = Utils.LoadSprite(data.strHeroCardBg);
        // Hero draws show the store and position images and load the "_sc" sprite, with the plain
        // name as the second argument. Other draws hide both images and use the painting from the
        // SCYaofuTR record for data._id.
        if (data._gachaTypeHeroOrYaoFu == (int)Tbl_Enum.GachaType.HERO)
        {
            imgHeroStore.gameObject.SetActive(true);
            imgHeroPos.gameObject.SetActive(true);
            imgHeroPic.sprite = Utils.LoadSprite(data.strHeroPicNotOwn + "_sc", data.strHeroPicNotOwn);
        }
        else
        {
            imgHeroStore.gameObject.SetActive(false);
            imgHeroPos.gameObject.SetActive(false);
            // A record must exist for data._id, or tr.painting throws.
            var tr = (SCYaofuTR)LocalDataManager.getInstance().GetDataById(data._id, typeof(SCYaofuTR));
            imgHeroPic.sprite = Utils.LoadSprite(tr.painting, tr.painting);
        }
        txtHeroName.text = data.strHeroName;
        imgHeroScore.sprite = Utils.LoadSprite(data.strHeroScore);
        imgHeroStore.sprite = Utils.LoadSprite(data.strHeroStore);
        imgHeroPos.sprite = Utils.LoadSprite(data.strHeroPos);
        // The new badge shows only when isNewHero is exactly 1.
        newObj.SetActive(data.isNewHero == 1);
        // The stars are found again and hidden on each show, so a previous card's stars never
        // remain. Then the first data.star are lit: a value of 4 lights star0 to star3.
        for (int i = 0; i < 6; i++)
        {
            transStars[i] = transCardDetailInfo.transform.Find("starsGroup" + "/star" + i);
            transStars[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < data.star; i++)
        {
            transStars[i].gameObject.SetActive(true);
        }

    }
    /// <summary>
    /// Drops the sprite references so the next show loads fresh ones.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        imgHeroPic.material = materialGray;
        imgHeroScore.material = materialGray;
        imgPrice.sprite = null;
        imgHeroBg.sprite = null;
        imgHeroPic.sprite = null;
        imgHeroScore.sprite = null;
        imgHeroStore.sprite = null;
        imgHeroPos.sprite = null;
    }
    protected void OnClickBtnBack()
    {
        // Sprites are cleared before the window closes. CloseStartGachaCell and kShowGachaCutInAni
        // (true) are sent first, and UPDATE_REDPOINT_2 with true is sent after both windows are
        // closed.
        Singleton<AssetResourcesMgr>.Instance.ClearSprites();
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        FacadeManager.Instance.SendNotification((int)GameCommand.CloseStartGachaCell, null);
        FacadeManager.Instance.SendNotification(NotiDefine.kShowGachaCutInAni, true);
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowGachaResult));
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowResourceBar));
        FacadeManager.Instance.SendNotification((int)Notify_Lobby.UPDATE_REDPOINT_2, true);
    }

    /// <summary>
    /// Integer division floors: 25999 gives "2" followed by the text of language key 1405, while
    /// 9999 prints as is.
    /// </summary>
    string GetNum(int _num)
    {
        if (_num >= 10000)
        {
            return string.Format("{0}{1}", Mathf.FloorToInt(_num / 10000), SLanguageChMgr.Instance.GetLanguageChValBykey(1405));
        }
        else
        {
            return _num.ToString();
        }
    }

    protected void OnClickBtnContinue()
    {
        // Nothing is cleared or closed unless Gacha returns true; this path sends
        // UPDATE_REDPOINT_2 with false, not true.
        if (GachaServerMessage.Gacha(UIWindowGacha.m_gachaType, null, UIWindowGacha.tr.id))	//回調在GachaServerMessage內
        {
            Singleton<AssetResourcesMgr>.Instance.ClearSprites();
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowResourceBar));
            CloseWindow();
            FacadeManager.Instance.SendNotification((int)GameCommand.CloseStartGachaCell, null);
            FacadeManager.Instance.SendNotification((int)Notify_Lobby.UPDATE_REDPOINT_2, false);
        }
    }
    #endregion
}
