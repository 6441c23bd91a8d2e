/// <summary>
/// 行为树节点
/// </summary>
using System.Collections.Generic;

/// <summary>
/// Tree node: a parent link, an ordered child list and an optional precondition gating evaluation.
/// </summary>
public class BevNode
{
    protected List<BevNode> mChildNode;//记录节点
    protected BevNode mParentNode;//记录父节点

    protected BevNodePrecondition mNodePreconditon;//节点触条件
    protected string nodeName;
    public BevNode(BevNode parentNode, BevNodePrecondition condition)
    {
        mChildNode = new List<BevNode>();
        // Registering with the parent happens here, so building a node already adds it to the
        // parent's children.
        SetNodeParent(parentNode);
        SetNodePrecondition(condition);
    }
    /// <summary>
    /// 节点名
    /// </summary>
    public string NodeName
    {
        get { return nodeName; }
        set { nodeName = value; }
    }

    /// <summary>
    /// 行为树节点条件是否达成
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public bool Evaluate(BevNodeInputParam input)
    {
        // A null precondition counts as passed; DoEvaluate runs only when the precondition holds.
        return ((mNodePreconditon == null || mNodePreconditon.ExternalCondition(input)) && DoEvaluate(input));
    }

    /// <summary>
    /// 子类做判断(是否静止状态)
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    protected virtual bool DoEvaluate(BevNodeInputParam input)
    {
        return true;
    }

    /// <summary>
    /// Bev树节点事件执行(表现接口)
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public BevRunningStatus Tick(BevNodeInputParam input)
    {
        return DoTick(input);
    }

    /// <summary>
    /// Tick的子类实现
    /// </summary>
    /// <param name="input">触发事件输入参数</param>
    protected virtual BevRunningStatus DoTick(BevNodeInputParam input)
    {
        // The base default reports Executing, so a node that does not override DoTick never
        // finishes.
        return BevRunningStatus.Executing;
    }

    /// <summary>
    /// 过渡状态
    /// </summary>
    /// <param name="input"></param>
    public void Transition(BevNodeInputParam input)
    {
        DoTransition(input);
    }

    /// <summary>
    /// 子类实现过渡状态
    /// </summary>
    /// <param name="input"></param>
    protected virtual void DoTransition(BevNodeInputParam input)
    {

    }

    protected void SetNodeParent(BevNode parentNode)
    {
        mParentNode = parentNode;
        // A null parent makes this a root with no registration.
        if (mParentNode != null)
        {
            mParentNode.AddChildNode(this);
        }
    }
    /// <summary>
    /// 设置节点行为树条件
    /// </summary>
    /// <param name="condition"></param>
    public void SetNodePrecondition(BevNodePrecondition condition)
    {
        mNodePreconditon = condition;
    }

    /// <summary>
    /// 添加行为树节点
    /// </summary>
    /// <param name="_childNode">Child node.</param>
    public void AddChildNode(BevNode _childNode)
    {
        // Duplicates are not checked, so adding the same node twice makes it run twice.
        mChildNode.Add(_childNode);

    }

    /// <summary>
    /// 当结点执行完毕时调用
    /// </summary>
    /// <param name="_param"></param>
    public virtual void OnChildEnd(BevNodeInputParam _param)
    {

    }

    /// <summary>
    /// 清空数据
    /// </summary>
    public virtual void ClearData()
    {

    }

    /// <summary>
    /// 获得字节点数据
    /// </summary>
    /// <returns>字节点</returns>
    public virtual List<BevNode> GetChildNode()
    {
        return mChildNode;
    }
}
