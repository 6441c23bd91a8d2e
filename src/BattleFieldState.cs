using UnityEngine;

/// <summary>
/// 战斗流程的状态机
/// </summary>
public class BattleFieldState
{
    //当前状态类型
    public BattleStateType battleStateType;

    //具体的战斗状态管理的实现类
    public BattleFieldManager battleManager;

    /// <summary>
    /// The states look up scene objects (the battle proxy) as a MonoBehaviour would.
    /// </summary>
    protected static T FindObjectOfType<T>() where T : Object
    {
        return Object.FindObjectOfType<T>();
    }

    //战斗流程状态构造函数
    public BattleFieldState(BattleFieldManager _manager)
    {
        // Every subclass gets the manager that built it, which is the shared singleton in the
        // factory.
        battleManager = _manager;
    }

    //进入当前战斗流程
    public virtual void Enter()
    {
        
    }

    //离开当前战斗流程
    public virtual void Leave()
    {
        
    }

    //暂停当前战斗流程
    public virtual void Pause()
    {
        
    }

    //继续当前战斗流程
    public virtual void Continue()
    {
        
    }

    //实时刷新当前战斗流程
    public virtual void OrderedUpdate(float _timeDelta)
    {
        
    }

    //清空战斗流程中的参数
    public virtual void Clear()
    {
        
    }

    //根据传入的状态，选择切换战斗流程状态(已弃用，防止引用丢失而定义)
    public void SwitchTo(BattleStateType _state)
    {
    }
}
