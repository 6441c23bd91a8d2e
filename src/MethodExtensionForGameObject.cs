using UnityEngine;

/// <summary>
/// Extension forms of the child and component helpers, as the UI code calls them on game objects
/// and transforms.
/// </summary>
public static class MethodExtensionForGameObject
{
    /// <summary>
    /// Same as Utils.AddChild.
    /// </summary>
    public static GameObject AddChild(this GameObject parent, GameObject prefab)
    {
        return Utils.AddChild(parent, prefab);
    }

    /// <summary>
    /// The T on the object, added first when it has none.
    /// </summary>
    public static T GetComponentIfNotExist<T>(this GameObject go) where T : Component
    {
        return go.transform.GetOrAddComponent<T>();
    }

    public static T GetComponentIfNotExist<T>(this Component c) where T : Component
    {
        return c.GetOrAddComponent<T>();
    }

    /// <summary>
    /// Same as Utils.FindChildByPath.
    /// </summary>
    public static Transform FindChildByPath(this Transform parent, string path)
    {
        return Utils.FindChildByPath(parent, path);
    }
}
