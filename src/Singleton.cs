using UnityEngine;

/// <summary>
/// One shared MonoBehaviour T. Instance takes the T already in the scene (GameMain is one);
/// otherwise it creates a GameObject named after T with a T on it, kept across scene loads.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T _instance = null;

    public static T Instance
    {
        get
        {
            // Unity's null check also treats a destroyed instance as missing.
            if (_instance == null)
            {
                _instance = FindObjectOfType<T>();
                if (_instance == null)
                {
                    GameObject go = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(go);
                    _instance = go.AddComponent<T>();
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Tells whether an instance exists without creating one.
    /// </summary>
    public static bool ValidInstance { get { return _instance != null; } }
}
