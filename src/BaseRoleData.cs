/*
 * Per-character MonoBehaviour that holds the character's environment, interaction group and normal
 * state as integers and wraps animation and voice playback. Subclasses change state through the
 * virtual Switch methods. Initial must run before PlayAnim or GetAnimPlayLength, because both use
 * the AnimControl it creates. One voice is tracked at a time: PlayVoice stops the previous voice
 * first, and destroying the component stops the current one.
 */
using UnityEngine;

/// <summary>
/// 每个角色的基本数据
/// </summary>
public class BaseRoleData : MonoBehaviour
{
	/// <summary>
	/// 角色所处的基本环境
	/// </summary>
	protected int environment;
	/// <summary>
	/// 静止时的交互动画等 一般在没有任何行动的情况下播放
	/// </summary>
	protected int interactionGroupId;
	protected int normalState;
    public int InteractionGroupId
    {
        get
        {
            return interactionGroupId;
        }
    }
    public int Enviroment
	{
		get
		{
			return environment;
		}
	}
	public int NormalState
	{
		get
		{
			return normalState;
		}
	}


    private AnimControl animControl;
	/// <summary>
	/// Name of the last voice passed to PlayVoice, which StopVoice hands to the audio manager to
	/// stop.
	/// </summary>
	string playVoice;

	protected void Initial()
	{
		animControl = new AnimControl(gameObject);
	}

    public virtual void SwitchPlayerState(int _state)
	{
		normalState = _state;
	}

	public virtual void SwitchEnvironment(int _state)
	{
		environment = _state;
	}
	public virtual void TurnOverEnd()
	{
		
	}
	public virtual void AnimPlayOver(string _str)
	{

	}
	void OnDestroy()
	{
		StopVoice();
	}
	public void StopVoice()
	{
		if (!string.IsNullOrEmpty(playVoice))
		{
			SimpleSingleton<AudioManager>.Instance.Stop(playVoice, 0.8f);
		}
	}
	public void PlayVoice(string _str)
	{
		// A null or empty name is ignored and leaves any current voice playing.
		if (!string.IsNullOrEmpty(_str))
		{
			StopVoice();
			SimpleSingleton<AudioManager>.Instance.PlayVoice(_str);
			playVoice = _str;
		}
	}

    public void PlayAnim(string _anim)
    {
		animControl.PlayCrossAnim(_anim,0.15f);
	}

	public float GetAnimPlayLength()
	{
		return animControl.GetCurAnimPlayTime();
	}


	/// <summary>
	/// Returns true only when the requested environment differs from the current one; for example,
	/// a current value of 1 and a request of 2 gives true.
	/// </summary>
	public virtual bool CheckSwitchEnvironment(int _state)
	{
		if (environment!= _state)
		{
			return true;
		}
		return false;
	}


}

/// <summary>
/// 用与描述角色的正常环境
/// </summary>
public class EnvironmentType
{
	/// <summary>
	/// 正常状态
	/// </summary>
	public const int ENVIRONMENT_NORMAL = 1;
	/// <summary>
	/// 触摸环境
	/// </summary>
	public const int ENVIRONMENT_TOUCH =2;
	/// <summary>
	/// 点击环境
	/// </summary>
	public const int ENVIRONMENT_CLICK = 3;
}
/// <summary>
/// 交互分组
/// </summary>
public class InteractionGroup
{
	/// <summary>
	/// 摸头分组
	/// </summary>
	public const int TOUCH_HEAD = 1;
}
