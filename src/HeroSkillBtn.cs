/*
 * Drives one hero's battle button. It shows the hero's health and skill charge as fill amounts and
 * grays the portrait on death. When the charge is full it plays a ready effect and, once per
 * charge, a callout with a random line of text and a voice clip. Initial must run first, because
 * every other method uses the child references it finds. SetHeroData then fills the button from a
 * BattleButtonData, and SetSkillCd and SetHeroHp are fed progress values in the 0 to 1 range. The
 * isHeroDie and canUserSkill flags gate SetIconActive, so the order in which the die, recover and
 * reset methods set them decides what is shown.
 */
using DG.Tweening;
using DG.Tweening.Core;
using fb;
using ProtoBuf;
using System;
using UnityEngine;
using UnityEngine.UI;

public class HeroSkillBtn : MonoBehaviour
{
    private Transform m_trans;
    private Image dibg;
    private Image hero_hp;
    private Image heroEnergy;
    private Image iconImg;
    private Image releaseSkillIcon;
    private Text releaseSkillFont;
    private Image topbg;
    private Image professionImg;
    private bool isHeroDie;
    private string heroId;
    /// <summary>
    /// Last health value the bar settled on. Starting at 1 means any first value below 1 is
    /// animated rather than set at once.
    /// </summary>
    private float curHp = 1f;
    private Material grayMaterial;
    /// <summary>
    /// Skill charge last passed to SetSkillCd. OnBtnClick only acts once it reaches 1.
    /// </summary>
    private float coldPrc;
    private GameObject assistImg;
    private GameObject canReleseEffect;
    private Animator releaseSkillAnim;
    private string[] releaseSkilDec;
    private int maxReleaseSkillDesCount;
    /// <summary>
    /// Set by SetHeroData when the hero has a callout portrait. Without one, a full charge shows
    /// only the ready effect.
    /// </summary>
    private bool haveReleaseIcon;
    /// <summary>
    /// True once the callout has played for the current charge. It stays set until SetHeroBtnState
    /// or ResetWinData clears it, so repeated full-charge updates do not replay the callout.
    /// </summary>
    private bool canUserSkill;

    public void Initial()
    {
        this.m_trans = base.transform;
        this.hero_hp = this.m_trans.Find("blood").GetComponent<Image>();
        this.heroEnergy = this.m_trans.Find("energy").GetComponent<Image>();
        this.iconImg = this.m_trans.Find("icon").GetComponent<Image>();
        this.dibg = this.m_trans.Find("bg").GetComponent<Image>();
        this.topbg = this.m_trans.Find("bg_front").GetComponent<Image>();
        this.assistImg = this.m_trans.Find("assist").gameObject;
        this.assistImg.GetComponent<Image>().sprite = Utils.LoadSprite("ui_Fight_32_1_ui_help_zd", null, true);
        this.grayMaterial = this.m_trans.Find("grayMaterial").GetComponent<Image>().material;
        this.assistImg.SetActive(false);
        this.professionImg = this.m_trans.Find("profession").GetComponent<Image>();
        Button button = this.m_trans.GetOrAddComponent<Button>();
        // Assigning a fresh event drops any listeners added before, so calling Initial again still
        // leaves a single click handler.
        button.onClick = new Button.ButtonClickedEvent();
        button.onClick.AddListener(delegate {
            this.OnBtnClick();
        });
        this.canReleseEffect = this.m_trans.Find("fx_ui_battle_soldier_SkillReady").gameObject;
        this.canReleseEffect.AddComponent<ParticleAdapter>();
        this.canReleseEffect.gameObject.SetActive(false);
        this.releaseSkillAnim = this.m_trans.Find("CanUseSkillGroup").GetComponent<Animator>();
        this.releaseSkillIcon = this.m_trans.Find("CanUseSkillGroup/ImgHeroIcon").GetComponent<Image>();
        this.releaseSkillFont = this.m_trans.Find("CanUseSkillGroup/Image").GetComponentInChildren<Text>();
        Animator animator = this.releaseSkillAnim.gameObject.GetComponent<Animator>();
        animator.enabled = false;
        // The callout group is parked at local y 40000 whenever it is hidden, and SetIconActive
        // moves it to y 33 to show it. The same pair of positions is used throughout the class.
        this.releaseSkillAnim.transform.localPosition = new Vector3(0f, 40000f, 0f);
        this.coldPrc = 0f;
        this.canUserSkill = false;
        this.heroEnergy.fillAmount = 0f;
        this.m_trans.GetComponent<Button>().enabled = true;
    }

    private void OnBtnClick()
    {
        // A click sends the skill request only when the charge is full, the hero is alive and the
        // current fight type is not 0x21.
        if (this.coldPrc >= 1f && !this.isHeroDie)
        {
            if (SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType != 0x21)
            {
                FacadeManager.Instance.SendNotification(70010, this.heroId);
            }
        }
    }

    private void SetIconActive(bool _active)
    {
        // Does nothing while the hero is dead, which is why SetHeroDie hides the icon before it
        // sets the flag.
        if (!this.isHeroDie)
        {
            this.canReleseEffect.SetActive(_active);
            if (_active)
            {
                BattleEffectManager.PlayEffect(this.canReleseEffect);
            }
            if (!_active)
            {
                this.releaseSkillAnim.transform.localPosition = new Vector3(0f, 40000f, 0f);
            }
            else if (this.haveReleaseIcon && !this.canUserSkill)
            {
                // The callout plays only when a portrait was supplied and has not yet played for
                // this charge. Setting the flag first keeps later SetSkillCd calls at 1 from
                // restarting it.
                this.canUserSkill = true;
                System.Random random = new System.Random();
                // Next returns a value from 0 up to but not including the count, e.g. 0 to 2 for
                // three lines. With an empty array it returns 0, and the check below then keeps
                // the old text.
                int index = random.Next(0, this.maxReleaseSkillDesCount);
                Debuger.Log(string.Format("release font content val:{0} maxCount:{1}", index, this.releaseSkilDec.Length), string.Empty);
                if (index < this.releaseSkilDec.Length)
                {
                    this.releaseSkillFont.text = this.releaseSkilDec[index];
                }
                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_skill_group", null);
                this.releaseSkillAnim.gameObject.SetActive(_active);
                Animator animator = this.releaseSkillAnim.gameObject.GetComponent<Animator>();
                animator.enabled = _active;
                // y 33 is the shown position, and the animation restarts from its first frame each
                // time.
                this.releaseSkillAnim.transform.localPosition = new Vector3(0f, 33f, 0f);
                this.releaseSkillAnim.Play("CanUseSkillGroup_change", 0, 0f);
            }
        }
    }

    public void SetSkillCd(float _pre)
    {
        // The value drives the energy fill directly, so it is expected in the 0 to 1 range. Every
        // call at 1 or more reactivates and replays the ready effect, while any lower value hides
        // both the effect and the callout.
        this.heroEnergy.fillAmount = _pre;
        this.coldPrc = _pre;
        if (_pre >= 1f)
        {
            this.SetIconActive(true);
        }
        else
        {
            this.SetIconActive(false);
        }
    }

    public void SetHeroDie()
    {
        // The icon is hidden before isHeroDie is set, because SetIconActive ignores calls once the
        // flag is true. The later SetSkillCd(0) then only clears the fill and the charge.
        this.SetHeroHp(0f);
        this.SetIconActive(false);
        this.isHeroDie = true;
        this.SetSkillCd(0f);
        this.iconImg.material = this.grayMaterial;
    }

    public void SetHeroBtnState()
    {
        // Clears the once-per-charge guard so the next full charge can show the callout again.
        this.canUserSkill = false;
    }
    public void HeroRecover(float _hp_val)
    {
        // If the hero was dead, isHeroDie is still true here, so the SetIconActive calls made by
        // SetSkillCd and below are skipped. The callout is therefore parked explicitly and the
        // flag cleared last.
        this.iconImg.material = null;
        this.SetSkillCd(0f);
        this.SetHeroHp(_hp_val);
        this.SetIconActive(true);
        Animator animator = this.releaseSkillAnim.gameObject.GetComponent<Animator>();
        animator.enabled = false;
        this.releaseSkillAnim.transform.localPosition = new Vector3(0f, 40000f, 0f);
        this.isHeroDie = false;
    }

    public void ResetWinData()
    {
        // Returns the button to its fresh state. The effect and callout are hidden directly
        // because SetIconActive would be skipped while isHeroDie is still set.
        this.coldPrc = 0f;
        this.canUserSkill = false;
        this.heroEnergy.fillAmount = 0f;
        this.assistImg.SetActive(false);
        this.canReleseEffect.gameObject.SetActive(false);
        Animator animator = this.releaseSkillAnim.gameObject.GetComponent<Animator>();
        animator.enabled = false;
        this.releaseSkillAnim.transform.localPosition = new Vector3(0f, 40000f, 0f);
        this.m_trans.GetComponent<Button>().enabled = true;
        this.SetSkillCd(0f);
        this.iconImg.material = null;
        this.SetIconActive(false);
        this.isHeroDie = false;
    }

    public void SetHeroData(BattleButtonData heroData)
    {
        this.SetHeroHp(heroData.heroHp);
        // A hero with no health is treated as dead at once. The material line below repeats the
        // gray choice using the same test.
        if (heroData.heroHp <= 0f)
        {
            this.SetHeroDie();
        }
        this.professionImg.sprite = Utils.LoadSprite(Utils.GetProfessionImg(heroData.profession), null, true);
        if (!string.IsNullOrEmpty(heroData.bigIcon))
        {
            this.iconImg.sprite = Utils.LoadSprite(heroData.bigIcon, null, true);
        }
        this.heroId = heroData.id;
        this.iconImg.material = (heroData.heroHp <= 0f) ? this.grayMaterial : null;
        this.hero_hp.gameObject.SetActive(true);
        this.iconImg.gameObject.SetActive(true);
        this.heroEnergy.gameObject.SetActive(true);
        this.heroEnergy.fillAmount = heroData.heroMp;
        SFQualityTR frameByQuality = SQualityMgr.Instance.GetFrameByQuality(heroData.quality);
        this.dibg.sprite = Utils.LoadSprite(frameByQuality.fight_icon_bg, null, true);
        this.topbg.sprite = Utils.LoadSprite(frameByQuality.fight_icon_bg_front, null, true);
        this.assistImg.SetActive(heroData.isAssit == 1);
        if (string.IsNullOrEmpty(heroData.canUserSkillLihui))
        {
            this.haveReleaseIcon = false;
        }
        else
        {
            this.haveReleaseIcon = true;
            this.releaseSkillIcon.sprite = Utils.LoadSprite(heroData.canUserSkillLihui, null, true);
        }
        this.releaseSkillIcon.SetNativeSize();
        // The description count is taken from this array, so SetIconActive picks its random line
        // among exactly these entries.
        this.releaseSkilDec = heroData.canUserSkillDes;
        this.maxReleaseSkillDesCount = this.releaseSkilDec.Length;
    }

    public void SetHeroHp(float hpNow)
    {
        // A drop is animated over 0.2 seconds and curHp is updated only when the tween finishes,
        // while a rise or equal value is applied at once. The comparison uses curHp, which lags
        // during a tween: with curHp 1 and a tween to 0.6 running, a new value of 0.8 is still
        // below 1 and is animated too.
        if (hpNow < this.curHp)
        {
            // Kill with complete set to false stops any running health tween without firing its
            // OnComplete, so only the newest drop sets curHp.
            DOTween.Kill(this.hero_hp, false);
            this.hero_hp.DOFillAmount(hpNow, 0.2f).OnComplete(delegate {
                this.OnHpComplete(hpNow);
            });
        }
        else
        {
            this.curHp = hpNow;
            this.hero_hp.fillAmount = hpNow;
        }
    }

    private void OnHpComplete(float _hpNow)
    {
        this.hero_hp.fillAmount = _hpNow;
        this.curHp = _hpNow;
    }
}
