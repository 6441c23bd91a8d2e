/*
 * Base behaviour-tree node for guide steps. It starts in the Ready status, and subclasses can
 * override InitDataBase to load their settings from a guide action record.
 */
using fb;
using BehaviorDesigner.Runtime;

public class BevGuideNode:BevNode
{
    protected BevRunningStatus mCurrentStatus;
    protected BevNodeInputParam childEndParam;
	protected string remainBIPoint;

	public BevGuideNode(BevNode parentNode, BevNodePrecondition condition) : base (parentNode, condition)
    {
        mCurrentStatus = BevRunningStatus.Ready;
    }

	public virtual void InitDataBase(SFGuideActionNewTR _item){
	}
}
