using System;
using System.Collections.Generic;

/// <summary>
/// A pool of objects of one type, made with the constructor arguments given to Initialize. It
/// prefills MinObjCount objects and never holds more than MaxObjCount; renting past that gives
/// null and raises MemoryUseOut. Objects come back by their hash code and are Reset then when they
/// are IPooledObjSupporter.
/// </summary>
public class ObjectPool : IObjectPool
{
    public event CallBackObjPool PoolShrinked;
    public event CallBackObjPool MemoryUseOut;

    private Type objType;
    private object[] cArgs;
    private int minCount;
    private int maxCount;
    private Stack<object> idle = new Stack<object>();
    private Dictionary<int, object> rented = new Dictionary<int, object>();

    public int MinObjCount { get { return minCount; } }
    public int MaxObjCount { get { return maxCount; } }
    public int CurObjCount { get { return idle.Count + rented.Count; } }
    public int IdleObjCount { get { return idle.Count; } }

    /// <summary>
    /// Calling it again (to raise the ceiling) keeps the objects already made, rented ones too.
    /// </summary>
    public bool Initialize(Type objType, object[] cArgs, int minNum, int maxNum)
    {
        if (objType == null || minNum < 0 || maxNum < minNum)
            return false;
        this.objType = objType;
        this.cArgs = cArgs;
        minCount = minNum;
        maxCount = maxNum;
        while (CurObjCount < minCount)
        {
            idle.Push(Activator.CreateInstance(objType, cArgs));
        }
        return true;
    }

    public object RentObject()
    {
        object obj;
        if (idle.Count > 0)
        {
            obj = idle.Pop();
        }
        else if (objType != null && CurObjCount < maxCount)
        {
            obj = Activator.CreateInstance(objType, cArgs);
        }
        else
        {
            if (MemoryUseOut != null)
                MemoryUseOut();
            return null;
        }
        rented[obj.GetHashCode()] = obj;
        return obj;
    }

    /// <summary>
    /// A hash code that is not out is ignored.
    /// </summary>
    public void GiveBackObject(int objHashCode)
    {
        object obj;
        if (rented.TryGetValue(objHashCode, out obj))
        {
            rented.Remove(objHashCode);
            IPooledObjSupporter pooled = obj as IPooledObjSupporter;
            if (pooled != null)
                pooled.Reset();
            idle.Push(obj);
        }
    }

    /// <summary>
    /// Drops every object, idle and rented, and raises PoolShrinked.
    /// </summary>
    public void Dispose()
    {
        idle.Clear();
        rented.Clear();
        if (PoolShrinked != null)
            PoolShrinked();
    }
}
