/*
 * Shows a level-up popup with old and new levels, experience progress and up to three soldier
 * icons. DoInitial finds and caches child UI references from fixed paths once. DoOnShow then fills
 * them from a PageData passed as userData. Opening the popup sends SET_VICTORY_MENGHEI_VISIBLE
 * with false, and Hide sends it again with true. The close button sends FIGHT_VICTORY_END_SKIP
 * with the stored type, fightId and hundleId, and Hide also requests skill info when unlock data
 * was supplied.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowHostLvUpTipsNew : BaseMediator
{
    /// <summary>
    /// DoOnShow unboxes userData straight to this struct, so any other type throws
    /// InvalidCastException and null throws NullReferenceException.
    /// </summary>
    public struct PageData
    {
        public int oldLv;

        public int newLv;

        public string name;

        public int curMaxExp;

        public int curExp;

        public string[] soldierIcons;

        public object unlockSkills;

        public int type;

        public int fightId;

        public int hundleId;
    }
    private Transform m_trans;

    private Text txtOldLv;

    private Text txtNewLv;

    private Text txtHostName;

    private Text txtProgress;

    private Text upText;

    private Image imgProgress;

    private Image imgIcon;

    private Button btnClose;

    private Transform[] transSoldiers;

    private GameObject[] objSoldierLvupEffect;

    private object m_unlockSkill;

    private int type;

    private int fightId;

    private int hundleId;

    private AnimControl animControl;

    private Animator anim;

    protected override void DoInitial()
    {
        base.DoInitial();
        this.m_trans = base.transform;
        this.txtOldLv = this.m_trans.Find("2_3/2_3 (1)/txtOldLv").GetComponent<Text>();
        this.txtNewLv = this.m_trans.Find("2_3/2_3 (2)/txtNewLv").GetComponent<Text>();
        this.txtHostName = this.m_trans.Find("2_8/txtName").GetComponent<Text>();
        this.imgIcon = this.m_trans.Find("2_8/imgFrame/imgIcon").GetComponent<Image>();
        this.imgIcon.sprite = Utils.LoadSprite(SimpleSingleton<PlayerInfoManager>.Instance.UserIcon, null, true);
        this.btnClose = this.m_trans.Find("btnClose").GetComponent<Button>();
        // Assigning a fresh ButtonClickedEvent drops any listeners already on the button, so only
        // OnClickBtnClose responds to clicks.
        this.btnClose.onClick = new Button.ButtonClickedEvent();
        this.btnClose.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClickBtnClose));
        this.imgProgress = this.m_trans.Find("2_8/progress/bar").GetComponent<Image>();
        this.txtProgress = this.m_trans.Find("2_9/txtProgress").GetComponent<Text>();
        this.transSoldiers = new Transform[3];
        this.objSoldierLvupEffect = new GameObject[3];
        // The slot count is fixed at three, so child "o" needs at least three children, each
        // holding a first child that contains fx_ui_hero_levelup.
        for (int i = 0; i < 3; i++)
        {
            this.transSoldiers[i] = this.m_trans.Find("o").GetChild(i).GetChild(0);
            this.objSoldierLvupEffect[i] = this.transSoldiers[i].Find("fx_ui_hero_levelup").gameObject;
        }
        this.upText = this.m_trans.Find("2_3/2_3 (3)").GetComponent<Text>();
        this.upText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(602);
        this.anim = this.m_trans.GetComponent<Animator>();
        this.animControl = new AnimControl(this.anim);
    }

    private void Update()
    {
        // The Animator is switched off once the value returned for "duiwushengji" exceeds 1, and
        // it stays off after that.
        if (this.animControl.GetNameAnimPlayTime("duiwushengji") > 1f)
        {
            this.anim.enabled = false;
        }
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_Team_upgrade");
        FacadeManager.Instance.SendNotification(NotificationType.SET_VICTORY_MENGHEI_VISIBLE, false);
        UIWindowHostLvUpTipsNew.PageData pageData = (UIWindowHostLvUpTipsNew.PageData)userData;
        this.m_unlockSkill = pageData.unlockSkills;
        // Extra experience is carried into the new level by subtracting the cap once, so 130 of
        // 100 shows as "30/100" with a fill of 0.3.
        if (pageData.curExp > pageData.curMaxExp)
        {
            pageData.curExp -= pageData.curMaxExp;
        }
        this.txtOldLv.text = string.Format("{0}", pageData.oldLv);
        this.txtNewLv.text = string.Format("{0}", pageData.newLv);
        this.txtHostName.text = pageData.name;
        this.txtProgress.text = string.Format("{0}/{1}", pageData.curExp, pageData.curMaxExp);
        // This is float division, so a curMaxExp of zero gives NaN or Infinity instead of
        // throwing.
        this.imgProgress.fillAmount = (float)pageData.curExp / (float)pageData.curMaxExp;
        // A null soldierIcons throws here. Icons beyond the third are ignored, and with two icons
        // slots 0 and 1 show with the level-up effect while slot 2 is hidden.
        int num = pageData.soldierIcons.Length;
        this.type = pageData.type;
        this.fightId = pageData.fightId;
        this.hundleId = pageData.hundleId;
        for (int i = 0; i < 3; i++)
        {
            if (i < num)
            {
                this.transSoldiers[i].parent.gameObject.SetActive(true);
                this.transSoldiers[i].Find("imgIcon").GetComponent<Image>().sprite = Utils.LoadSprite(pageData.soldierIcons[i], null, true);
                BattleEffectManager.PlayEffect(this.objSoldierLvupEffect[i]);
            }
            else
            {
                this.transSoldiers[i].parent.gameObject.SetActive(false);
            }
        }
    }

    protected void OnClickBtnClose()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        this.CloseWindow();
        // The payload joins three integers with '#', so type 1, fightId 2003 and hundleId 5 give
        // "1#2003#5".
        FacadeManager.Instance.SendNotification(NotificationType.FIGHT_VICTORY_END_SKIP, string.Format("{0}#{1}#{2}", this.type, this.fightId, this.hundleId));
    }

    public override void Hide()
    {
        base.Hide();
        FacadeManager.Instance.SendNotification(NotificationType.SET_VICTORY_MENGHEI_VISIBLE, true);
        // m_unlockSkill keeps whatever the last DoOnShow stored, and skill info is requested only
        // when that value is non-null.
        if (this.m_unlockSkill != null)
        {
            FacadeManager.Instance.SendNotification(NotificationType.REQ_NEW_SKILL_INFO, this.m_unlockSkill);
        }
    }
}
