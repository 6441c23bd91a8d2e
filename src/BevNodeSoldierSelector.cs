/// <summary>
/// Selector子类 类型是优先级判断
/// </summary>
public class BevNodeSoldierSelector : BevNode
{
    /// <summary>
    /// Status from the last child tick; while it is Executing, DoEvaluate refuses this node.
    /// </summary>
    BevRunningStatus bev_statuc;
    /// <summary>
    /// Index of the selected child, or -1 for none; DoEvaluate and DoTransition write it and DoTick
    /// reads it. As an int field it starts at 0 until one of them runs.
    /// </summary>
    int currentChildIndex;
    public BevNodeSoldierSelector(BevNode parent_node, BevNodePrecondition condition)
        : base(parent_node, condition)
    {
        bev_statuc = BevRunningStatus.Ready;
    }
    /// <summary>
    /// 判断条件是否满足(这个可以改变机器人状态是站着不动还是继续走)
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    protected override bool DoEvaluate(BevNodeInputParam input)
    {
        if (bev_statuc == BevRunningStatus.Executing)//正在执行
        {
            return false;//不满足条件
        }
        // The first child in list order whose Evaluate passes wins, so list order is the priority
        // order.
        for (int i = 0; i < mChildNode.Count; i++)
        {
            if (mChildNode[i].Evaluate(input))//一个满足 预条件
            {
                currentChildIndex=i;
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 根据参数执行判断机器人动作
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    protected override BevRunningStatus DoTick(BevNodeInputParam input)
    {
        // With no selected child, nothing is ticked and Ready is reported.
        if (currentChildIndex<0)
        {
            bev_statuc = BevRunningStatus.Ready;
            return bev_statuc;
        }
        bev_statuc = mChildNode[currentChildIndex].Tick(input);//这里面传入其实一个大数据Data,选择怎么走
        // Only Success clears the child and drops the selection. Failure or Executing keeps the
        // index, so the next tick goes to the same child.
        if (bev_statuc == BevRunningStatus.Success)//子节点运行成功执行完,清空断树数据
        {
            mChildNode[currentChildIndex].ClearData();
            currentChildIndex = -1;
        }
        return bev_statuc;
    }

    /// <summary>
    /// Clears the current child, then reruns the first-match selection without checking bev_statuc,
    /// so the choice can change even while a child is executing; if none matches, the index stays
    /// -1.
    /// </summary>
    protected override void DoTransition(BevNodeInputParam input)
    {
        int count = mChildNode.Count;
        if (currentChildIndex >= 0)
        {
            mChildNode[currentChildIndex].ClearData();
        }
        currentChildIndex = -1;
        for (int i = 0; i < count; i++)
        {
            if (mChildNode[i].Evaluate(input))//一个满足 预条件
            {
                currentChildIndex = i;
                break;
            }
        }
    }

    /// <summary>
    /// Clears only the selected child, not every child, then resets both the selection and the
    /// status.
    /// </summary>
    public override void ClearData()
    {
        if (currentChildIndex >= 0)
        {
            mChildNode[currentChildIndex].ClearData();
        }
        currentChildIndex = -1;
        bev_statuc = BevRunningStatus.Ready;
    }
}
