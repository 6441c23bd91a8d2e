using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Flies a UI part in from the side: it starts initOffset away from its place on the flyType axis,
/// moves to middleOffset in initTime, then home in middleTime. Hiding flies it back out. Holds an
/// anim mask while moving, like PopuWindowAnim.
/// </summary>
public class PlayFlyAnim : MonoBehaviour, IPlayAnim
{
    public enum FlyType
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public float initOffset = 1000f;
    public float middleOffset = 0f;
    public float initTime = 0.3f;
    public float middleTime = 0.1f;
    public FlyType flyType = FlyType.Horizontal;
    public bool isPlayAudio = true;
    public Ease initCurveType = Ease.OutQuad;
    public Ease middleCurveType = Ease.Linear;
    public bool isHaveCloseBtn = false;
    /// <summary>
    /// Optional part that turns once while the panel flies in.
    /// </summary>
    public Transform objRotate;

    private bool hasHome = false;
    private Vector3 homePos;
    private Action overCallback;
    private UIMgr.AnimMaskTimeDel animMask;

    private Vector3 Offset(float _offset)
    {
        return flyType == FlyType.Horizontal ? new Vector3(_offset, 0f, 0f) : new Vector3(0f, _offset, 0f);
    }

    private void KeepHome()
    {
        if (!hasHome)
        {
            homePos = transform.localPosition;
            hasHome = true;
        }
        transform.DOKill();
    }

    public void PlayAnim(bool playVoice = true, Action _action = null)
    {
        KeepHome();
        overCallback = _action;
        if (playVoice && isPlayAudio)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_open_task_window");
        }
        AddOrRemoveMask(true);
        transform.localPosition = homePos + Offset(initOffset);
        if (objRotate != null)
        {
            objRotate.DOLocalRotate(new Vector3(0f, 0f, 360f), initTime + middleTime, RotateMode.FastBeyond360);
        }
        transform.DOLocalMove(homePos + Offset(middleOffset), initTime).SetEase(initCurveType).OnComplete(() =>
        {
            transform.DOLocalMove(homePos, middleTime).SetEase(middleCurveType).OnComplete(LastFrame);
        });
    }

    public void PlayHideAnim(Action _func = null)
    {
        KeepHome();
        overCallback = _func;
        AddOrRemoveMask(true);
        transform.DOLocalMove(homePos + Offset(initOffset), initTime).SetEase(initCurveType).OnComplete(() =>
        {
            AddOrRemoveMask(false);
            Action callback = overCallback;
            overCallback = null;
            if (callback != null)
                callback();
        });
    }

    /// <summary>
    /// Ends the fly-in at once: the part is home, the mask is gone and the callback runs.
    /// </summary>
    public void LastFrame()
    {
        KeepHome();
        transform.localPosition = homePos;
        AddOrRemoveMask(false);
        Action callback = overCallback;
        overCallback = null;
        if (callback != null)
            callback();
    }

    public void AddOrRemoveMask(bool _add)
    {
        if (_add)
        {
            if (animMask == null)
            {
                animMask = new UIMgr.AnimMaskTimeDel();
            }
            animMask.AddMask();
        }
        else if (animMask != null)
        {
            animMask.RemoveMask();
        }
    }
}
