/*
 * Pool of one object type, kept between min and max counts, rented out and returned by hash code.
 */
using System;

public interface IObjectPool
{
    event CallBackObjPool PoolShrinked;//批量回收
    event CallBackObjPool MemoryUseOut;//内存溢出

    int MinObjCount { get; }
    int MaxObjCount { get; }
    int CurObjCount { get; }
    int IdleObjCount { get; }

    bool Initialize(Type objType, object[] cArgs, int minNum, int maxNum);
    object RentObject();
    void GiveBackObject(int objHashCode);
    void Dispose();
}
