/*
 * Plays a card reveal for an equipment id passed as userData: the card back spins, then dissolves
 * into the equipment art with a scale pop, and finally the name, the first attribute row and the
 * close button appear. DoInitial resolves all children once. DoOnShow hides the name, the art and
 * the attribute rows, looks up the equipment and starts the chain in CardRotate. That chain links
 * DOTween completions with TimeManager timers, so each step starts when the previous one finishes
 * rather than on a set frame. Closing destroys every child of the star anchor before the window
 * closes.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


public class UIWindowEventCardShow : BaseMediator
{
    private int cardId;
    private Button closeBtn;
    private Text cardName;
    private Image cardPainting;

    private GameObject nature1;
    private Text cardNatureDes1;
    private Text cardNatureNum1;

    private GameObject nature2;
    private Text cardNatureDes2;
    private Text cardNatureNum2;

    private GameObject nature3;
    private Text cardNatureDes3;
    private Text cardNatureNum3;

    private GameObject nature4;
    private Text cardNatureDes4;
    private Text cardNatureNum4;

    private GameObject starParent;
    private GameObject star;

    private Transform m_trans;
    private RectTransform transCardBack;
    private GameObject objLight3, objFreshLight, objFreshLight1;
    private bool startShow = false;
    private float countDown = 0.8f;
    private fb.SCEquipTR equip = null;

    protected override void DoInitial()
    {

        m_trans = transform;

        closeBtn = m_trans.Find("btnExecute1").GetComponent<Button>();
        closeBtn.onClick.AddListener(OnCloseBtnClicked);
        closeBtn.gameObject.SetActive(false);

        cardName = m_trans.Find("CardName").GetComponent<Text>();
        cardPainting = m_trans.Find("CardPainting").GetComponent<Image>();

        nature1 = m_trans.Find("CardNatures/Nature1").gameObject;
        cardNatureDes1 = m_trans.Find("CardNatures/Nature1/Text").GetComponent<Text>();
        cardNatureNum1 = m_trans.Find("CardNatures/Nature1/num").GetComponent<Text>();

        nature2 = m_trans.Find("CardNatures/Nature2").gameObject;
        cardNatureDes2 = m_trans.Find("CardNatures/Nature2/Text").GetComponent<Text>();
        cardNatureNum2 = m_trans.Find("CardNatures/Nature2/num").GetComponent<Text>();

        nature3 = m_trans.Find("CardNatures/Nature3").gameObject;
        cardNatureDes3 = m_trans.Find("CardNatures/Nature3/Text").GetComponent<Text>();
        cardNatureNum3 = m_trans.Find("CardNatures/Nature3/num").GetComponent<Text>();

        nature4 = m_trans.Find("CardNatures/Nature4").gameObject;
        cardNatureDes4 = m_trans.Find("CardNatures/Nature4/Text").GetComponent<Text>();
        cardNatureNum4 = m_trans.Find("CardNatures/Nature4/num").GetComponent<Text>();

        // 卡片星星
        starParent = m_trans.Find("StarPos").gameObject;
        star = m_trans.Find("prefabs/Star").gameObject;
        transCardBack = m_trans.Find("cardBack").GetComponent<RectTransform>();
        objLight3 = base.transform.Find("fx_flow_light").gameObject;
        objFreshLight = base.transform.Find("fx_ui_UIWindowGachaResult_02").gameObject;
        objFreshLight1 = base.transform.Find("fx_ui_gacha_glow").gameObject;
    }

    protected override void DoOnShow(object userData)
    {
        // 初始化卡片属性
        nature1.SetActive(false);
        nature2.SetActive(false);
        nature3.SetActive(false);
        nature4.SetActive(false);
        cardName.gameObject.SetActive(false);
        cardPainting.gameObject.SetActive(false);
        startShow = false;
        // userData must be a boxed int equipment id; the looked-up data is kept in equip for the
        // animation and for ShowEquip.
        equip = SEquipMgr.Instance.GetEquipDataById((int)userData);
        // 播放卡片旋转动画
        CardRotate(delegate { ShowEquip(equip.id); closeBtn.gameObject.SetActive(true); });

    }
    /// <summary>
    /// 事件中显示卡片
    /// </summary>
    /// <param name="equipId"></param>
    private void ShowEquip(int equipId)
    {
        countDown = 0.8f;
        startShow = true;
        while (countDown > 0 && startShow)
        {
            countDown -= Time.deltaTime;
        }
        // equip.name is a language key that is resolved to display text here; of the four
        // attribute rows, only the first is turned on.
        cardName.text = SLanguageMulityMgr.Instance.GetLanguageChValBykey(equip.name);
        cardName.gameObject.SetActive(true);
        nature1.SetActive(true);
    }
    /// <summary>
    /// 播放卡片旋转动画
    /// </summary>
    /// <param name="callBack"></param>
    private void CardRotate(System.Action callBack)
    {
        closeBtn.gameObject.SetActive(false);
        transCardBack.GetComponent<DisovlveShaderAniControl>().ResetMaterial();
        transCardBack.gameObject.SetActive(true);
        transCardBack.localEulerAngles = Vector3.zero;
        // LocalAxisAdd adds ten full turns to the angle that was just reset to zero, so every
        // showing starts and ends facing the same way.
        transCardBack.DOLocalRotate(new Vector3(0, 3600, 0), 1.4f, RotateMode.LocalAxisAdd).SetEase(Ease.OutCirc).OnComplete(delegate
        {
            objLight3.SetActive(false);
            BattleEffectManager.PlayEffect(objFreshLight1);
            // The art is revealed 1.3 s after the spin ends; the close button stays hidden until
            // the final callback shows it.
            Singleton<TimeManager>.Instance.CreatTimer((float)1.3, delegate
            {
                cardPainting.gameObject.SetActive(true);
                cardPainting.sprite = Utils.LoadSprite(equip.icon);
                transCardBack.GetComponent<DisovlveShaderAniControl>().PlayDisovlve().OnComplate(delegate
                {
                    BattleEffectManager.PlayEffect(objFreshLight);
                    // Pop sequence: scale up to 1.25 in 0.05 s, down to 0.45 in 0.1 s, then back
                    // to 1 with an overshoot ease in 0.25 s.
                    cardPainting.transform.DOScale(Vector3.one * 1.25f, 0.05f).OnComplete(delegate
                    {
                        cardPainting.transform.DOScale(Vector3.one * 0.45f, 0.1f).OnComplete(delegate
                        {
                            cardPainting.transform.DOScale(Vector3.one, 0.25f).SetEase(Ease.OutBack);
                        });
                    });
                    // This timer starts together with the 0.4 s pop, so the callback runs after
                    // the pop has finished, about 3.7 s plus the dissolve time after the spin
                    // begins.
                    Singleton<TimeManager>.Instance.CreatTimer((float)1, delegate
                    {
                        callBack();
                    });
                });
            });
        });
    }

    /// <summary>
    /// Adds no notifications of its own; both overrides defer to the base class.
    /// </summary>
    protected override int[] GetNotificationInterests()
    {
        return base.GetNotificationInterests();
    }

    protected override void HandleNoteFuction(INotification note)
    {
        base.HandleNoteFuction(note);
    }

    private void OnCloseBtnClicked()
    {
		SimpleSingleton<AudioManager>.Instance.PlayVoice ("s_move");
        // Destroy takes effect at the end of the frame, so childCount and the child indices stay
        // the same throughout the loop.
        for (int i = 0; i < starParent.transform.childCount; i++)
        {
            Destroy(starParent.transform.GetChild(i).gameObject);
        }
        CloseWindow();
    }
}
