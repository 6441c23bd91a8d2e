/// <summary>
/// Raised by an IObjectPool when it shrinks or runs out of memory.
/// </summary>
public delegate void CallBackObjPool();
