using UnityEngine;
using UnityEngine.UI;
using CinemaDirector;
using System;

/// <summary>
/// A boss-intro window. Initial wires the window's own Button to close it, finds the Animator and
/// loads the boss sprite. RegisterCallBack, which must follow Initial, stores the resume callback
/// and starts the BossShow animation. Update marks play as over once that state has passed one full
/// cycle, and only after that does a click hide the window and invoke the callback.
/// </summary>
public class CutsceneBossShow : MonoBehaviour
{
    private System.Action callBack;

    private Animator m_anim;

    private bool isPlayOver;

    private AnimatorStateInfo info;

    public void Initial(string _tex)
    {
        Button closeBtn = transform.GetComponent<Button>();
        // Replacing the click event drops listeners from earlier Initial calls, so reusing the
        // window adds no duplicate CloseWindow handlers.
        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(CloseWindow);
        m_anim = transform.Find("child").GetComponent<Animator>();

        Image img = transform.GetChild(0).Find("boss").GetComponent<Image>();
        img.sprite = Utils.LoadSprite(_tex, null, true);
    }

    public void RegisterCallBack(System.Action _callBack)
    {
        callBack = _callBack;
        if (m_anim != null)
        {
            m_anim.Play("BossShow");
            // Unscaled time keeps the animation running while the caller holds Time.timeScale at
            // 0.
            m_anim.updateMode = AnimatorUpdateMode.UnscaledTime;
        }
        isPlayOver = false;
    }

    private void CloseWindow()
    {
        if (isPlayOver)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
            this.gameObject.SetActive(false);
            if (callBack != null)
                callBack();
        }
    }

    private void Update()
    {
        // A normalizedTime above 1 means the state has played through once. With no Animator the
        // reading is 100, so the window can close at once.
        if (!isPlayOver && GetNameAnimPlayTime("BossShow") > 1)
        {
            isPlayOver = true;
        }
    }

    public float GetNameAnimPlayTime(string animName)
    {
        if(m_anim == null)
        {
            return 100;
        }

        if (m_anim != null)
        {
            info = m_anim.GetCurrentAnimatorStateInfo(0);
            if (info.IsName(animName))
            {
                return info.normalizedTime;
            }
        }
        return 0f;
    }
}
