/*
 * Base precondition whose default check accepts every input.
 */
using BehaviorDesigner.Runtime;

public class BevNodePrecondition
{
	public BevNodePrecondition()
	{
	}

	/* 具体条件,如果返回true则执行节点,否则进行下一个节点的检查 */
    public virtual bool ExternalCondition(BevNodeInputParam input)
	{
		return true;
	}
}
