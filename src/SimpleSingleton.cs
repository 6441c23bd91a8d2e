/*
 * Lazily builds one shared T the first time Instance is read; ValidInstance tells whether that has
 * happened without creating it.
 */
using UnityEngine;

public class SimpleSingleton<T> where T : class, new()
{
    static private T _instance = null;
    private static readonly object syslock = new object();

    public static T Instance
    {
        get
        {
            if (null == _instance)
            {
                lock (syslock)
                {
                    // Rechecked under the lock so a thread that waited there does not build a
                    // second T.
                    if (null == _instance)
                    {
                        _instance = new T();
                    }
                }
            }

            return _instance;
        }
    }

    public virtual void ClearData()
    {
    }

    public static bool ValidInstance { get { return _instance != null; } }
}
