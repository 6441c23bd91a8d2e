/*
 * Wraps a Unity Animator, found on a GameObject or passed in, and remembers in curAnim the last
 * state name it started. PlayAnim and PlayCrossAnim ignore a request equal to curAnim, while
 * ForcePlayAnim ignores curAnim and restarts on layer 0 at time 0. Each play checks HasState first
 * and returns silently if the state is absent. The time queries match layer 0's current state
 * against a name and return its normalizedTime, which PlayCrossTwoAnim polls to chain two clips.
 */
using System.Collections;
using UnityEngine;

public class AnimControl
{
	#region For Member
	/// <summary>
	/// Last state name started here, and empty after ResetAnim; it is used to skip repeated plays
	/// and as the name GetCurAnimPlayTime matches.
	/// </summary>
	private string curAnim;
	private Animator mAnimtor;
	private AnimatorStateInfo info;
	/// <summary>
	/// Speed that Resume restores. Only the GameObject constructor sets it, so after the Animator
	/// constructor it stays 1.
	/// </summary>
	private float oldSpeed = 1f;
	#endregion
	#region For New Method

	public AnimControl(GameObject _animObj,float speed=1f)
	{

        oldSpeed = speed;
        // Searches the object and its children; if none is found mAnimtor stays null and the
        // null-checking methods do nothing.
        mAnimtor = _animObj.GetComponentInChildren<Animator>();

        if (mAnimtor != null)
        {          
            mAnimtor.speed = speed;
            mAnimtor.Rebind();           
        }
     
	}


    public AnimControl(Animator _animtor)
    {
        mAnimtor = _animtor;

        if (mAnimtor != null)
        {
            mAnimtor.Rebind();
        }
    }

    public Animator _MAnimator
    {
        get { return mAnimtor; }
    }

    /// <summary>
    /// true follows Time.timeScale; false uses unscaled time, so the animation keeps running while
    /// timeScale is 0.
    /// </summary>
    public void SetAnimTimeScale(bool isScale)
    {
        if (isScale)
        {
            mAnimtor.updateMode = AnimatorUpdateMode.Normal;
        }
        else
        {
            mAnimtor.updateMode = AnimatorUpdateMode.UnscaledTime;
        }
    }

    public void SetAnimEnable(bool isEnable)
    {
        if (mAnimtor != null)
        {
            mAnimtor.enabled = isEnable;
        }
    }

	public void ResetAnim()
	{
		if (mAnimtor != null)
		{
			mAnimtor.Rebind();
			// Clearing the name lets the next PlayAnim of the same state play again after the
			// reset.
			curAnim = string.Empty;
		}
	}

    /// <summary>
    /// 播放函数
    /// </summary>
    /// <param name="_anim_str">动作名称</param>   
    /// <param name="_layer">动作层级.</param>
    /// <param name="_normalize">是否为标准化[0 - 1].</param>
    public virtual void PlayAnim(string _anim_str, int _layer = 0, float _normalize = 0f)
    {
        // Calling PlayAnim("Run") every frame starts Run only once; ForcePlayAnim is the way to
        // restart the same state.
        if (_anim_str != curAnim
            && !string.IsNullOrEmpty(_anim_str)
            && mAnimtor != null)
        {
            // Playing also turns back on an Animator switched off by SetAnimEnable.
            if (!mAnimtor.enabled)
            {
                mAnimtor.enabled = true;
            }

            // A missing state returns before curAnim changes, so the previous name stays current.
            if (!mAnimtor.HasState(_layer, Animator.StringToHash(_anim_str)))
            {
                return;
            }
            mAnimtor.Play(_anim_str, _layer, _normalize);
            curAnim = _anim_str;
        }

    }

    public virtual void ForcePlayAnim(string _anim_str)
    {
        if (!string.IsNullOrEmpty(_anim_str)
            && mAnimtor != null)
        {
            if (!mAnimtor.enabled)
            {
                mAnimtor.enabled = true;
            }
            if (!mAnimtor.HasState(0, Animator.StringToHash(_anim_str)))
            {
                return;
            }
            mAnimtor.Play(_anim_str, 0, 0);
            curAnim = _anim_str;
        }
    }
    public void PlayCrossAnim(string _anim_str, float _crossTime = 0.3f)
    {
        if (_anim_str != curAnim
            && !string.IsNullOrEmpty(_anim_str)
            && mAnimtor != null)
        {
            if (!mAnimtor.HasState(0, Animator.StringToHash(_anim_str)))
            {
                return;
            }
            // The fade duration is normalized to the target state's length, so 0.3 blends over 30%
            // of it.
            mAnimtor.CrossFade(_anim_str, _crossTime, 0, 0f);
            curAnim = _anim_str;
        }
    }

    /// <summary>
    /// 播放上一个动作
    /// </summary>
    public void PlayLastAnim()
    {
        // Replays curAnim from its start on layer 0, whatever state is active now.
        if (!string.IsNullOrEmpty(curAnim) && mAnimtor.HasState(0, Animator.StringToHash(curAnim)))
        {
            mAnimtor.Play(curAnim, 0, 0);
        }
    }

    public void Pause()
    {
        if (mAnimtor != null)
        {
            mAnimtor.speed = 0f;
        }
    }

    public void Resume()
    {
        if (mAnimtor != null)
        {
            mAnimtor.speed = oldSpeed;
        }
    }

    /// <summary>
    /// 当前动画播放时间,[0-1.1]
    /// </summary>
    /// <returns>动画播完normalizedTime>1.0</returns>
    public float GetCurAnimPlayTime()
    {
        if (mAnimtor == null)
            return 100f;
        info = mAnimtor.GetCurrentAnimatorStateInfo(0);
        // Returns 0 if layer 0 is in a different state. normalizedTime passes 1 when a clip ends
        // and keeps growing while it loops, e.g. 2.5 midway through the third loop.
        if (info.IsName(curAnim))
            return info.normalizedTime;

        return 0f;
    }

    public float GetNameAnimPlayTime(string animName)
    {
        if (mAnimtor == null)
            return 100f;
        if (!mAnimtor.HasState(0, Animator.StringToHash(animName)))
        {
            // An unknown state reports 1.1, a value past the end of a clip.
            return 1.1f;
        }
        info = mAnimtor.GetCurrentAnimatorStateInfo(0);
        if (info.IsName(animName))
            return info.normalizedTime;
      
        return 0f;
    }

    /// <summary>
    /// Coroutine, checked once per frame. Because the wait reads GetCurAnimPlayTime, a missing
    /// _current leaves it timing the previously played state.
    /// </summary>
    public IEnumerator PlayCrossTwoAnim(string _current, string _next)
    {
        PlayAnim(_current, 0, 0f);
        while (GetCurAnimPlayTime() < 1f)
            yield return null;

        PlayAnim(_next, 0, 0f);
    }
    public bool CheckPlayingAnim(string _animName)
    {
        if (mAnimtor == null)
            return false;
        // Only layer 0's current state is compared, not the state being transitioned into.
        return mAnimtor.GetCurrentAnimatorStateInfo(0).IsName(_animName);
    }


    #endregion
}
