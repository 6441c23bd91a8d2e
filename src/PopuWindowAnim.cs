/*
 * Plays show and hide animations for a popup window through an Animator created on first use, and
 * reports their end through callbacks. PlayAnim or PlayHideAnim starts a clip, sets isPlayAnim and
 * adds an animation mask. Update then polls the Animator each frame until the named clip has
 * finished, and calls PlayAnimOver, which removes the mask and runs the show or hide callback.
 * While a clip plays, each cached child ScrollRect is stopped and reset every frame. A second
 * request during playback is not queued: its callback runs at once.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PopuWindowAnim : MonoBehaviour, IPlayAnim
{
    private Animator animControl;

    private float animLength;     

    private bool isPlayAnim;

    private string playAnimStr;

    private Action hideCallback;

    public bool isPlayAudio = true;

    private ScrollRect[] allScroll;

    private Action playOverCallBack;

    private UIMgr.AnimMaskTimeDel animMask;   

    public void PlayAnim(bool playVoice=true,Action _action=null)
    {                  
        if (isPlayAnim)//动画正在播放，直接调用回调完毕，并返回
        {
            if (_action != null)
                _action();
            return;
        }
        playOverCallBack = _action;
        if (animControl == null)
        {
            animControl = this.GetOrAddComponent<Animator>();
            // Unscaled time lets the popup animate even when Time.timeScale is zero.
            animControl.updateMode = AnimatorUpdateMode.UnscaledTime;
            var runtimeAnimCtrl = Singleton<AssetResourcesMgr>.Instance.LoadAssetOutInterface("Prefabs/UI/Animator/tanchuang") as RuntimeAnimatorController;
            animControl.runtimeAnimatorController = runtimeAnimCtrl;
            animLength = runtimeAnimCtrl.animationClips[0].length;
        }

        if (GetComponent<CanvasGroup>() == null)
        {
            gameObject.AddComponent<CanvasGroup>();//没有相关组件，就添加组件
        }
        if (allScroll==null)
        {
            // Collected once, so ScrollRects added under this object later are not stopped.
            allScroll = GetComponentsInChildren<ScrollRect>();
        }

        //播放语音
        if (isPlayAudio)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_open_task_window");
        }

        animControl.enabled = true;
        playAnimStr = "show";
        // The clip starts only if the object is active, yet the playing flag and the mask are set
        // either way.
        if(gameObject.activeSelf)
        animControl.Play(playAnimStr, 0, 0);
        isPlayAnim = true;
        AddOrRemoveMask(true);
    }

    /// <summary>
    /// 停止滑动
    /// </summary>
    private void StopScroll()
    { 
        if (allScroll!=null)
        {
            for (int i = 0; i < allScroll.Length; i++)
            {
                if (allScroll[i] != null && allScroll[i].content != null)
                {
                    allScroll[i].StopMovement();
                    allScroll[i].content.anchoredPosition = Vector2.zero;
                }           
            }
        }
    }

    private void Update()
    {
        if (isPlayAnim && animControl != null)
        {
            var tagetAnimInfo = animControl.GetCurrentAnimatorStateInfo(0);       
            // normalizedTime above 1 means the current state on layer 0 has run past one full
            // length; the name check requires that state to be the clip last requested.
            if (tagetAnimInfo.normalizedTime>1 && tagetAnimInfo.IsName(playAnimStr))
            {
                PlayAnimOver();
            }
            else
            {
                StopScroll();
            }
        }
    }

    private void OnDisable()
    {
        // Disabling mid-clip clears the flag and the mask but runs neither callback.
        if (isPlayAnim)
        {
            Debuger.LogError("动画播放异常");
            isPlayAnim = false;
            AddOrRemoveMask(false);
        }
    }

    public void PlayAnimOver()
    {
        AddOrRemoveMask(false);
        isPlayAnim = false;
        animControl.enabled = false;
        // playAnimStr decides which stored callback runs, so it must still hold the name of the
        // last requested clip.
        if (playAnimStr == "hide")
        {
            //hide动画播放完毕            
            if (hideCallback!=null)
            {
                hideCallback();
            }
        }
        else
        {
            if (playOverCallBack != null)
                playOverCallBack();
        }
    }

    /// <summary>
    /// 播放隐藏界面动画，动画播放完执行回调函数
    /// </summary>
    /// <param name="_func">回调函数</param>
    public void PlayHideAnim(Action _func)
    {
        if (isPlayAnim)
        {
            if (_func!=null)
            {
                _func();
            }            
            return;
        }

        AddOrRemoveMask(true);
        hideCallback = _func;
        isPlayAnim = true;
        if (animControl == null)
        {
            animControl = this.GetOrAddComponent<Animator>();
            animControl.updateMode = AnimatorUpdateMode.UnscaledTime;
            var runtimeAnimCtrl = Singleton<AssetResourcesMgr>.Instance.LoadAssetOutInterface("Prefabs/UI/Animator/tanchuang") as RuntimeAnimatorController;
            animControl.runtimeAnimatorController = runtimeAnimCtrl;
            animLength = runtimeAnimCtrl.animationClips[0].length;
        }
        animControl.enabled = true;
        playAnimStr = "hide";
        animControl.Play(playAnimStr, 0, 0);
    }

    public void AddOrRemoveMask(bool _add)
    {
        if (_add)
        {
            // The mask helper is created on the first add; a remove before any add does nothing.
            if (animMask==null)
            {
                animMask = new UIMgr.AnimMaskTimeDel();               
            }
            animMask.AddMask();
        }
        else
        {
            if (animMask!=null)
            {
                animMask.RemoveMask();
            }
        }  
    }
}
