using UnityEngine;
using System;
using UnityEngine.UI;

/// <summary>
/// UI 子组件的父类， 主要是UIMediator 的子节点
/// 注意这不是Utils 里面的CoroutineIterator 子类，
/// 配套UIMediatorComp, MediatorXXXX 使用
/// </summary>
public class UIMediatorComp : MonoBehaviorBase {

    #region Field
    /// <summary>
    /// Cached once in Awake from the nearest BaseMediator among the parents; the value is null if
    /// none exists at that time.
    /// </summary>
    BaseMediator parentMediator = null;
    #endregion

    #region property

    public virtual bool IsShow {
        get;
        set;
    }

    public BaseMediator ParentMediator {
        get { return parentMediator; }
    }
    #endregion

    #region MonoBehavior as method
    public override void Awake() {
        base.Awake();
        // Awake is not guarded by IsAwake here, so a repeated call looks up the parent mediator
        // again.
        parentMediator = MTransFo.GetComponentInParent<BaseMediator>();
    }

    /// <summary>
    /// 初始化事件
    /// </summary>
    /// <param name="cParam"></param>
    public virtual void Initial(CParam cParam) {
      
    }

    /// <summary>
    /// 当接受到了consuler 调度过来的消息的时候触发
    /// 这里用于处理调度消息
    /// </summary>
    public virtual void HandleNoteFuction(INotification note) {

    }

    /// <summary>
    /// 当父mediator显示时执行
    /// </summary>
    public virtual void DoOnShow(System.Object obj) {
    }

    /// <summary>
    /// 当父窗体关闭时执行
    /// </summary>
    public virtual void OnBaseMediaHiden() {

    }

    protected override void Start() {
        base.Start();
    }

    protected override void OnDestroy() {
        base.OnDestroy();
    }

    #endregion

}
