/*
 * Behaviour-tree action that requests the online-award status when entered. Its evaluation always
 * returns false, so it succeeds on its first execution.
 */
using UnityEngine;

public class OnlineAwardAction : BevNodeAIAction
{
    public OnlineAwardAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }

    public override void DoEnter(BevNodeInputParam input)
    {
        // The request is sent again on every entry.
        SimpleSingleton<PlayerInfoManager>.Instance.DayActivityMgr.SendGetOnlineAwardStutasRequest();
    }
    public override void DoExcute()
    {

        if (!DoEvaluate(null))
        {
            m_status = BevRunningStatus.Success;
        }
    }
    protected override bool DoEvaluate(BevNodeInputParam input)
    {
        
        return false;
    }
}
