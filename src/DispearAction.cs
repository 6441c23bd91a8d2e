/*
 * Action node that deactivates its owner, waits for a delay parsed as a float from the parameter
 * string, then reactivates the owner and reports Success. ClearData cancels a pending timer and
 * reactivates the object, so an interrupted run does not leave it hidden.
 */
using UnityEngine;

public class DispearAction : BevNodeAIAction
{
	float dispearTime;
	GameObject mGame;
	TimeManager.BaseTimer delayTime;

	public DispearAction(BevNode parentNode,BevNodePrecondition condition):
		base(parentNode,condition)
	{
		this.m_status = BevRunningStatus.Ready;
	}

	public override void InitData(string _paras, GameObject _game)
	{
		dispearTime = float.Parse(_paras);
		mGame = _game;
	}

	public override void DoEnter(BevNodeInputParam input)
	{
		mGame.SetActive(false);
		//开启倒计时
		delayTime = TimeManager.Instance.CreatTimer(dispearTime, DispearOver);
	}

	void DispearOver()
	{
		if (mGame != null)
		{
			mGame.SetActive(true);
		}
		// Clearing the handle lets ClearData tell that no timer is pending.
		delayTime = null;
		this.m_status = BevRunningStatus.Success;

	}
	public override void ClearData()
	{
		base.ClearData();
		if (delayTime != null)
		{
			TimeManager.Instance.DeleteTimer(delayTime);
			if (mGame != null)
			{
				mGame.SetActive(true);
			}
		}
	}
}
