/*
 * Runs the gacha (card-draw) scene window: it finds the 3D scene objects and UI buttons, shows the
 * cost of the current draw pool, and stages the draw animation before handing results to the
 * result windows. DoInitial caches scene references once. DoOnShow renders prices through
 * UpdatePageInfo and resets the camera rig and pool selection through SetCmeraPosition and
 * SetButtonStateShow. A draw is started by a raycast click on a lantern or by a notification.
 * SetDrawLineBefore hides the idle scene and sends the request with StarDotPlayOver as its
 * callback. That callback plays the reveal and, on timers, dispatches the single or ten-card
 * result stored earlier by HandleNoteFuction.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using Facebook.Unity;
using TMPro;

/// <summary>
/// Mediator for the gacha scene; it switches between a regular pool layout (dengObj, objPlane,
/// monsterObj, left and right mountains) and an activity pool layout (the ...Activi and
/// dengActiviObj objects), and exactly one of the two is shown at a time.
/// </summary>
public class UIWindowGacha : BaseMediator {

    private Transform m_trans;
    private Button btnBack;
    private Button bigBtn;
    private CardInfoParse cardInfo;
    /// <summary>
    /// Ten-card draw result, set by the NOTIFY_GCAHA_WINDOW_TEN_CHOUKA_INFO notification and
    /// cleared by SetCmeraPosition; if it is non-null when the reveal timer fires, the ten-result
    /// window opens.
    /// </summary>
    private List<CardInfoParse> tenCardInfo;
	private GameObject objPanel;
    private Button btnHelp;
    private GameObject dengObj;
    private GameObject dengActiviObj;
    private GameObject fbxObjFaZhen; //发阵fbx
	private GameObject fbxDrawEndObj; //抽卡完毕的fbx
    private GameObject peopleObj;
    private GameObject monsterObj;

    /// <summary>
    /// Static, so its value is shared by every instance and outlives the window; it holds the rand
    /// type id of the last requested draw, which is parsed from strGachaPriceId and reused when the
    /// resource bar notification asks to restage.
    /// </summary>
    public static int m_gachaType;
    /// <summary>
    /// Static copy of the pool row for the regular pool, filled in SetButtonStateShow only when
    /// gachaActiviId is 1.
    /// </summary>
    public static fb.SCHeroGetActiveTR tr;
    private Animator ani;
    private Animator aniPeople;
    private Animator aniMonster;
    private Animator aniMonsterActivi;
    private int m_newHeroScore = 0;
    private Animator peopleBodyAni;
    private Animator peoplePiaodai;
    /// <summary>
    /// Pool cost data currently shown; UpdatePageInfo assigns it before validating, and
    /// UpdateGachaResultStatus edits its costItem list in place.
    /// </summary>
    private GachaPeice m_data;
    private Camera mainCamera;
    private GachaPeice gachaPrice;
    private GameObject platGame;
    private Text titleText;
    private GameObject arrorObj;
    private Button leftArrorBtn;
    private Button rightArrorBtn;
    private Button leftArrorBtnBig;
    private Button rightArrorBtnBig;
    private bool isDraw;
    private GameObject objCloud;
    private GameObject objPlane;
    private GameObject objPlaneActivi;
    private GameObject objMonsterActivi;
    private GameObject objMountainLeft;
    private GameObject objMountainRight;
    private GameObject objMountainLeftActivi;
    private GameObject objMountainRightActivi;
    private int gachaType;
    private Button activitGachaInfoBtn;
    private Button activitGachaInfoBtn2;
    private PlayFlyAnim myAnmi;
    private GameObject downObj;
    private Image leftDownImg;
    private Text timeText;
    /// <summary>
    /// Table row of the selected pool; its id is sent with every draw request, so
    /// SetButtonStateShow must have run before any draw.
    /// </summary>
    private fb.SCHeroGetActiveTR myTr;
    /// <summary>
    /// rand_type of the selected pool split on '#': index 0 is the single-draw type and index 1 the
    /// ten-draw type, e.g. "101#110" gives "101" and "110".
    /// </summary>
    private string[] strGachaPriceId;
    /// <summary>
    /// Objects destroyed and cleared on every camera reset in SetCmeraPosition.
    /// </summary>
    private List<GameObject> loadPrefab = new List<GameObject>();

    public UIWindowGacha()
    {

    }
    /// <summary>
    /// Runs once to cache scene and UI references; every lookup is by hard-coded hierarchy path, so
    /// renaming a scene or prefab child breaks it with a null reference here.
    /// </summary>
    protected override void DoInitial()
    {
        m_trans = transform;

        // The looping draw voice starts only when the player-info flag reports the scene is not
        // being opened for the first time.
        if(SimpleSingleton<PlayerInfoManager>.Instance.IsFirstOpenGachaScence == false)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_loop_1");
        }

        SimpleSingleton<PlayerInfoManager>.Instance.SetGachaOpenState(true);

		objPanel = m_trans.Find("Image").gameObject;

        // GameObject.Find searches the active scene by name, so the gacha scene object
        // level_ck_parent must already be loaded and active when the window initialises.
        GameObject objModel = GameObject.Find("level_ck_parent");

        dengObj = objModel.transform.Find("l_ck_UI_deng").gameObject;
        dengActiviObj = objModel.transform.Find("l_ck_UI_deng02").gameObject;

        fbxObjFaZhen = objModel.transform.Find("l_ck/FX_sec_ExtractCard_P1_920").gameObject;
        platGame = objModel.transform.Find("l_ck/l_ck_1").gameObject;

        fbxObjFaZhen.SetActive(false);
		fbxDrawEndObj = objModel.transform.Find("l_ck/FX_sec_ExtractCard_P2_920").gameObject;
		fbxDrawEndObj.SetActive(false);

        peopleObj = objModel.transform.Find("h_87_smr_chouka").gameObject;
        monsterObj = objModel.transform.Find("l_ck/chouka@stand (1)").gameObject;

        mainCamera = Camera.main;

        ani = objModel.transform.Find("l_ck/Camera").GetComponent<Animator>();
		ani.enabled = false;

        aniPeople = objModel.transform.Find("h_87_smr_chouka/h_87_smr_chouka").GetComponent<Animator>();
		aniMonster = monsterObj.GetComponent<Animator>();

        peopleBodyAni = objModel.transform.Find("h_87_smr_chouka/h_87_smr_chouka/model1_19").GetComponent<Animator>();
        peopleBodyAni.enabled = false;
        peoplePiaodai = objModel.transform.Find("h_87_smr_chouka/h_87_smr_chouka/piaodai").GetComponent<Animator>();
        peoplePiaodai.enabled = false;
        
		btnBack = m_trans.Find("Image/btnBack").GetComponent<Button>();
        // Assigning a new ButtonClickedEvent discards any listeners set up in the prefab, so the
        // listener added next is the only click handler.
        btnBack.onClick = new Button.ButtonClickedEvent();
        btnBack.onClick.AddListener(OnBlackClick);

        bigBtn = m_trans.Find("Image/BigBtn").GetComponent<Button>();
        bigBtn.onClick = new Button.ButtonClickedEvent();
        // The large button shares OnBlackClick with btnBack, so both leave the gacha scene.
        bigBtn.onClick.AddListener(OnBlackClick);

        btnHelp = m_trans.Find("btnHelp").GetComponent<Button>();
        btnHelp.onClick = new Button.ButtonClickedEvent();
        btnHelp.onClick.AddListener(OnClickBtnHelp);

        titleText = m_trans.Find("Image/txtTitle").GetComponent<Text>();
        titleText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(491);

        arrorObj = m_trans.Find("arrorBtn").gameObject;
        leftArrorBtn = m_trans.Find("arrorBtn/leftBtn").GetComponent<Button>();
        leftArrorBtn.onClick = new Button.ButtonClickedEvent();
        leftArrorBtn.onClick.AddListener(OnLeftArrorBtnClick);
        rightArrorBtn = m_trans.Find("arrorBtn/rightBtn").GetComponent<Button>();
        rightArrorBtn.onClick = new Button.ButtonClickedEvent();
        rightArrorBtn.onClick.AddListener(OnRightArrorBtnClick);


        // The big arrow buttons reuse the small arrows' handlers, giving two hit areas for each
        // direction.
        leftArrorBtnBig = m_trans.Find("arrorBtn/BigBtnLeft").GetComponent<Button>();
        leftArrorBtnBig.onClick = new Button.ButtonClickedEvent();
        leftArrorBtnBig.onClick.AddListener(OnLeftArrorBtnClick);
        rightArrorBtnBig = m_trans.Find("arrorBtn/BigBtnRight").GetComponent<Button>();
        rightArrorBtnBig.onClick = new Button.ButtonClickedEvent();
        rightArrorBtnBig.onClick.AddListener(OnRightArrorBtnClick);



        objPlane = objModel.transform.Find("l_ck/l_ck_2").gameObject;
        objCloud = objModel.transform.Find("l_ck/l_ck_7").gameObject;
        objPlaneActivi = objModel.transform.Find("l_ck/l_ck_2 (1)").gameObject;
        objMonsterActivi = objModel.transform.Find("l_ck/chouka@stand (2)").gameObject;
        aniMonsterActivi = objMonsterActivi.GetComponent<Animator>();
        objMountainLeft = objModel.transform.Find("l_ck/l_ck_4").gameObject;
        objMountainRight = objModel.transform.Find("l_ck/l_ck_3").gameObject;
        objMountainLeftActivi = objModel.transform.Find("l_ck/l_ck_4 (1)").gameObject;
        objMountainRightActivi = objModel.transform.Find("l_ck/l_ck_3 (1)").gameObject;

        activitGachaInfoBtn = m_trans.Find("uilayoutDown/DownBtn").GetComponent<Button>();
        activitGachaInfoBtn.onClick = new Button.ButtonClickedEvent();
        activitGachaInfoBtn.onClick.AddListener(OnOpenFlyAnmiBtnClick);


        activitGachaInfoBtn2 = m_trans.Find("uilayoutDown/UpBtn").GetComponent<Button>();
        activitGachaInfoBtn2.onClick = new Button.ButtonClickedEvent();
        activitGachaInfoBtn2.onClick.AddListener(OnCloseFlyAnmiBtnClick);

        myAnmi = m_trans.Find("uilayoutDown/PreItem").GetComponent<PlayFlyAnim>();
        downObj = m_trans.Find("uilayoutDown").gameObject;

        leftDownImg = m_trans.Find("uilayoutDown/PreItem/Image (1)").GetComponent<Image>();
        timeText = m_trans.Find("uilayoutDown/PreItem/timeText").GetComponent<Text>();



        Image HelpImage = m_trans.Find("btnHelp").GetComponent<Image>();
       
        HelpImage.sprite = Utils.LoadSprite("ui_gacha_infoBtn");


        
    } 
	/// <summary>
	/// Lists the notification ids routed to HandleNoteFuction; a case added there has no effect
	/// unless its id is also listed here.
	/// </summary>
	protected override int[] GetNotificationInterests()
    {
        return new int[] { NotifyEvent.NOTIFY_GCAHA_WINDOW_CHANGE_VISIBLE, NotifyEvent.NOTIFY_GCAHA_WINDOW_GEM_GACHA, NotifyEvent.NOTIFY_GCAHA_WINDOW_GEM_GACHA10, NotifyEvent.NOTIFY_GCAHA_WINDOW_GET_BTN_STATE,NotifyEvent.NOTIFY_GCAHA_WINDOW_GET_BTN_STATE_TwO,
			NotifyEvent.NOTIFY_UI_INFO_GACHAONITS,NotifyEvent.NOTIFY_GCAHA_WINDOW_TEN_CHOUKA_INFO,NotifyEvent.NOTIFY_GCAHA_WINDOW_ONE_CHOUKA_INFO, NotifyEvent.NOTIFY_WINDOW_RECOVER_GAME,NotifyEvent.NOTIFY_GCHA_CHANGE_ACTIVITY_GACHA_TYPE,
        };
    }

    /// <summary>
    /// 检测鼠标点击时是否是点击到游戏物体
    /// </summary>
    private void CheckMouseClick()
    {
		// Without a main camera there is nothing to raycast from, so the click is ignored.
		if(Camera.main == null)
		{
			return;
		}
        Vector3 mousePosition = Input.mousePosition;
        RaycastHit ray;

        // Casts a ray from the click position and matches the name of the transform it hits: the
        // two regular lantern colliders start a single or ten-card gem draw, and the two activity
        // lantern colliders start the activity draws.
        if (Physics.Raycast(Camera.main.ScreenPointToRay(mousePosition),out ray))
        {
            if (ray.transform.name == "l_ck_UI_deng01_RA")
            {
                OnClickBtnGemGacha();
            }

            if (ray.transform.name == "l_ck_UI_deng01_RB")
            {
                OnClickBtnGemGacha10();
            }

            if (ray.transform.name == "l_ck_UI_deng02LA")
            {
                OnClickBtnActivityGacha1();
            }

            if (ray.transform.name == "l_ck_UI_deng02RA")
            {
                OnClickBtnActivityGacha10();
            }
        }
    }
     

    /// <summary>
    /// 普通消息-处理函数
    /// </summary>
    /// <param name="note"></param>
    protected override void HandleNoteFuction(INotification note)
    {
        // Dispatches window notifications; some start draws directly, others only store results
        // that StarDotPlayOver reads when its reveal timer fires.
        base.HandleNoteFuction(note);
        switch (note.Type)
        {
            // Both a game recovery and a pool-type change re-broadcast the current pool id so its
            // countdown display is refreshed.
            case NotifyEvent.NOTIFY_WINDOW_RECOVER_GAME:
            case NotifyEvent.NOTIFY_GCHA_CHANGE_ACTIVITY_GACHA_TYPE:
                FacadeManager.Instance.SendNotification(NotifyEvent.NOTIFY_UPDATE_GACHA_TIME, gachaActiviId);
                break;
            // The body must be a bool; the cast throws otherwise.
            case NotifyEvent.NOTIFY_GCAHA_WINDOW_CHANGE_VISIBLE:
                objPanel.SetActive((bool)note.Body);
                btnHelp.gameObject.SetActive((bool)note.Body);
                break;
            case NotifyEvent.NOTIFY_GCAHA_WINDOW_GEM_GACHA:
                OnClickBtnGemGacha();
                break;
            case NotifyEvent.NOTIFY_GCAHA_WINDOW_GEM_GACHA10:
                OnClickBtnGemGacha10();
                break;
            case NotifyEvent.NOTIFY_GCAHA_WINDOW_GET_BTN_STATE:
                // Server cost update: the new cost list replaces the old one and the prices are
                // redrawn.
                if (note.Body != null)
                {
                    UpdateGachaResultStatus(note.Body as System.Collections.Generic.List<CommonItemData>);
                }
                break;
            case NotifyEvent.NOTIFY_GCAHA_WINDOW_TEN_CHOUKA_INFO:
                tenCardInfo = note.Body as List<CardInfoParse>;
                break;
            case NotifyEvent.NOTIFY_GCAHA_WINDOW_ONE_CHOUKA_INFO:
                cardInfo = note.Body as CardInfoParse;
                // The single result arriving retires the guide tag placed on bigBtn by
                // AddGuideSoleTag; if that component is missing, GetComponent returns null and
                // this line throws.
                GuideMonitorRemoveSoleTag.Remove(bigBtn.gameObject.GetComponent<UIGuideSoleTag>().sole_tag_id);
                break;
            case NotifyEvent.NOTIFY_GCAHA_WINDOW_GET_BTN_STATE_TwO:
                // True means the resource bar should come back, shown after a 0.3 second delay
                // through timer1; false restages the draw with the last m_gachaType.
                isOpenBar = (bool)note.Body;
                //隐藏界面
                if (isOpenBar == true)
                {
                    timer1 = TimeManager.Instance.CreatTimer(0.3f, () => {
                        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowResourceBar), UIWindowResourceBar.WindowType.GachaWindow);
                    });
                }
                else
                {
                    SetDrawLineBefore(m_gachaType);
                }
                
                break;
            case NotifyEvent.NOTIFY_UI_INFO_GACHAONITS:
                gachaType = (int)note.Body;
                break;
        }
    }
    /// <summary>
    /// Rand type id of the draw currently staged, copied from the argument of SetDrawLineBefore.
    /// </summary>
    int type;

    //设置抽卡之前 设置画面
    void SetDrawLineBefore(int _type)
    {
        // Ids 1 to 4 use the regular scene layout and any other id uses the activity layout; e.g.
        // type 3 shows objPlane and monsterObj, while type 12 shows objPlaneActivi and
        // objMonsterActivi.
        type = _type;
        if (_type == 1 || _type == 2 || _type == 3 || _type == 4)
        {
            objPlane.SetActive(true);
            objPlaneActivi.SetActive(false);
            objMonsterActivi.SetActive(false);
            monsterObj.SetActive(true);
            objMountainLeft.SetActive(true);
            objMountainRight.SetActive(true);
            objMountainLeftActivi.SetActive(false);
            objMountainRightActivi.SetActive(false);
            aniMonster.SetBool("playing", true);
        }
        else
        {
            objPlane.SetActive(false);
            objPlaneActivi.SetActive(true);
            objMonsterActivi.SetActive(true);
            monsterObj.SetActive(false);
            objMountainLeft.SetActive(false);
            objMountainRight.SetActive(false);
            objMountainLeftActivi.SetActive(true);
            objMountainRightActivi.SetActive(true);
            aniMonsterActivi.SetBool("playing", true);
        }

        // All idle UI, both lantern sets and the platform are hidden so only the draw staging
        // remains visible until the result returns.
        peopleObj.SetActive(false);
        objPanel.SetActive(false);
        arrorObj.SetActive(false);
        btnHelp.gameObject.SetActive(false);
        dengObj.SetActive(false);
        downObj.SetActive(false);
        dengActiviObj.SetActive(false); 
        platGame.SetActive(false);
        // Sends the draw request with StarDotPlayOver as the callback that receives the success
        // flag.
        SendGachaPrice(type,StarDotPlayOver);        
    }


    /// <summary>
    /// Unity start-up: the resource bar opens after 0.3 seconds through timer2, and the cloud layer
    /// is shown only when Shader.globalMaximumLOD is above 50.
    /// </summary>
    void Start()
    {
        timer2 = TimeManager.Instance.CreatTimer(0.3f, () =>{
            Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowResourceBar), UIWindowResourceBar.WindowType.GachaWindow);
        });


        //云物体高画和低画
        if (Shader.globalMaximumLOD <= 50)
        {
            objCloud.SetActive(false);
        }
        else
        {
            objCloud.SetActive(true);
        }
        
    }

    /// <summary>
    /// userData must be a GachaPeice or the cast throws; UpdatePageInfo runs before
    /// SetCmeraPosition because it assigns m_data, whose _idList SetCmeraPosition reads.
    /// </summary>
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);


        gachaPrice = (GachaPeice)userData;

        // The selected pool id is read before UpdatePageInfo because the price rendering looks up
        // the pool row by this id.
        gachaActiviId = SimpleSingleton<PlayerInfoManager>.Instance.GachaTypeId;


        UpdatePageInfo(gachaPrice);
        SetCmeraPosition();
        AddGuideSoleTag();
        FacadeManager.Instance.SendNotification(NotifyEvent.NOTIFY_UPDATE_GACHA_TIME, gachaActiviId);


        // Releases cached assets after the window is set up.
        Singleton<AssetResourcesMgr>.Instance.ClearUnloadCache();
    }


    //设置摄像机的初始位置
    void SetCmeraPosition()
    {
        // Returns the scene to its idle state: it restores the pool list and layout, clears stored
        // draw results, puts the camera rig back at its start pose with the animator off, and
        // hides both draw effects.
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_0");

        peopleObj.SetActive(true);


        gachaActiviId = SimpleSingleton<PlayerInfoManager>.Instance.GachaTypeId;


        // Pool ids come from the shown data; SetButtonStateShow replaces the list with a list
        // holding only 1 when it is null or has one entry.
        gachaActiviIdList = m_data._idList;
        SetButtonStateShow();
        aniMonster.SetBool("playing", true);
        cardInfo = null;
        tenCardInfo = null;
        ani.enabled = false;
        Transform tr = ani.transform;
        // Fixed start pose of the camera rig, needed because the reveal animation moves it and it
        // is not moved back otherwise.
        tr.position = new Vector3(-0.03f, 4.52f, -21.78f);
        tr.eulerAngles = new Vector3(-3, 0, 0);
        if (mainCamera != null)
        {
            // Field of view 45 here against 65 during the reveal, both passed through
            // Utils.GetBattleAdapterViewDivide.
            mainCamera.fieldOfView = Utils.GetBattleAdapterViewDivide(45);
        }

        fbxDrawEndObj.SetActive(false);
        fbxObjFaZhen.SetActive(false);
        objPanel.SetActive(true);
        btnHelp.gameObject.SetActive(true);
        peopleBodyAni.enabled = false;
        peoplePiaodai.enabled = false;

        // Destroys the tracked objects and then empties the list, so the next reset does not
        // destroy them again.
        for(int i = 0; i < loadPrefab.Count; i++)
        {
            GameObject.Destroy(loadPrefab[i]);
        }
        loadPrefab.Clear();
    }

    /// <summary>
    /// Closing the window also loads the main city scene.
    /// </summary>
    protected override void CloseWindow()
    {
		base.CloseWindow();
        Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);
    }

    /// <summary>
    /// Besides hiding, closes the resource bar, hides both monsters and cancels each pending timer
    /// so none of their callbacks run against the hidden window.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowResourceBar));
        objMonsterActivi.SetActive(false);
        monsterObj.SetActive(false);
        if (timer1 != null)
        {
            TimeManager.Instance.DeleteTimer(timer1);
        }
        if(timer2 != null)
        {
            TimeManager.Instance.DeleteTimer(timer2);
        }
        if (timer4 != null)
        {
            TimeManager.Instance.DeleteTimer(timer4);
        }
        if (timer5 != null)
        {
            TimeManager.Instance.DeleteTimer(timer5);
        }
    }

    /// <summary>
    /// Single draw from the regular lantern: parses the single-draw type, sends the request with no
    /// callback, and on success clears the first-gem flag and stages the draw, which sends the
    /// request again with StarDotPlayOver as callback.
    /// </summary>
    protected void OnClickBtnGemGacha()
    {
        m_gachaType = int.Parse(strGachaPriceId[0]);
        // int.Parse throws if strGachaPriceId[0] is not numeric, and myTr must already be set.
        bool isSuccess = GachaServerMessage.Gacha(m_gachaType, null, myTr.id);

        if (isSuccess == true)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_2");
            //第一次抽卡ID ,修改为已抽卡
            if (m_data.isFirstGem)
            {
                SimpleSingleton<PlayerInfoManager>.Instance.IsFirstGem = false;
                m_data.isFirstGem = false;
            }
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowResourceBar));
            // The resource bar is closed before staging so it does not overlap the draw animation.
            SetDrawLineBefore(m_gachaType);
            
        }
        else
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_button_deny");
        }
    }

    /// <summary>
    /// Ten-card draw from the regular lantern; it uses the second rand type (index 1) and otherwise
    /// follows the single-draw flow without the first-gem handling.
    /// </summary>
    protected void OnClickBtnGemGacha10()
    {
        m_gachaType = int.Parse(strGachaPriceId[1]);

        bool isSuccess = GachaServerMessage.Gacha(m_gachaType, null, myTr.id);

        if (isSuccess == true)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_2");
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowResourceBar));
            SetDrawLineBefore(m_gachaType);
        }
        else
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_button_deny");
        }
    }
    /// <summary>
    /// Activity single draw; the same sequence as the gem single draw but without the first-gem
    /// flag, relying on strGachaPriceId already holding the activity pool's types.
    /// </summary>
    protected void OnClickBtnActivityGacha1()
    {
        m_gachaType = int.Parse(strGachaPriceId[0]);
        bool isSuccess = GachaServerMessage.Gacha(m_gachaType, null, myTr.id);

        if (isSuccess == true)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_2");
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowResourceBar));
            SetDrawLineBefore(m_gachaType);
        }
        else
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_button_deny");
        }
    }
    protected void OnClickBtnActivityGacha10()
    {
        m_gachaType = int.Parse(strGachaPriceId[1]);

        bool isSuccess = GachaServerMessage.Gacha(m_gachaType, null, myTr.id);

        if (isSuccess == true)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_2");
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowResourceBar));
            SetDrawLineBefore(m_gachaType);
        }
        else
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_button_deny");
        }
    }



    /// <summary>
    /// Moves to the previous pool and wraps around; e.g. with ids [1, 5, 7] and _index 0, _index
    /// becomes -1 and then 2, selecting 7.
    /// </summary>
    private void OnLeftArrorBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_0");
        dengActiviObj.SetActive(false);
        dengObj.SetActive(false);
        _index--;

        // Wrap to the last entry when stepping before the first.
        if (_index < 0)
            _index = gachaActiviIdList.Count - 1;

        gachaActiviId = gachaActiviIdList[_index];

        SetButtonStateShow();

        FacadeManager.Instance.SendNotification(NotifyEvent.NOTIFY_UPDATE_GACHA_TIME, gachaActiviId);
    }
    /// <summary>
    /// Moves to the next pool; with ids [1, 5, 7] and _index 2, _index becomes 3, which is past the
    /// end, so it wraps to 0 and selects 1.
    /// </summary>
    private void OnRightArrorBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_0");

        dengActiviObj.SetActive(false);
        dengObj.SetActive(false);

        _index++;

        if (_index > gachaActiviIdList.Count - 1)
            _index = 0;

        gachaActiviId = gachaActiviIdList[_index];

        SetButtonStateShow();
        FacadeManager.Instance.SendNotification(NotifyEvent.NOTIFY_UPDATE_GACHA_TIME, gachaActiviId);
    }

    /// <summary>
    /// Position of gachaActiviId inside gachaActiviIdList, recomputed by SetButtonStateShow.
    /// </summary>
    int _index = 0;
    int gachaActiviId = 0;//活动抽卡ID
    /// <summary>
    /// Ids of the selectable pools; the arrows cycle through them.
    /// </summary>
    List<int> gachaActiviIdList;

    /// <summary>
    /// Applies the selected pool id: it normalises the id and list, stores the id in player info,
    /// finds its index, then switches the scene layout, the title and the draw types to that pool.
    /// </summary>
    void SetButtonStateShow()
    {
        // An id of 0 is treated as pool 1, the regular pool.
        if (gachaActiviId == 0)
        {
            gachaActiviId = 1;
        }
        // A missing or one-entry list is replaced by a list holding only 1 and the arrows are
        // hidden; if the single entry was a different id, that id is dropped from the list.
        if (gachaActiviIdList == null || gachaActiviIdList.Count == 1)
        {
            arrorObj.SetActive(false);
            gachaActiviIdList = new List<int>();
            gachaActiviIdList.Add(1);
        }


        // Stored so the help button and a later DoOnShow use the same pool.
        SimpleSingleton<PlayerInfoManager>.Instance.GachaTypeId = gachaActiviId;

        // Linear search for the selected id; if it is not in the list, _index keeps its previous
        // value.
        if (gachaActiviIdList != null && gachaActiviIdList.Count > 0)
        {
            for (int i = 0; i < gachaActiviIdList.Count; i++)
            {
                if (gachaActiviIdList[i] == gachaActiviId)
                    _index = i;
            }
        }


        // Pool 1 shows the regular layout and no bottom panel; every other id shows the activity
        // layout.
        if (gachaActiviId == 1)//抽卡
        {
            arrorObj.SetActive(true);

            dengActiviObj.SetActive(false);
            dengObj.SetActive(true);
            objPlaneActivi.SetActive(false);
            objPlane.SetActive(true);
            objMonsterActivi.SetActive(false);
            monsterObj.SetActive(true);
            objMountainLeft.SetActive(true);
            objMountainRight.SetActive(true);
            objMountainLeftActivi.SetActive(false);
            objMountainRightActivi.SetActive(false);


            downObj.SetActive(false);

            // Pool 1 plays the info panel's hide animation, while activity pools call
            // OnCloseFlyAnmiBtnClick and play its show animation.
            OnOpenFlyAnmiBtnClick();


            myTr = (fb.SCHeroGetActiveTR)LocalDataManager.getInstance().GetDataById(gachaActiviId, typeof(fb.SCHeroGetActiveTR));

            // The static tr is refreshed only on this branch, so after switching to an activity
            // pool it still holds the pool 1 row.
            tr = (fb.SCHeroGetActiveTR)LocalDataManager.getInstance().GetDataById(gachaActiviId, typeof(fb.SCHeroGetActiveTR));
            titleText.text = SLanguageMulityMgr.Instance.GetLanguageChValBykey(myTr.activity_title);


            // Later draw handlers read index 0 and index 1 of this array, so rand_type needs at
            // least one '#'.
            strGachaPriceId = myTr.rand_type.Split(new char[1] { '#' });

            // Arrows stay hidden when pool 1 is the only choice.
            if (gachaActiviIdList.Count == 1)
                arrorObj.SetActive(false);
        }
        else
        {

            // The activity branch always shows the arrows, even if the list has one entry.
            arrorObj.SetActive(true);

            dengActiviObj.SetActive(true);
            dengObj.SetActive(false);

            objPlaneActivi.SetActive(true);
            objPlane.SetActive(false);
            objMonsterActivi.SetActive(true);
            monsterObj.SetActive(false);
            objMountainLeft.SetActive(false);
            objMountainRight.SetActive(false);
            objMountainLeftActivi.SetActive(true);
            objMountainRightActivi.SetActive(true);


            downObj.SetActive(true);

            // Activity pools show the bottom info panel with their image and end time.
            OnCloseFlyAnmiBtnClick();


            myTr = (fb.SCHeroGetActiveTR)LocalDataManager.getInstance().GetDataById(gachaActiviId, typeof(fb.SCHeroGetActiveTR));
            leftDownImg.sprite = Utils.LoadSprite(myTr.active_pic_2);
            titleText.text = SLanguageMulityMgr.Instance.GetLanguageChValBykey(myTr.activity_title);



            strGachaPriceId = myTr.rand_type.Split(new char[1] { '#' });

            // end_time is converted to a string and then parsed back to int before
            // Utils.GetStartDateTime formats it; the prefix text comes from language key 50231.
            timeText.text = string.Format("{0}：{1}", SLanguageChMgr.Instance.GetLanguageChValBykey(50231), Utils.GetStartDateTime(int.Parse(myTr.end_time.ToString())));
        }

    }


    //点击返回按钮
    void OnReturnBtnClick()
    {
        // Used when a draw fails: it re-requests the resource bar through a notification this
        // window also handles, resets the idle scene and shows the platform again.
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
		FacadeManager.Instance.SendNotification(NotifyEvent.NOTIFY_GCAHA_WINDOW_GET_BTN_STATE_TwO, true);
        SetCmeraPosition();
        platGame.SetActive(true);
    }

    //点击返回按钮
    void OnBlackClick()
    {

        // Marks the gacha scene as closed in player info and then loads the main city scene.
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");
        SimpleSingleton<PlayerInfoManager>.Instance.SetGachaOpenState(false);

        Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading);

    }

    /// <summary>
    /// The help window receives the selected pool id so it can show that pool's help.
    /// </summary>
    protected void OnClickBtnHelp()
    {
        FacadeManager.Instance.SendNotification(NotifyEvent.NOTIFY_UI_WINDOW_HELP, SimpleSingleton<PlayerInfoManager>.Instance.GachaTypeId);
    }

    /// <summary>
    /// The two info buttons toggle each other: this one hides itself, shows the up button and plays
    /// the panel's hide animation.
    /// </summary>
    void OnOpenFlyAnmiBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        activitGachaInfoBtn.gameObject.SetActive(false);
        activitGachaInfoBtn2.gameObject.SetActive(true);
        myAnmi.PlayHideAnim();
    }


    /// <summary>
    /// The counterpart of OnOpenFlyAnmiBtnClick: it shows the down button, hides the up button and
    /// plays the panel's show animation.
    /// </summary>
    void OnCloseFlyAnmiBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        activitGachaInfoBtn.gameObject.SetActive(true);
        activitGachaInfoBtn2.gameObject.SetActive(false);
        myAnmi.PlayAnim(true);
    }


    /// <summary>
    /// m_data must already be set by DoOnShow; the cost list is replaced in place and then redrawn.
    /// </summary>
    protected void UpdateGachaResultStatus(List<CommonItemData> _item_datas)
    {
        m_data.costItem.Clear();
        m_data.costItem.AddRange(_item_datas);
        UpdatePageInfo(m_data);
    }


    /// <summary>
    /// Draws the cost icon and price on the regular and activity lanterns and picks which label
    /// plane is shown on each; entry 0 feeds the single-draw lanterns and every later entry feeds
    /// the ten-draw lanterns.
    /// </summary>
    protected void UpdatePageInfo(GachaPeice _data)
    {
        m_data = _data;
        UnityEngine.Color color1 = new Color(253f / 255f, 50f / 255f, 17f / 255f);//红色
        UnityEngine.Color color2 = new Color(1, 1, 1);//White
        UnityEngine.Color color3 = new Color(0, 0, 0);//black
        // Fewer than two cost entries logs an error and skips drawing, but m_data has already been
        // replaced.
        if (m_data.costItem == null || m_data.costItem.Count < 2)
        {
            Debuger.LogError("uiwindowgacha updatepageinfo costitem count < 2");
            return;
        }

        for (int i = 0; i < m_data.costItem.Count; i++)
        {
            string icon = m_data.costItem[i].icon;
            int num = m_data.costItem[i].num;
            // The player's owned count of the cost item, compared with the price below to choose
            // the text colour.
            int itemNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(m_data.costItem[i].itemid);

            // The pool row is looked up again on each loop pass by gachaActiviId; rand_type must
            // split into at least two parts, and a non-numeric part leaves its type as 0 because
            // TryParse fails.
            fb.SCHeroGetActiveTR activeInfo = (fb.SCHeroGetActiveTR)LocalDataManager.getInstance().GetDataById(gachaActiviId, typeof(fb.SCHeroGetActiveTR));
            int randTypeOne = 0;
            int randTypeTen = 0;
            string[] randTypes = activeInfo.rand_type.Split(new char[1] { '#' });
            int.TryParse(randTypes[0], out randTypeOne);
            int.TryParse(randTypes[1], out randTypeTen);

            // Single-draw lanterns: the regular RA and the activity LA share the icon and price,
            // and all five label planes start hidden.
            if (i == 0)
            {
                dengObj.transform.Find("l_ck_UI_deng01_RA/L_ck_fu/priceObj/obj").GetComponent<SpriteRenderer>().sprite = Utils.LoadSprite(icon);


                dengActiviObj.transform.Find("l_ck_UI_deng02LA/L_ck_@fu/priceObj/obj").GetComponent<SpriteRenderer>().sprite = Utils.LoadSprite(icon);

                TextMeshPro priceText = dengObj.transform.Find("l_ck_UI_deng01_RA/L_ck_fu/priceObj/obj/Text").GetComponent<TextMeshPro>();
                TextMeshPro priceText2 = dengActiviObj.transform.Find("l_ck_UI_deng02LA/L_ck_@fu/priceObj/obj/Text").GetComponent<TextMeshPro>();
  
                GameObject plane004 = dengActiviObj.transform.Find("l_ck_UI_deng02LA/L_ck_@fu/Plane004").gameObject;
                plane004.SetActive(false);
                GameObject story = dengActiviObj.transform.Find("l_ck_UI_deng02LA/L_ck_@fu/Plane004_story").gameObject;
                story.SetActive(false);
				
                GameObject yaojing = dengActiviObj.transform.Find("l_ck_UI_deng02LA/L_ck_@fu/Plane004_yaojing").gameObject;
                yaojing.SetActive(false);

                GameObject img4 = dengObj.transform.Find("l_ck_UI_deng01_RA/L_ck_fu/Plane004").gameObject;
                img4.SetActive(false);

				//异世渣
				GameObject yishizha = dengActiviObj.transform.Find("l_ck_UI_deng02LA/L_ck_@fu/Plane004_yishizha").gameObject;
				yishizha.SetActive(false);


				// The label plane is chosen by the single rand type's sub_type: 1 shows img4 on
				// the regular lantern, and 3, 4, 5 and 6 show the story, Plane004, yaojing and
				// yishizha planes on the activity lantern; any other value leaves all of them
				// hidden.
				fb.SCHeroRandTypeTR itemInfo = (fb.SCHeroRandTypeTR)LocalDataManager.getInstance().GetDataById(randTypeOne, typeof(fb.SCHeroRandTypeTR));
				if (itemInfo != null)
				{
					if (itemInfo.sub_type == 1)
					{
						img4.SetActive(true);
						setdenglongWord(img4);
					} 
					else if (itemInfo.sub_type == 3)
					{
						story.SetActive(true);
						setdenglongWord(story);
					}
					else if (itemInfo.sub_type == 4)
					{
						plane004.SetActive(true);
						setdenglongWord(plane004);
					}
					else if (itemInfo.sub_type == 5)
					{
						yaojing.SetActive(true);
						setdenglongWord(yaojing);
					}
					else if (itemInfo.sub_type == 6)
					{
						yishizha.SetActive(true);
						setdenglongWord(yishizha);
					}
				}
				else
				{
					// With no rand type row, the activity story plane is shown, but the language
					// material swap is applied to img4, which stays hidden.
					story.SetActive(true);
					plane004.SetActive(false);
					yaojing.SetActive(false);

                    setdenglongWord(img4);
				}

                // The price turns red when it exceeds the owned count; e.g. a price of 300 with
                // 250 owned shows red, and a price of 250 with 300 owned shows white.
                priceText.text = string.Format("{0}", num);
                priceText2.text = string.Format("{0}", num);
                priceText.color = (num > itemNum ? color1 : color2);
                priceText2.color = (num > itemNum ? color1 : color2);
            }
            else
            {
                // Ten-draw lanterns: the regular RB and the activity RA; with more than two cost
                // entries, each later entry overwrites this display.
                dengObj.transform.Find("l_ck_UI_deng01_RB/L_ck_fu/priceObj/obj").GetComponent<SpriteRenderer>().sprite = Utils.LoadSprite(icon);
                dengActiviObj.transform.Find("l_ck_UI_deng02RA/L_ck_@fu/priceObj/obj").GetComponent<SpriteRenderer>().sprite = Utils.LoadSprite(icon);
                TextMeshPro priceText = dengObj.transform.Find("l_ck_UI_deng01_RB/L_ck_fu/priceObj/obj/Text").GetComponent<TextMeshPro>();
                TextMeshPro priceText2 = dengActiviObj.transform.Find("l_ck_UI_deng02RA/L_ck_@fu/priceObj/obj/Text").GetComponent<TextMeshPro>();

                GameObject planeImg = dengActiviObj.transform.Find("l_ck_UI_deng02RA/L_ck_@fu/Plane004").gameObject;
                planeImg.SetActive(false);
                GameObject story = dengActiviObj.transform.Find("l_ck_UI_deng02RA/L_ck_@fu/Plane004_story").gameObject;
                story.SetActive(false);
				
                GameObject yaojing = dengActiviObj.transform.Find("l_ck_UI_deng02RA/L_ck_@fu/Plane004_yaojing").gameObject;
                yaojing.SetActive(false);

                GameObject img4 = dengObj.transform.Find("l_ck_UI_deng01_RB/L_ck_fu/Plane004").gameObject;
                img4.SetActive(false);
				
				//异世渣
				GameObject yishizha = dengActiviObj.transform.Find("l_ck_UI_deng02RA/L_ck_@fu/Plane004_yishizha").gameObject;
				yishizha.SetActive(false);


				// Same sub_type mapping as the single side, using the ten-draw rand type.
				fb.SCHeroRandTypeTR itemInfo2 = (fb.SCHeroRandTypeTR)LocalDataManager.getInstance().GetDataById(randTypeTen, typeof(fb.SCHeroRandTypeTR));
				if (itemInfo2 != null)
				{
					if (itemInfo2.sub_type == 1)
					{
						img4.SetActive(true);
						setdenglongWord(img4);
					}
					else if (itemInfo2.sub_type == 3)
					{
						story.SetActive(true);
						setdenglongWord(story);
					}
					else if (itemInfo2.sub_type == 4)
					{
						planeImg.SetActive(true);
						setdenglongWord(planeImg);
					}
					else if (itemInfo2.sub_type == 5)
					{
						yaojing.SetActive(true);
						setdenglongWord(yaojing);
					}
					else if (itemInfo2.sub_type == 6)
					{
						yishizha.SetActive(true);
						setdenglongWord(yishizha);
					}
				}
				else
				{
					story.SetActive(true);
					planeImg.SetActive(false);
					yaojing.SetActive(false);

					// On this side the fallback swaps the material of the story plane it shows.
					setdenglongWord(story);
				}

                priceText.text = string.Format("{0}", num);
                priceText2.text = string.Format("{0}", num);
                priceText.color = (num > itemNum ? color1 : color2);
                priceText2.color = (num > itemNum ? color1 : color2);
            }

        }
		// For FTUE data, asks the story manager to check the current story with trigger value 6.
		if (_data.isFTUE)
		{
			var param = new IntStoryParam();
			param.storyId = SimpleSingleton<StoryManager>.Instance.StoryID;
			param.trigger_pars = 6;
			SimpleSingleton<StoryManager>.Instance.CheckStoryRun(param);
		}
    }

    /// <summary>
    /// Swaps a label plane's material for the variant matching the saved language; it returns early
    /// when the object has no SkinnedMeshRenderer, no materials, or no matching resource.
    /// </summary>
    void setdenglongWord(GameObject game)
    {
        if (game.GetComponent<SkinnedMeshRenderer>() == null)
        {
            return;
        }
        Material[] mats = game.GetComponent<SkinnedMeshRenderer>().materials;

        if (mats == null || mats.Length < 1)
        {
            return;
        }
        // Unity names instanced materials with a "(Instance)" suffix; replacing it with a space
        // and trimming gives the asset name, e.g. "abc_def (Instance)" becomes "abc_def".
        String oldMatName = mats[0].name;

        oldMatName = oldMatName.Replace("(Instance)", " ").TrimEnd();
        String matPath = null;
        Material newMat = null;

        // Enum.Parse throws unless the stored "Language" preference is a LanguageType name; each
        // language adds a numbered suffix, e.g. EN turns "abc_def" into
        // "Effect/Material/abc-def-3".
        LanguageType languageType = (LanguageType)Enum.Parse(typeof(LanguageType), UnityEngine.PlayerPrefs.GetString("Language"));
        switch (languageType)
        {
            case LanguageType.zh_CH:
                matPath = string.Format("{0}/{1}-0", "Effect/Material", oldMatName.Replace('_', '-').Trim());
                break;
            case LanguageType.zh_HK:
                matPath = string.Format("{0}/{1}-1", "Effect/Material", oldMatName.Replace('_', '-').Trim());
                break;
            case LanguageType.EN:
                matPath = string.Format("{0}/{1}-3", "Effect/Material", oldMatName.Replace('_', '-').Trim());
                break;
            case LanguageType.Fr:
                matPath = string.Format("{0}/{1}-2", "Effect/Material", oldMatName.Replace('_', '-').Trim());
                break;
        }
        // Languages not listed in the switch leave matPath null.
        newMat = Resources.Load<Material>(matPath);
        if (newMat == null)
        {
            return;
        }
        mats = new Material[] { newMat };
        game.GetComponent<SkinnedMeshRenderer>().materials = mats;
    }

    /// <summary>
    /// On each left-button press, CheckMouseClick is passed to Utils.IsTouchOnUI.
    /// </summary>
    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Raycasting lanterns is the only way the shown code reacts to scene clicks.
            Utils.IsTouchOnUI(CheckMouseClick);
        }

    }
    /// <summary>
    /// Timer handles deleted in Hide: timer1 shows the resource bar, timer2 is the start-up bar
    /// timer, timer4 stops the camera animator and timer5 dispatches the draw result.
    /// </summary>
    TimeManager.BaseTimer timer1, timer2, timer4, timer5;
	bool isOpenBar = false;

    //抽卡演出完成 
    private void StarDotPlayOver(bool _success)
    {
        // Draw callback: on failure the idle scene is restored; on success it plays the reveal and
        // then dispatches the stored result after 6.7 seconds.
        if (_success == false)
        {
            OnReturnBtnClick();
            return;
        }

        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_3");
        if (mainCamera != null)
        {
            mainCamera.fieldOfView = Utils.GetBattleAdapterViewDivide(65);
        }
        fbxObjFaZhen.SetActive(false);

        platGame.SetActive(true);
        GameObject uiObj = GameObject.FindGameObjectWithTag("UICamera");

        peopleObj.SetActive(true);
		// Only the monster that SetDrawLineBefore left active gets the trigger; the active check
		// skips the hidden one.
		if (aniMonster != null && aniMonster.gameObject.activeInHierarchy == true)
		{
			aniMonster.SetTrigger("chouka");
		}
		if (aniMonsterActivi != null && aniMonsterActivi.gameObject.activeInHierarchy == true)
		{
			aniMonsterActivi.SetTrigger("chouka");
		}
        aniPeople.SetTrigger("P2");
        peopleBodyAni.enabled = true;
        peoplePiaodai.enabled = true;
        aniPeople.SetBool("fly", true);
		fbxDrawEndObj.SetActive(true);
        // Passing true includes inactive children, so each effect under the end object is started.
        Xft.XffectComponent[] xfc = fbxDrawEndObj.GetComponentsInChildren<Xft.XffectComponent>(true);
        if (xfc != null && xfc.Length > 0)
        {
            for (int i = 0; i < xfc.Length; i++)
            {
                xfc[i].Active();
            }          
        }
        // The camera clip restarts from time 0 and the animator is switched off after 2.35
        // seconds, leaving the rig where the clip left it until SetCmeraPosition resets it.
        ani.enabled = true;
        ani.Play("MainCamera_P2", 0, 0);
        timer4 = TimeManager.Instance.CreatTimer(2.35f, delegate
        {
            ani.enabled = false;
        });

        // 6.7 seconds gives the reveal time to play; cardInfo and tenCardInfo are read when the
        // timer fires, not when the draw starts, so results that arrive during the reveal are
        // still used.
        timer5 = TimeManager.Instance.CreatTimer(6.7f, delegate
        {
            // A single result is passed on by notification while this window stays open.
            if (cardInfo != null)
            {
                FacadeManager.Instance.SendNotification(NotifyEvent.NOTIFY_UI_GACHA_WINDOW_BACK_BODY_BEGIN, cardInfo);
            }
            // A ten-card result closes this window and opens the ten-result flow starting at card
            // 0, with the same list used for both the shown and the skip-animation data.
            if (tenCardInfo != null)
            {
                Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowGacha));
                GachaTenData data = new GachaTenData();
                data.isJumpAnmi = false;
                data.index = 0;
                data.myListData = tenCardInfo;
                data.myJumpListData = tenCardInfo;

                SimpleSingleton<PlayerInfoManager>.Instance.MyCardInfoData = data;
                FacadeManager.Instance.SendNotification(NotifyEvent.NOTIFY_WINDOW_GET_GACHA_TEN_RESULT, data);
            }
			else
			{
                // With no ten-card result the idle scene is reset, which also clears cardInfo.
                SetCmeraPosition();
			}
            // Invoke looks the method up by name, so renaming ReSetAni silently stops the reset.
            Invoke("ReSetAni", 1);
        });
    }
	/// <summary>
	/// One second after the result, returns the active monster's "playing" flag and the character's
	/// "fly" flag to false.
	/// </summary>
	void ReSetAni()
	{
		if (aniMonsterActivi != null && aniMonsterActivi.gameObject.activeInHierarchy == true)
		{
			aniMonsterActivi.SetBool("playing", false);
		}
		if (aniMonster != null && aniMonster.gameObject.activeInHierarchy == true)
		{
			aniMonster.SetBool("playing", false);
		}
        aniPeople.SetBool("fly", false);
    }

    /// <summary>
    /// myTr must be set, because its id goes with the request; a refused request is only logged, so
    /// the callback gives no failure path in that case.
    /// </summary>
    void SendGachaPrice(int _type, Action<bool> getCallBack)
    {
        bool isSuccess = GachaServerMessage.Gacha(_type, getCallBack, myTr.id);

        if (isSuccess == false)
        {
            Debuger.Log(_type + "error", string.Empty);
        }

    }

    /// <summary>
    /// Registers guide targets: bigBtn under the id UIWindowGacha_btnBack and each child of the
    /// regular lantern group under its own id.
    /// </summary>
    void AddGuideSoleTag() {
        UIGuideSoleTag component_1 = bigBtn.transform.GetOrAddComponent<UIGuideSoleTag>();
        component_1.sole_tag_id = "UIWindowGacha_btnBack";
        component_1.isExecuteFinish = true;
        GuideMonitorAddSoleTag.Add(component_1);
        int dengTransCount = dengObj.transform.childCount;
        string soleTag = string.Empty;
        // soleTag is declared outside the loop, so a child whose name matches neither case gets
        // the previous child's tag, or string.Empty if no child has matched yet.
        for (int _index = 0; _index < dengTransCount; _index++) {
            Transform trans = dengObj.transform.GetChild(_index);
            switch (trans.name) {
                case "l_ck_UI_deng01_RA":
                    soleTag = "UIWindowGacha_gem_one";
                    break;
                case "l_ck_UI_deng01_RB":
                    soleTag = "UIWindowGacha_gem_ten";
                    break;
                default:
                    break;
            }
            // GetOrAddComponent reuses an existing tag component, so repeated DoOnShow calls
            // update the tags rather than stacking them.
            ModelGuideSoleTag component_2 = trans.transform.GetOrAddComponent<ModelGuideSoleTag>();
            component_2.isExecuteFinish = true;
            component_2.sole_tag_id = soleTag;
            GuideMonitorAddSoleTag.Add(component_2);
        }
    }
}
