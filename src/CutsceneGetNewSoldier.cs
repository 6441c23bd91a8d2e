using UnityEngine;
using UnityEngine.UI;
using System;
using fb;

/// <summary>
/// A window announcing a new soldier. Initial wires its Button to CloseWindow, caches the Animator,
/// sends SET_DANMU_STATUS false, and fills the image, name and soul cost from the hero data for
/// soldierTemplateID. RegisterCallBack stores the resume callback and clears isPlayOver, which
/// Update sets again on the next frame. From then on, a click hides the window, runs the callback
/// and sends SET_DANMU_STATUS true.
/// </summary>
public class CutsceneGetNewSoldier : MonoBehaviour
{
    public int soldierTemplateID;

    private Button closeBtn;

    private System.Action callBack;

    private Animator m_anim;

    private bool isPlayOver;

    private AnimatorStateInfo info;

    private Image soldierImg;

    private Text soldierName;

    private Text useSoul;

    private Text soldierType;

    private Text property;

    private Text initSkill;

    public void Initial()
    {
        closeBtn = transform.GetComponent<Button>();
        // Replacing the click event keeps repeated Initial calls from stacking CloseWindow
        // listeners.
        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(CloseWindow);
        m_anim = transform.GetComponent<Animator>();
        FacadeManager.Instance.SendNotification(NotificationType.SET_DANMU_STATUS, false);
        SetContent();
    }

    public void RegisterCallBack(System.Action _callBack)
    {
        callBack = _callBack;
        isPlayOver = false;
    }

    private void CloseWindow()
    {
        // The sound plays on every click, including one that arrives before the window may close.
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        if(isPlayOver)
        {
            this.gameObject.SetActive(false);
            if (callBack != null)
                callBack();
            // Pairs with the false sent in Initial.
            FacadeManager.Instance.SendNotification(NotificationType.SET_DANMU_STATUS, true);
        }
    }

    private void Update()
    {
        if(!isPlayOver)
        {
            isPlayOver = true;
        }
    }

    /// <summary>
    /// Returns the current layer-0 state's normalizedTime when that state is named animName. It
    /// returns 0 for another state and 100 when there is no Animator.
    /// </summary>
    public float GetNameAnimPlayTime(string animName)
    {
        if(m_anim == null)
        {
            return 100;
        }
        info = m_anim.GetCurrentAnimatorStateInfo(0);       
        if (info.IsName(animName))
        {
            return info.normalizedTime;
        }
        return 0f;
    }

    private void SetContent()
    {
        // Each of these child paths must exist under this transform before SetContent runs.
        soldierImg = transform.Find("imgSoldier").GetComponent<Image>();
        soldierName = transform.Find("namebg/txtSoldierName").GetComponent<Text>();
        useSoul = transform.Find("txtSoulCost").GetComponent<Text>();
        soldierType = transform.Find("txtType").GetComponent<Text>();
        property = transform.Find("txtAdept").GetComponent<Text>();
        initSkill = transform.Find("txtInitSkill").GetComponent<Text>();
        // A template ID of 0 leaves the image and texts as they are. Only the image, name and soul
        // cost are filled from the hero data.
        if (soldierImg != null && soldierTemplateID != 0)
        {
            SCHeroTR _TR = SHeroMgr.Instance.GetHeroDataById(soldierTemplateID);
            soldierImg.sprite =  Utils.LoadSprite(_TR.hero_painting, null, true);
            soldierImg.SetNativeSize();
            soldierName.text = SLanguageMulityMgr.Instance.GetLanguageChValBykey(_TR.name);
            useSoul.text = _TR.use_soul.ToString();
        }
    }
}
