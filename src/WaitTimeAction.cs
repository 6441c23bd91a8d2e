using UnityEngine;

/// <summary>
/// Succeeds a number of seconds after entry, set by its parameters, using a one-shot TimeManager
/// timer whose callback clears the handle and sets Success.
/// </summary>
public class WaitTimeAction : BevNodeAIAction {
    private float waitTime;
    private TimeManager.BaseTimer delayTime;
    public WaitTimeAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }
    public override void InitData(string _paras, GameObject _game)
    {
        waitTime = float.Parse(_paras);

    }
    public override void DoEnter(BevNodeInputParam input)
    {

        delayTime = Singleton<TimeManager>.Instance.CreatTimer(waitTime, WaitTimeOver, false, false);
    }
    void WaitTimeOver()
    {
        delayTime = null;
        m_status = BevRunningStatus.Success;
    }

    public override void ClearData()
    {
        base.ClearData();
        if (delayTime != null)
        {
            // Clearing removes a pending timer so it cannot finish the node later.
            Singleton<TimeManager>.Instance.DeleteTimer(delayTime);
        }
    }
}
