/*
 * Fills the right-hand content of the window: a score bar with up to three reward icons, and three
 * scrollable panels for stages, score rewards and story entries, only one of which is visible at a
 * time. Initial must run first, because it resolves every child reference and hands each scroll
 * rect its grid and row prefab. Each Update method passes a data list to the matching scroll rect
 * and then switches the visible panel through SetLayoutActive. RewardScoreItem and SingleCustom
 * are ListViewItem rows. RewardItem and SingleRewardItem wrap an existing transform, and a new one
 * is built on every ShowInfo pass.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

/****
 * file_txt:
 * 1 . 关卡
 * 2. 积分
 * 3. 剧情
****/

public class UILayoutHeiyanTaDynamic : MonoBehaviour
{
    private Transform m_trans;
    //
    Text scoreText;//积分
    Image scoreSlider;//滑动条
    GameObject[] rewardList;
    //
    GameObject customParent;//关卡
    GameObject scoreParent;//积分奖励
    GameObject customPrb;//关卡prefab
    GameObject scorePrb;//积分prefab
    GameObject juqingParent;//剧情

    HeiyantaCustomScrollRect _customScrollRect;//关卡进度
    HeiyantaJuqingScrollRect _juqingScrollRect;//剧情进度
    HeiyantaScoreScrollRect _scoreScrollRect;//积分奖励
    //
    float scoreBarPerScale = 1.25f;
    //
    int[] scoreBarNumArr = new int[] { 0, 1, 2, 3 };

    /// <summary>
    /// Entry point; every other public method reads fields set here, so this must be called before
    /// any of them.
    /// </summary>
    public void Initial()
    {
        GetCurrentComponent();
    }

    /**
     * 获取组件
     */
    void GetCurrentComponent()
    {
        m_trans = transform;
        scoreText = m_trans.Find("ScoreProgressBar/ScoreBg/ScoreNum").GetComponent<Text>();
        scoreSlider = m_trans.Find("ScoreProgressBar/Slider/bar").GetComponent<Image>();
        rewardList = new GameObject[3];
        customParent = m_trans.Find("Holiday/Active/Middle/Grid").gameObject;
        scoreParent = m_trans.Find("Holiday/Score/Middle/Grid").gameObject;
        customPrb = m_trans.Find("Prefab/ActivePrefab").gameObject;
        scorePrb = m_trans.Find("Prefab/ScorePrefab").gameObject;
        juqingParent = m_trans.Find("Holiday/juQing/Middle/Grid").gameObject;
        //
        _customScrollRect = m_trans.Find("Holiday/Active/Middle").GetComponent<HeiyantaCustomScrollRect>();//关卡进度
        _juqingScrollRect = m_trans.Find("Holiday/juQing/Middle").GetComponent<HeiyantaJuqingScrollRect>();//剧情奖励
        _scoreScrollRect = m_trans.Find("Holiday/Score/Middle").GetComponent<HeiyantaScoreScrollRect>();//积分进度
        _customScrollRect.InitialSelf(customParent, customPrb, 0, 6);
        // The story list reuses the stage prefab, so story rows are built from the same template
        // as stage rows; the last two arguments are the same for all three lists.
        _juqingScrollRect.InitialSelf(juqingParent, customPrb, 0, 6);
        _scoreScrollRect.InitialSelf(scoreParent, scorePrb, 0, 6);
        //
        for (int i = 0; i < 3; i++)
        {
            // The icons are named Icon1 to Icon3, so index i maps to Icon(i+1).
            rewardList[i] = m_trans.Find(string.Format("ScoreProgressBar/Slider/Icon{0}", (i + 1))).gameObject ;
        }
    }

    /**
     * 设置奖励信息
     */
    public void SetRewardInfo(UIWindowHeiyanTa.LeftRewardData _data)
    {
        scoreText.text = _data.haveScore.ToString();
        // scorePre goes straight into fillAmount, which Unity clamps to 0..1, so it is read as a
        // fraction; for example, 0.4 fills 40% of the bar.
        scoreSlider.fillAmount = _data.scorePre;
        //
        int _num = _data.leftRewardData.Count;
        // Only the first three entries get icons and extra entries are skipped; with fewer than
        // three entries, the unused icons keep whatever they showed before and are not hidden.
        for (int i = 0; i < _num; i++)
        {
            if (i < 3)
            {
                SingleRewardItem _item = new SingleRewardItem(rewardList[i].transform) ;
                _item.ShowInfo(_data.leftRewardData[i]);
            }
        }
    }

    public void UpdateCustomInfo(List<UIWindowHeiyanTa.SingleCustomData> _data)
    {
        // The rows are filled before the panel is made visible.
        _customScrollRect.OnShow(_data);
        SetLayoutActive(customParent);
    }

    public void UpdateRewardScoreInfo(List<UIWindowHeiyanTa.RewardScoreData> _data)
    {
        _scoreScrollRect.OnShow(_data);
        SetLayoutActive(scoreParent);
    }

    public void UpdateJuQingInfo(List<UIWindowHeiyanTa.SingleCustomData> _data)
    {
        _juqingScrollRect.OnShow(_data);
        SetLayoutActive(juqingParent);
    }

    /// <summary>
    /// Each grid's parent is its panel object; all three are hidden first and the wanted one is
    /// shown last, so the result is the same whichever panel was open before.
    /// </summary>
    void SetLayoutActive(GameObject _layout)
    {
        juqingParent.transform.parent.gameObject.SetActive(false);
        customParent.transform.parent.gameObject.SetActive(false);
        scoreParent.transform.parent.gameObject.SetActive(false);
        _layout.transform.parent.gameObject.SetActive(true);
    }






    /// <summary>
    /// List row for one score reward: icon, count, name, description, required score, and a claim
    /// button whose visibility follows the reward state.
    /// </summary>
    public class RewardScoreItem : ListViewItem
    {
        Image icon;
        Image frame;
        Text titleText;
        Text infoText;
        Text scoreText;
        Text num;
        Button getRewardBtn;
        GameObject haveGetRewardObj;
        int rewardId;
        //
        Button detailBtn;
        UIWindowHeiyanTa.RewardScoreData itemData;

        public override void Initial()
        {
                base.Initial();
                Transform _trans = base.transform;
                icon = _trans.Find("Reward1/Image").GetComponent<Image>();
                frame = _trans.Find("Reward1").GetComponent<Image>();
                num = _trans.Find("Reward1/num").GetComponent<Text>();
                titleText = _trans.Find("Name").GetComponent<Text>();
                infoText = _trans.Find("Des").GetComponent<Text>();
                scoreText = _trans.Find("ScoreText/NeedScore").GetComponent<Text>();
                getRewardBtn = _trans.Find("btnExchange").GetComponent<Button>();
                // Replacing the event drops any listeners already on the button, so only this
                // row's handler runs.
                getRewardBtn.onClick = new Button.ButtonClickedEvent();
                getRewardBtn.onClick.AddListener(OnGetRewardBtnClick);
                haveGetRewardObj = _trans.Find("Mask").gameObject;
                //
                detailBtn = icon.GetComponent<Button>();
                detailBtn.onClick = new Button.ButtonClickedEvent();
                detailBtn.onClick.AddListener(OnDetailBtnClick);
        }

        /// <summary>
        /// Uses the data stored by the last ShowInfo call, so the details window shows whichever
        /// reward this row currently holds.
        /// </summary>
        void OnDetailBtnClick()
        {
            UIWindowItemDetails.PageData t_data = new UIWindowItemDetails.PageData();
            t_data.strIcon = itemData.icon;
            t_data.strIconFrame = itemData.frame;
            t_data.strName = itemData.titleName;
            t_data.strDesc = itemData.info;
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowItemDetails), t_data);
        }

        /**
         * 领取奖励按键处理 
         */
        void OnGetRewardBtnClick()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");
        }

        public void ShowInfo(UIWindowHeiyanTa.RewardScoreData _data)
        {
                icon.sprite = Utils.LoadSprite(_data.icon);
                itemData = _data;
                rewardId = _data.id;
                titleText.text = _data.titleName;
                infoText.text = _data.info;
                scoreText.text = _data.needScore.ToString();
                num.text = _data.num.ToString();
                // The claimed mask is cleared first so that a reused row does not keep it from an
                // earlier reward; state 0 then hides both, state 1 shows only the button, and any
                // other value hides the button and shows the mask.
                haveGetRewardObj.gameObject.SetActive(false);
                //状态 0 未达到   1 可领取  2 已领取
                if (_data.state == 0)
                {
                    getRewardBtn.gameObject.SetActive(false);
                }
                else if (_data.state == 1)
                {
                    getRewardBtn.gameObject.SetActive(true);
                }
                else
                {
                    getRewardBtn.gameObject.SetActive(false);
                    haveGetRewardObj.gameObject.SetActive(true);
                }
        }
    }

  
    /**
     * 单个关卡信息
     */
    public class SingleCustom : ListViewItem
    {
        /// <summary>
        /// Row for one stage or story entry; ShowInfo caches the id, fight group, cost and open
        /// flag that the fight button reads later.
        /// </summary>
        Text nameText;//关卡名称
        Text recommandForceText;//推荐战力
        GameObject seleceObj;//选中状态
        Button fightBtn;//挑战按键
        GameObject[] rewardList;
        Text energyText;
        GameObject passObj;//通过obj
        GameObject energyObj;//体力obj
        GameObject grayObj;//置灰obj
        //
        int fightId;//战斗组id
        int id;
        int costEnergy;
        bool isOpen;
        string storyBeforFight;
        string afterfightStory;
        public override void Initial()
        {
            Transform _trans = base.transform;
            nameText = _trans.Find("Name").GetComponent<Text>();
            fightBtn = _trans.Find("Button").GetComponent<Button>();
            fightBtn.onClick = new Button.ButtonClickedEvent();
            fightBtn.onClick.AddListener(OnFightBtnClick);
            rewardList = new GameObject[3];
            passObj = _trans.Find("passObj").gameObject;
            //
            energyText = _trans.Find("Cost/Num").GetComponent<Text>() ;
            energyObj = _trans.Find("Cost").gameObject;
            grayObj = fightBtn.transform.Find("gray").gameObject;
            //
            for (int i = 0; i < 3; i++)
            {
                rewardList[i] = _trans.Find(string.Format("Reward{0}", (i + 1))).gameObject ;
            }
        }

        /**
         * 战斗按键
         */
        void OnFightBtnClick()
        {
            // The sound plays before the lock check, so a locked entry still gives click feedback
            // but does nothing else.
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            if (!isOpen)
            {
                return;
            }
            //判断体力是否足够
            if (SimpleSingleton<PlayerInfoManager>.Instance.CurrentStamina >= costEnergy)
            {
                //判断本章内容是否有story
                if(!string.IsNullOrEmpty(storyBeforFight))
                {
                    string[] _storyInfo = storyBeforFight.Split('|');
                }else
                {
                    // The payload is the id and the fight group joined by '#'; for example, id 12
                    // with fight group 305 sends "12#305".
                    FacadeManager.Instance.SendNotification(NotificationType.ENTER_FIESTA_FIGHT_SCENE, string.Format("{0}#{1}", id, fightId));
                }
            }
            else
            {
                // Reached when current stamina is below the cost; stamina equal to the cost counts
                // as enough.
                Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(50406), UIWindowCommonTips.TipsTyep.common);
            }
        }

        public void ShowInfo(UIWindowHeiyanTa.SingleCustomData _data)
        {
            nameText.text = _data.name;
            // The cost shows as "x" followed by the number; for example, 5 shows "x5".
            energyText.text = string.Format("x{0}", _data.costEnergy);
            //
            int _num = _data.rewardList.Count;
            id = _data.id;
            fightId = _data.fightId;//战斗组id
            costEnergy = _data.costEnergy;
            isOpen = _data.isOpen;
            storyBeforFight = _data.storyBeforFight;
            afterfightStory = _data.afterFightStory;
            //
            for (int i = 0; i < 3; i++)
            {
                // There are always three slots: with 2 rewards, Reward1 and Reward2 are shown and
                // Reward3 is hidden; rewards past the third are ignored.
                if (i < _num)
                {
                    rewardList[i].SetActive(true);
                    RewardItem _item = new RewardItem(rewardList[i].transform);
                    _item.ShowInfo(_data.rewardList[i]);
                }
                else
                {
                    rewardList[i].SetActive(false);
                }
            }
            // A locked entry keeps its button but has the gray overlay on top, and OnFightBtnClick
            // returns early for it.
            if (_data.isOpen)
            {
                grayObj.SetActive(false);
            }
            else
            {
                grayObj.SetActive(true);
            }
            //如果是剧情，直接显示完成
            if (_data.type == 1)
            {
                // Only a passed entry of type 1 shows the pass marker; every other entry keeps the
                // fight button and cost, whether passed or not.
                if (_data.isPass)
                {
                    SetPassObjActive(false);
                }
                else
                {
                    SetPassObjActive(true);
                }
            }
            else
            {
                SetPassObjActive(true);
            }
        }

        /// <summary>
        /// True shows the fight button and cost and hides the pass marker; false does the reverse.
        /// </summary>
        void SetPassObjActive(bool _boo)
        {
            passObj.SetActive(!_boo);
            fightBtn.gameObject.SetActive(_boo);
            energyObj.SetActive(_boo) ;
        }
    }

    /**
     * 每个小奖励，战役中会出现的
     */
    public class RewardItem
    {
        /// <summary>
        /// Wraps one reward slot inside a stage row; the slot's Image child is both the icon and
        /// its details button.
        /// </summary>
        Image icon;
        Image frame;
        Button detailBtn;
        UIWindowHeiyanTa.RewardItem itemData;

        public RewardItem(Transform _trams)
        {
            icon = _trams.Find("Image").GetComponent<Image>();
            frame = _trams.GetComponent<Image>() ;
            //
            detailBtn = _trams.Find("Image").GetComponent<Button>();
            // Replacing onClick drops earlier listeners, and a new RewardItem is built on every
            // ShowInfo, so each slot keeps exactly one handler.
            detailBtn.onClick = new Button.ButtonClickedEvent();
            detailBtn.onClick.AddListener(OnDetailBtnClick);
        }

        public void ShowInfo(UIWindowHeiyanTa.RewardItem _data)
        {
            itemData = _data;
            icon.sprite = Utils.LoadSprite(_data.icon);
        }

        void OnDetailBtnClick()
        {
            UIWindowItemDetails.PageData t_data = new UIWindowItemDetails.PageData();
            t_data.strIcon = itemData.icon;
            t_data.strIconFrame = itemData.frame;
            t_data.strName = itemData.name;
            t_data.strDesc = itemData.info;
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowItemDetails), t_data);
        }
    }


    /**
     * 积分奖励中每个奖励的显示
     */
    public class SingleRewardItem
    {
        /// <summary>
        /// Wraps one score-bar icon; its fx child highlights the icon when the reward can be
        /// claimed.
        /// </summary>
        Image frame;
        Image icon;
        Button mBtn;
        GameObject effect;
        int rewardId;

        public SingleRewardItem(Transform _trans)
        {
            frame = _trans.GetComponent<Image>();
            icon = _trans.Find("Icon").GetComponent<Image>();
            mBtn = icon.GetComponent<Button>();
            mBtn.onClick.AddListener(OnBtnClick);
            effect = _trans.Find("Icon/fx").gameObject;
        }
            
        public void ShowInfo(UIWindowHeiyanTa.RewardScoreData _data)
        {
            rewardId = _data.id;
            icon.sprite = Utils.LoadSprite(_data.icon);
            //满足条件
            if (_data.state == 1)
            {
                // State 1 means claimable, so the effect is shown only for that state.
                effect.gameObject.SetActive(true);
            }
            else
            {
                effect.gameObject.SetActive(false);
            }
        }

        void OnBtnClick()
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");
        }
    }
}
