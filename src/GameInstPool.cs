/*
 * Pools components under string names, one stack per name. ReleaseGo pushes a component onto its
 * name's stack, creating the stack on first use. GetGo pops the most recently released one and
 * returns null for an empty name, an unknown name or an empty stack. Clear destroys the GameObject
 * of every pooled non-null component and drops all stacks.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class GameInstPool
{
    private Dictionary<string, Stack<Component>> _pool = new Dictionary<string, Stack<Component>>();

    /// <summary>
    /// 根据标识获取对象
    /// </summary>
    public Component GetGo(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }

        //是否存在对象池缓存
        if (_pool.Count < 1)
        {
            return null;
        }

        Stack<Component> _goCache = null;
        if (!_pool.TryGetValue(name, out _goCache))
        {
            return null;
        }
        //是否存在GO缓存
        if (_goCache.Count < 1)
        {
            return null;
        }

        return _goCache.Pop();
    }

    /// <summary>
    /// 根据标识回收对象
    /// </summary>
    public void ReleaseGo(string name, Component comp)
    {
        // A component released without a name cannot be pooled, so its GameObject is destroyed.
        if (string.IsNullOrEmpty(name))
        {
            if (comp != null)
            {

                GameObject.Destroy(comp.gameObject);
            }
            return;
        }

        Stack<Component> _goCache = null;
        if (!_pool.TryGetValue(name, out _goCache))
        {
            _goCache = new Stack<Component>();
            _pool.Add(name, _goCache);
        }

        // Nothing stops a null component from being pushed; Clear skips such entries, but GetGo
        // can return them.
        _goCache.Push(comp);
    }

    /// <summary>
    /// 清理对象池
    /// </summary>
    public void Clear()
    {
        if (_pool.Count < 1)
        {
            return;
        }

        foreach (KeyValuePair<string, Stack<Component>> itr in _pool)
        {
            Stack<Component> _goCache = itr.Value;
            if (_goCache == null || _goCache.Count < 1)
            {
                continue;
            }

            while (_goCache.Count > 0)
            {
                Component _comp = _goCache.Pop();
                if (_comp != null)
                {
                    GameObject.Destroy(_comp.gameObject);
                }
            }
        }

        // The stacks themselves are removed too, so the next ReleaseGo for a name starts a new
        // stack.
        _pool.Clear();
    }
}
