/*
 * Plays a three-stage effect: an initial burst, a flight toward a target, and a finish, after
 * which it hides its effects and reports back. BeginPlayAnim sets the start position and calls
 * OnStart, which enters the init stage. Update advances the stages by comparing the time since
 * fxTimer against startDelay, duration and endDelay, and resets fxTimer at each change. During
 * flight the position is interpolated from the start toward a target point fetched from
 * PassBattleNewUtils every frame, so a moving target is followed. PauseFx and ContinueFx freeze
 * and resume the child effects, the tween and the stage timer together.
 */
using DG.Tweening;
using System;
using UnityEngine;

public class SoulFlyEffect : MonoBehaviour
{
    public float startDelay = 1f;
    public float endDelay = 2f;
    public float duration = 2f;
    public GameObject initEffect;
    public GameObject flyEffect;
    public GameObject finEffect;
    //初始喷发效果时长

    //飞行中效果时长

    //飞行终了效果时长

    private Vector3 initPos;
    //初始位置

    private float fxTimer;

    //上一效果流程开始时间

    private bool pause;
    //是否暂停

    private float pauseTime;

    //暂停时间

    private float getSoul;

    //获得魂

    private CampType campType;

    //阵营类型
    public Vector3 flyOffset;

    //flyEffect飘动偏移值

    public Ease easyType;

    //飘动类型

    public Vector3 startOffset;

    /// <summary>
    /// Passed to the target lookup every frame to pick the destination point.
    /// </summary>
    private string heroServerID;

    /// <summary>
    /// Invoked with this instance from HideEffect once the finish stage ends; it may be null.
    /// </summary>
    private Action<SoulFlyEffect> onFin;


    //生成在怪物身上的偏移矩阵


    private FxState state = FxState.none;

    /// <summary>
    /// Kept so that pausing and resuming can stop and restart the flyEffect bob tween.
    /// </summary>
    DG.Tweening.Tweener tailFxTweener;

    private enum FxState
    {
        none,

        initFx,

        flyFx,

        finFx,
    }

    public void BeginPlayAnim(Vector3 _initPos, float _soul, CampType _type, string server_id,Action<SoulFlyEffect> onFin = null)
    {
        // startOffset is added before storing, so the flight interpolates from the offset point,
        // not the raw position.
        initPos = _initPos + startOffset;

        this.transform.position = initPos;
        getSoul = _soul;
        campType = _type;
        this.heroServerID = server_id;
        this.onFin = onFin;
        OnStart();
    }
    private void Update()
    {
        switch (state)
        {
            case FxState.none:
                {
                    // With no active stage the component disables itself so Update stops running;
                    // OnStart enables it again.
                    this.enabled = false;
                    return;

                }
        }
        // While paused the component stays disabled until ContinueFx enables it.
        if (pause)
        {
            this.enabled = false;
            return;
        }
        float time = Time.time - fxTimer;
        Vector3 targetPos = Vector3.zero;
        switch (state)
        {
            case FxState.initFx:
                {
                    if (time >= startDelay)
                    {
                        state = FxState.flyFx;
                        DisplayFlyingFx();
                        // The timer resets so that the flight stage measures its own elapsed time
                        // from zero.
                        fxTimer = Time.time;
                    }
                }
                break;
            case FxState.flyFx:
                {
                    //飞行结束
                    if (time >= duration)
                    {
                        state = FxState.finFx;
                        DisplayFinFx();
                        fxTimer = Time.time;
                    }     //更新位置
                    targetPos = SimpleSingleton<PassBattleNewUtils>.Instance.GetSoulFlyTargetPoint(heroServerID, initPos);
                    if (this.transform != null)
                    {
                    // On the frame the stage switches, time/duration can exceed 1, and
                    // Vector3.Lerp clamps it so the object lands on the target. Example: with
                    // duration 2 and 1 second elapsed, the object is halfway.
                    this.transform.position = Vector3.Lerp(initPos, targetPos, time / duration);
                    }
                }
                break;
            case FxState.finFx:
                {
                    if (time >= endDelay)
                    {
                        // After OnEnd the state is none, but the position update below still runs
                        // once on this frame.
                        OnEnd();
                    }     //更新位置
                    targetPos = SimpleSingleton<PassBattleNewUtils>.Instance.GetSoulFlyTargetPoint(heroServerID, initPos);
                    if (this.transform != null)
                    {
                    this.transform.position = targetPos;
                    }
                }
                break;
            default:
                break;
        }
    }

    private void OnStart()
    {
        state = FxState.initFx;
        if (gameObject.activeInHierarchy == false)
        {
            gameObject.SetActive(true);
        }
        this.enabled = true;
        fxTimer = Time.time;
        // -1 means no pause has been recorded since this start.
        pauseTime = -1;
        DisplayInitFx();
    }
    private void OnEnd()
    {
        state = FxState.none;
        HideEffect();
    }
    private void DisplayInitFx()
    {
        if (initEffect != null)
        {
            initEffect.SetActive(true);
        }
    }
    private void DisplayFlyingFx()
    {
        if (flyEffect != null)
        {
            flyEffect.SetActive(true);
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_get_soul");
            // DOKill(true) completes any earlier tween on this transform before the new one
            // starts.
            flyEffect.transform.DOKill(true);
            // Moves to flyOffset in half the flight time, then back again (two yoyo loops), so the
            // bob spans the whole flight.
            tailFxTweener = flyEffect.transform.DOLocalMove(flyOffset, duration / 2f, false).SetEase(easyType).SetLoops(2, LoopType.Yoyo);
        }
    }
    private void DisplayFinFx()
    {
        if (finEffect != null)
        {
            finEffect.SetActive(true);
        }
    }
    /// <summary>
    /// 暂停特效
    /// </summary>
    public void PauseFx()
    {
        Xft.XffectComponent[] _comArray = this.GetComponentsInChildren<Xft.XffectComponent>(true);
        if (_comArray != null)
        {
            for (int i = 0; i < _comArray.Length; i++)
            {
                _comArray[i].Paused = true;
            }
        }
        pause = true;
        pauseTime = Time.time;
        if (tailFxTweener != null && tailFxTweener.IsPlaying())
        {
            tailFxTweener.Pause();
        }
        this.enabled = false;
    }

    /// <summary>
    /// 继续播放fx
    /// </summary>
    public void ContinueFx()
    {
        Xft.XffectComponent[] _comArray = this.GetComponentsInChildren<Xft.XffectComponent>(true);
        if (_comArray != null)
        {
            for (int i = 0; i < _comArray.Length; i++)
            {
                _comArray[i].Paused = false;
            }
        }
        pause = false;
        // Moves the stage start forward by the paused span so elapsed time excludes the pause.
        // Example: a stage began at 10, paused at 11 and resumed at 14, so fxTimer becomes 13 and
        // 1 second counts as elapsed.
        fxTimer += Time.time - pauseTime;
        if (tailFxTweener != null && !tailFxTweener.IsComplete())
        {
            tailFxTweener.Play();
        }
        this.enabled = true;
    }

    /// <summary>
    /// Activates the fly effect and plays the sound, but without the bob tween that DisplayFlyingFx
    /// also starts.
    /// </summary>
    void PlayFlyAnim()
    {
        if (flyEffect != null)
        {
            flyEffect.SetActive(true);
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_get_soul");
        }
    }

    void HideEffect()
    {
        if (flyEffect != null)
            flyEffect.SetActive(false);
        if (initEffect != null)
            initEffect.SetActive(false);
        if (finEffect != null)
            finEffect.SetActive(false);

        // The callback fires only after all three effects are hidden.
        if (onFin != null)
            onFin(this);
    }
}
