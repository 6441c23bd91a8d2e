using UnityEngine;

/// <summary>
/// Runs coroutines for code that is not a MonoBehaviour (the downloads). The runner lives on its
/// own object, kept across scene loads, made on first use.
/// </summary>
public class UICoroutine : MonoBehaviour
{
    private static UICoroutine _uiCoroutine;

    public static UICoroutine uiCoroutine
    {
        get
        {
            if (_uiCoroutine == null)
            {
                GameObject go = new GameObject("UICoroutine");
                DontDestroyOnLoad(go);
                _uiCoroutine = go.AddComponent<UICoroutine>();
            }
            return _uiCoroutine;
        }
    }
}
