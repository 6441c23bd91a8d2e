/*
 * Plays the reveal of a newly obtained hero card and reports back when the player closes it.
 * Show(id, callback) rebuilds the widget references, sends SET_DANMU_STATUS false, reads the hero
 * record into a PageData and starts the animation chain. Each stage starts from the previous
 * stage's completion callback: the card back spins in, then a glow, a timed delay, a dissolve and
 * a bounce of the front card. The close button appears only at the end, and closing hides the
 * window, runs the callback and sends the status back as true.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UIWindowGetNewHero : MonoBehaviour
{
    int id;
    /// <summary>
    /// Runs once when the window is closed; it may be null.
    /// </summary>
    System.Action callback;
    
    Button btnClose;
    GameObject objCard;
    Image imgHeroScore;
    Image imgHeroPic;
    Image imgHeroPos;
    Image imgHeroBg;
    Text txtHeroName;
    Image cardBack;
    RectTransform transCardBack;
    GameObject objFreshLight;
    GameObject objFreshLight1;
    GameObject objLight3;
 
    /// <summary>
    /// material and materialGray are read from the card back and the hero picture in Initial, and
    /// Show swaps them back in.
    /// </summary>
    Material material;
    Material materialGray;
    Transform transCardDetailInfo;
    Text txtAchieveTips;

    public struct PageData
    {
        public string strHeroScore;
        public string strHeroFrame;
        public string strHeroPos;
        public string strHeroName;
        public bool isShowNameBg;
        public string strHeroPicNotOwn;
        public string strHeroBg;
    }

    /// <summary>
    /// Initial runs on every Show, so lookups are refreshed; replacing onClick with a new event
    /// keeps the close listener from being added twice.
    /// </summary>
    protected void Initial() 
    {
        FacadeManager.Instance.SendNotification(NotificationType.SET_DANMU_STATUS, false);
        btnClose = transform.Find("btnClose").GetComponent<Button>();
        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener( OnClickBtnClose );
        btnClose.gameObject.SetActive( false );
        
        txtAchieveTips = btnClose.transform.Find("txtAchieveTips").GetComponent<Text>();
        txtAchieveTips.text = string.Empty;

        objCard = transform.Find("card").gameObject;
        objCard.SetActive( false );
        
        cardBack = transform.Find("cardBack").GetComponent<Image>();
        
        transCardDetailInfo = transform.Find("card/detailInfo");
        imgHeroScore = transCardDetailInfo.Find("imgScore").GetComponent<Image>();
        imgHeroPic = transform.Find("card/imgHero").GetComponent<Image>();
        imgHeroPos = transCardDetailInfo.Find("imgPosition").GetComponent<Image>();
        imgHeroBg = transform.Find("card/imgBg").GetComponent<Image>();
        txtHeroName = transCardDetailInfo.Find("txtName").GetComponent<Text>();
        
        objFreshLight = transform.Find("fx_ui_UIWindowGachaResult_02").gameObject;
        objFreshLight.gameObject.SetActive( false );
        
        objFreshLight1 = transform.Find("fx_ui_gacha_glow").gameObject;
        objLight3 = transform.Find("fx_flow_light").gameObject;

        materialGray = imgHeroPic.material;
        
        transCardBack = transform.Find("cardBack").GetComponent<RectTransform>();
        material = transCardBack.GetComponent<Image>().material;
    }

    public void Show(int _id, System.Action _callBack) 
    {
        Initial();
        id = _id;
        callback = _callBack;

        PageData data = new PageData();
        
        fb.SCHeroTR heroData = SHeroMgr.Instance.GetHeroDataById(id);
        
        data.strHeroName = SLanguageMulityMgr.Instance.GetLanguageChValBykey(heroData.name);
        data.strHeroPicNotOwn = heroData.hero_painting;
        data.strHeroPos = Utils.GetProfessionImg(heroData.profession);
        data.strHeroScore = Utils.GetHeroScoreImgByScoreInMiddleMapBossEncounter(heroData.rate_type);
        data.isShowNameBg = heroData.rate_type < 3 ? true : false;
        data.strHeroBg = SQualityMgr.Instance.GetGachaCardBG(heroData.rate_type);
        

        Show(data);
    }

    protected void Show(PageData _data) 
    {
        objLight3.SetActive( false );
        // A null material makes a UI Image fall back to its default material, so the card back
        // starts without the dissolve material.
        Material matNull = null;
        transCardBack.GetComponent<Image>().material = matNull;
        cardBack.sprite = Utils.LoadSprite(_data.strHeroBg);
        objCard.SetActive( false );
        transCardBack.gameObject.SetActive( true );

        // Starting from zero scale and angle lets each Show replay the same entrance.
        transCardBack.localScale = Vector3.zero;
        transCardBack.localEulerAngles = Vector3.zero;

        objLight3.SetActive( true );
        // Scale runs 1.26 s and the spin 1.4 s, so the card back reaches 0.3655 before it stops
        // turning; 3600 degrees about Y is ten full turns added to the current angle.
        transCardBack.DOScale( Vector3.one * 0.3655f, 1.26f );
        transCardBack.DOLocalRotate( new Vector3( 0, 3600, 0 ), 1.4f, RotateMode.LocalAxisAdd ).
            SetEase( Ease.OutCirc ).OnComplete( () => 
        {
            objLight3.SetActive( false );
            
            BattleEffectManager.PlayEffect(objFreshLight1);
            
             // After the glow, a 1.3 s timer delays the card front.
             Singleton<TimeManager>.Instance.CreatTimer( 1.3f,delegate {
                
                objCard.SetActive( true );
                transCardDetailInfo.gameObject.SetActive( false );
                
				// The hero picture uses materialGray while the card back dissolves, and the
				// details stay hidden until then.
				imgHeroPic.material = materialGray;

                objCard.SetActive( true );

                imgHeroPic.sprite = Utils.LoadSprite(_data.strHeroPicNotOwn + "_bc", _data.strHeroPicNotOwn);
                imgHeroScore.sprite = Utils.LoadSprite(_data.strHeroScore);
                imgHeroPos.sprite = Utils.LoadSprite(_data.strHeroPos);
                imgHeroBg.sprite = Utils.LoadSprite(_data.strHeroBg);
                txtHeroName.text = _data.strHeroName;
                
                // Restores the card back's original material before the dissolve plays on it.
                transCardBack.GetComponent<Image>().material = material;
                transCardBack.GetComponent<DisovlveShaderAniControl>().
                    PlayDisovlve().OnComplate(() => 
                {
                    // Once the dissolve completes, the picture drops to the default material and
                    // the details appear.
                    matNull = null;
						imgHeroPic.material = matNull;
						transCardDetailInfo.gameObject.SetActive( true );

                    imgHeroPic.sprite = Utils.LoadSprite(_data.strHeroPicNotOwn + "_bc", _data.strHeroPicNotOwn);
                    BattleEffectManager.PlayEffect(objFreshLight);

                    // Bounce: up to 1.25 in 0.05 s, down to 0.45 in 0.1 s, then to 0.85 in 0.25 s
                    // with OutBack, about 0.4 s in all.
                    objCard.transform.DOScale(Vector3.one * 1.25f, 0.05f).OnComplete(() => 
                    {
                            objCard.transform.DOScale(Vector3.one * 0.45f, 0.1f).OnComplete(() =>
                             {
                                 objCard.transform.DOScale(Vector3.one * 0.85f, 0.25f).SetEase(Ease.OutBack).OnComplete(() => 
                                {
                                    // The tip text is language string 50405 followed directly by
                                    // the hero name.
                                    txtAchieveTips.text = string.Format("{0}{1}",
                                    SLanguageChMgr.Instance.GetLanguageChValBykey(50405),
                                    _data.strHeroName);
                                    btnClose.gameObject.SetActive( true );
                                });
                             });
                            
                    });
                }); 
            },false);
        });
    }

    /// <summary>
    /// Hides the window before the callback, then restores SET_DANMU_STATUS to true, matching the
    /// false sent in Initial.
    /// </summary>
    protected void OnClickBtnClose() 
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        gameObject.SetActive( false );
        if (callback != null) 
        {
            callback();
        }
        FacadeManager.Instance.SendNotification(NotificationType.SET_DANMU_STATUS, true);
    }
}
