/// <summary>
/// 行为节点 和Child有关
/// </summary>

public class BevNodeSoldierParallel : BevNode
{
    /// <summary>
    /// Status of the last child Tick. While it is Executing, DoEvaluate refuses the node; ClearData
    /// sets it back to Ready.
    /// </summary>
    BevRunningStatus runState;//运行状态
    public BevNodeSoldierParallel(BevNode parent_node, BevNodePrecondition condition)
        : base(parent_node, condition)
    {
    }

    /// <summary>
    /// 判断是否满足预条件
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    protected override bool DoEvaluate(BevNodeInputParam input)
    {
        if (runState == BevRunningStatus.Executing)//正在执行
        {
            return false;
        }
        // Every child must pass Evaluate, its own precondition plus its DoEvaluate; with no
        // children the loop is skipped and this returns true.
        for (int i = 0; i < mChildNode.Count; i++)
        {
            if (!mChildNode[i].Evaluate(input))//一个不满足 预条件
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// 一个执行动作
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    protected override BevRunningStatus DoTick(BevNodeInputParam input)
    {
        // Children are ticked in list order until one returns anything other than Executing. That
        // status becomes the result and every child is cleared; e.g. with three children where the
        // second returns Success, the third is not ticked this round.
        int count = mChildNode.Count;
        for(int i=0;i<count;i++)
        {
            runState = mChildNode[i].Tick(input);
            if (runState != BevRunningStatus.Executing)//不是正在执行
            {
                for (int j = 0; j < count; j++)
                {
                    mChildNode[j].ClearData();//清空数据
                }
                return runState;
            }
        }
        // Reached only when every child reported Executing, or when there are no children and
        // runState stays as it was.
        return runState;
    }

    /// <summary>
    /// 实现过渡
    /// </summary>
    /// <param name="input"></param>
    protected override void DoTransition(BevNodeInputParam input)
    {
        // Uses this node's own ClearData, so the children are cleared and runState resets to
        // Ready.
        ClearData();//清空数据重新判定
    }
    /// <summary>
    /// 清空行为树数据
    /// </summary>
    public override void ClearData()
    {       
        for (int i = 0; i < mChildNode.Count; i++)
        {
            mChildNode[i].ClearData();
        }
        runState = BevRunningStatus.Ready;
    }

}
