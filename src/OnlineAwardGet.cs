/*
 * Shows the online-reward icon in the main city and tracks its state from DayActivityMgr. Init
 * runs Awake, which caches the nodes, hooks the claim button and attaches an effect under the
 * icon. Init then sets Running, so every Update, and each regain of focus, calls UpdateOnlineInfo.
 * That method refreshes the reward sprites and switches the display between countdown, claimable
 * and finished by OnLineAwardState. Clicking the button sends the claim request through HotFixMgr,
 * and a scene change destroys the object.
 */
using UnityEngine;
using EventCenter;
using UnityEngine.UI;
using DG.Tweening;

public class OnlineAwardGet : MainCityNPCBaseFuncation
{
    #region MonoBehaviorBase
    #region extend MonoBehaviorBase

    private GameObject onlineGame;
    private GameObject imgGame;
    private GameObject effectGame;
    private Text downTimeText;

    private Button fightBtn;

    /// <summary>
    /// Last OnLineAwardState applied to the nodes. It starts at 0, so the first update always
    /// applies a branch, and later updates toggle nodes only when the state changes.
    /// </summary>
    private int onLineState;
    /// <summary>
    /// Seconds past the end of the countdown before DayActivityMgr is told to run its counter logic
    /// without waiting.
    /// </summary>
    private const float MAX_WAIT_TIME = 3f;
    public override void Awake()
    {
        if (IsAwake)
        {
            return;
        }
        base.Awake();

        onlineGame = MTransFo.Find("online").gameObject;
        fightBtn = base.transform.Find("online/BtnClick").GetComponent<Button>();
        // A fresh event drops any listeners set on the prefab, leaving OnAwardBtnClick as the only
        // one.
        fightBtn.onClick = new Button.ButtonClickedEvent();
        fightBtn.onClick.AddListener(OnAwardBtnClick);
        downTimeText = base.transform.Find("online/time/Text").GetComponent<Text>();
        imgGame = base.transform.Find("online/IconBg").gameObject;
        effectGame= Singleton<AssetResourcesMgr>.Instance.LoadEffectObject("fx_ui_Effect_tishi");
        effectGame.AddComponent<ParticleAdapter>();
        effectGame.transform.SetParent(imgGame.transform);
        effectGame.transform.localPosition = Vector3.zero;
        effectGame.transform.localScale = Vector3.one;
        CEventMgr.Instance.AddObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }

    private void OnSceneChanged(CEvent cEvent)
    {
        //只有在主场景才会存在，隐藏掉这种简单的开启按钮
        OnCleanUp();
        Utils.Destroy(gameObject);
    }

    private void OnAwardBtnClick()
    {
        Debuger.Log("领取奖励");
        SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_DayActivityServerMessage", null, "SendRewadOnlineRequest", null, null, null);
    }
    #endregion


    protected override void OnCleanUp()
    {
        base.OnCleanUp();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        OnCleanUp();
        CEventMgr.Instance.RemoveObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }

    #endregion


    public void Init(MainCityAI.BaseMainCityChar baseMainCityChar, string prefabPath, string prefabName, string param, Vector3 localScale, float moveAnimDuration = 0.1f)
    {
        Awake();
        this.baseMainCityChar = baseMainCityChar;
        this.prefabPath = prefabPath;
        this.prefabName = prefabName;
        this.param = param;
        openScale = localScale;
        this.moveAnimDuration = moveAnimDuration;
        Image img = imgGame.GetComponent<Image>();
        Running = true;
    }

    /// <summary>
    /// On regaining focus the display is refreshed at once, without waiting for the next Update.
    /// </summary>
    void OnApplicationFocus(bool focus)
    {
        if (!focus)
            return;
        UpdateOnlineInfo();
    }
    private void Update()
    {
        if (!Running)
        {
            return;
        }
        UpdateOnlineInfo();
    }


    private void UpdateOnlineInfo()
    {
        SetItem();
        int stamina = SimpleSingleton<PlayerInfoManager>.Instance.GetStaminaLeftTime();
        if (SimpleSingleton<PlayerInfoManager>.Instance.DayActivityMgr.OnLineAwardState == 3)
        {
            //倒计时
            if (onLineState != 3)
            {
                onLineState = 3;
                fightBtn.gameObject.SetActive(false);
                imgGame.SetActive(false);
                transform.Find("online/time").gameObject.SetActive(true);
            }
            // Remaining seconds are LeftTime minus the time since InitTime: LeftTime 60 with
            // InitTime 100, at 130 seconds since start, gives 30.
            int timeresult = (int)(SimpleSingleton<PlayerInfoManager>.Instance.DayActivityMgr.LeftTime - (Time.realtimeSinceStartup - SimpleSingleton<PlayerInfoManager>.Instance.DayActivityMgr.InitTime));
            downTimeText.text = Utils.GetTimeStrSeconds(timeresult < 0 ? 0 : timeresult, Utils.TIME_FORMAT_STYLE.AUTO_ENGLISH_COUNT_DOWN);
            // At -3 or lower this call repeats on every refresh until OnLineAwardState leaves 3.
            if (timeresult + MAX_WAIT_TIME <= 0)
            {
                SimpleSingleton<PlayerInfoManager>.Instance.DayActivityMgr.NoWaitDoOnlineCounterLogic();
            }
        }
        else if (SimpleSingleton<PlayerInfoManager>.Instance.DayActivityMgr.OnLineAwardState == 2)
        {
            //可领取
            if (onLineState != 2)
            {
                onLineState = 2;
                fightBtn.gameObject.SetActive(true);
                imgGame.SetActive(true);
                transform.Find("online/time").gameObject.SetActive(false);
            }
        }
        else
        {
            //领取完毕
            if (SimpleSingleton<PlayerInfoManager>.Instance.DayActivityMgr.OnLineAwardState == 1)
            {
                if (onLineState != 1)
                {
                    onLineState = 1;
                    // The whole online node is hidden, and no branch here shows it again.
                    onlineGame.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Runs on every refresh and reloads the reward icon on both the claim image and the countdown
    /// row; a null reward leaves both sprites unchanged.
    /// </summary>
    private void SetItem()
    {
        CommonItemData rewardData = SimpleSingleton<PlayerInfoManager>.Instance.DayActivityMgr.rewardItem;
        if (rewardData != null)
        {
            imgGame.GetComponent<Image>().sprite = Utils.LoadSprite(rewardData.icon);
            transform.Find("online/time/icon").GetComponent<Image>().sprite = Utils.LoadSprite(rewardData.icon);
        }
    }
}
