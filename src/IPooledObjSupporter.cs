/*
 * Disposable contract that adds a parameterless Reset method.
 */
using System;

public interface IPooledObjSupporter : IDisposable
{
    void Reset();
}
