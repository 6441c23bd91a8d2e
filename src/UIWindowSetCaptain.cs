/*
 * Shows hero cards so the player can pick a captain. DoOnShow only stores the HeroData array. The
 * list is built when a SEND_HERO_ID notification arrives, and its body becomes the preselected
 * hero id passed to CustomList with the card template, container and callbacks. Focus changes
 * record the focused hero's ids, and the set-captain button sends the string heroId through
 * SaveSystemSetingRequest and closes the window.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;


public class UIWindowSetCaptain : BaseMediator
{
    public class HeroData
    {
        public string strPosition;
        public string strScore;
        public string strHeroImg;
        public string strName;
        public string strLevel;
        public bool isAwake;
        public int nStar;
        public int nHeroId;
        public string heroId;
        public string strBg;
        public string strFrame;
        public bool isOwn;
        public string strSoulBall;
        public int sort;
    }

    Button m_btnBack;
    RectTransform m_transHeroesSV;
    GameObject m_objCardTpl;

    /// <summary>
    /// Only OnCardFocusChanged sets this field. It stays null until a card gets focus, and whatever
    /// it holds is what SetCaptainOnClick sends.
    /// </summary>
    private string heroId;
    private int m_heroTId; // 当前选中英雄ID
    private Button m_setCaptainBtn;
    private CustomList m_customList;
    private HeroData[] m_data; //用来更新列表


    protected override void DoInitial()
    {
        base.DoInitial();
        m_objCardTpl = transform.Find("Static/prefab/cardTpl").gameObject;
        m_transHeroesSV = transform.Find("Dynamic/groupCards/contentGroup").GetComponent<RectTransform>();
        //游戏设定界面中角色卡面板的关闭按钮触发
        m_btnBack = transform.Find("Static/btnBack").GetComponent<Button>();
        m_btnBack.onClick = new Button.ButtonClickedEvent();
        m_btnBack.onClick.AddListener(CloseWindow);
        //游戏设定面板中更换队长按钮触发
        m_setCaptainBtn = transform.Find("Static/setCaptainBtn").GetComponent<Button>();
        m_setCaptainBtn.onClick = new Button.ButtonClickedEvent();
        m_setCaptainBtn.onClick.AddListener(SetCaptainOnClick);
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        // userData must be a HeroData array or null. A null array later makes UpdateHeroList do
        // nothing.
        m_data = (HeroData[])userData;
    }

    //注册UI需要处理的通知消息
    protected override int[] GetNotificationInterests()
    {
        return new int[] { (int)NotificationEnum.SEND_HERO_ID };
    }
    //处理注册UI所监听的消息通知
    protected override void HandleNoteFuction(INotification note)
    {
        base.HandleNoteFuction(note);
        switch (note.Type)
        {
            case (int)NotificationEnum.SEND_HERO_ID:
                // The body must be a boxed int. It is stored before the list is rebuilt so
                // CustomList receives it.
                m_heroTId = (int)note.Body;
                UpdateHeroList(m_data);
                break;
        }
    }
    /// <summary>
    /// This override adds the paper-click sound to every close routed through it, including the
    /// back button.
    /// </summary>
    protected override void CloseWindow()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.AudioVoice.s_paper_click.ToString());
        base.CloseWindow();
    }

    /// <summary>
    /// 刷新整个英雄界面列表
    /// </summary>
    /// <param name="data">英雄准备数据</param>
    protected void UpdateHeroList(HeroData[] data)
    {
        if (data != null)
        {
            // A new CustomList is created on each notification. It gets UpdateCardInfo to fill
            // cards, OnClickCard, OnCardFocusChanged and the key "setCaptain".
            m_customList = new CustomList(data, m_transHeroesSV, m_objCardTpl, UpdateCardInfo, OnClickCard, m_heroTId, "setCaptain", OnCardFocusChanged);
        }
    }
    private void OnClickCard(GameObject _obj, object _data)
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.AudioVoice.s_move.ToString());
    }

    private void OnCardFocusChanged(GameObject _obj, object _data)
    {
        HeroData heroData = (HeroData)_data;
        m_heroTId = heroData.nHeroId;
        heroId = heroData.heroId;
    }

    private void SetCaptainOnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.AudioVoice.s_move.ToString());
        PlayerInfoServerMessage.Instance.SaveSystemSetingRequest(heroId);
        // The base method is called directly, so this close plays only the s_move sound above, not
        // the paper-click sound.
        base.CloseWindow();
    }




    /// <summary>
    /// 刷新每一个英雄单项
    /// </summary>
    /// <param name="_obj"></param>
    /// <param name="_data"></param>
    protected void UpdateCardInfo(GameObject _obj, object _data)
    {
        // _data must be a HeroData, and the card must have every child path used below.
        HeroData newData = (HeroData)_data;
        _obj.transform.Find("imgScore").GetComponent<Image>().sprite = Utils.LoadSprite(newData.strScore);
        _obj.transform.Find("imgHero").GetComponent<Image>().sprite = Utils.LoadSprite(newData.strHeroImg + "_bc", newData.strHeroImg);
        string[] name = newData.strName.Split('·');
        Text heroNameText = _obj.transform.Find("objOwn/txtName").GetComponent<Text>();
        Text heroTitleText = _obj.transform.Find("nameObj/Text").GetComponent<Text>();
        heroNameText.text = newData.strName;
        Vector2 tempvt = _obj.transform.Find("nameObj").GetComponent<RectTransform>().sizeDelta;
        // nameObj is widened to fit both texts plus 10; for example, widths 80 and 40 give 130.
        tempvt.x = heroNameText.preferredWidth + heroTitleText.preferredWidth + 10;
        _obj.transform.Find("nameObj").GetComponent<RectTransform>().sizeDelta = tempvt;
        GameObject starObj = _obj.transform.Find("imgAwake").gameObject;
        // Stars, level and awake mark are set only for owned heroes. For other heroes, objOwn is
        // left as it was.
        if (newData.isOwn)
        {
            _obj.transform.Find("objOwn").gameObject.SetActive(true);
            int childCount = _obj.transform.Find("objOwn/starsGroup").childCount;
            for (int i = 0; i < childCount; i++)
            {
                // Star i is shown when i < nStar; for example, nStar 3 with five stars shows star0
                // to star2.
                _obj.transform.Find(string.Format("objOwn/starsGroup/star{0}", i)).gameObject.SetActive(i < newData.nStar);
            }
            _obj.transform.Find("objOwn/txtLv").GetComponent<Text>().text = newData.strLevel;
            starObj.SetActive(newData.isAwake);
        }
        _obj.transform.Find("imgPosition").GetComponent<Image>().sprite = Utils.LoadSprite(newData.strPosition);
        _obj.transform.Find("imgSoulBall").GetComponent<Image>().sprite = Utils.LoadSprite(newData.strSoulBall);
        _obj.transform.Find("imgFrame").GetComponent<Image>().sprite = Utils.LoadSprite(newData.strFrame);
        _obj.transform.Find("imgBg").GetComponent<Image>().sprite = Utils.LoadSprite(newData.strBg);
        // The card object is named after nHeroId, so its name matches the numeric hero id.
        _obj.name = newData.nHeroId.ToString();
    }


}
