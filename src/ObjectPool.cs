/*
 * A last-in, first-out pool built on a Stack. Store pushes without checking for null or
 * duplicates, and TakeOut pops the most recently stored object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ObjectPool<T> where T : class,new()
{
    private Stack<T> m_objectStack = new Stack<T>();

    public T TakeOut()
    {
        T obj = null;
        if (m_objectStack.Count > 0)
        {
            obj = m_objectStack.Pop() as T;
            return obj;
        }
        // An empty pool returns null, so the caller must create the object itself.
        return default(T);
    }

    public void Store(T obj)
    {
        m_objectStack.Push(obj);
    }

    public int Count
    {
        get
        {
            return this.m_objectStack == null ? 0 : this.m_objectStack.Count;
        }
    }
}
