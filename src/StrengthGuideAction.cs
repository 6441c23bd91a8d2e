/*
 * Behaviour-tree action that does nothing and succeeds on its first execution, because its
 * evaluation always returns false.
 */
using UnityEngine;

public class StrengthGuideAction : BevNodeAIAction
{
    public StrengthGuideAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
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
