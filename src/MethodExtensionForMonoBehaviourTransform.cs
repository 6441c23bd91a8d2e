using UnityEngine;
using UnityEngine.UI;

/// <summary>
///   <para>此类是组件类Fuction的扩展.扩展Button，Component等.</para>
/// </summary>
public static class MethodExtensionForMonoBehaviourTransform
{
    /// <summary>
    /// 在本类这种定义一个类的扩展方法的第一个参数为将要扩展的类(如：public static int WordCount(this string str))
    /// 该对象为 Button 对象,用来添加控件事件,如点击,mouseUp
    /// </summary>
    /// <param name="button"></param> 扩展的对象,Extension Method.
    /// <param name="action"></param>添加的事件委托处理方法
    public static void SetButtonEvent(this Button button, UnityEngine.Events.UnityAction action)
    {
        Utils.SetButtonEvent(button, action);
    }
    /// <summary>
    ///获取组件，如果没有，添加(Extension Method ,扩展方
    /// 在本类这种定义一个类的扩展方法的第一个参数为将要扩展的类(如：public static int WordCount(this string str))
    /// 该对象为 Component 对象基类
    /// </summary>
    /// <param name="child"></param>
    /// <typeparam name="T"></typeparam>
    public static T GetOrAddComponent<T>(this Component child) where T : Component
    {
        // GetComponent also matches subclasses of T, so an existing derived component is returned
        // instead of a new one being added.
        T _result = child.GetComponent<T>();
        // Unity's == treats destroyed components as null, so a destroyed one is replaced.
        if (_result == null)
        {
            _result = child.gameObject.AddComponent<T>();
        }
        return _result;
    }

    /// <summary>
    ///获取指定路径下(parent)的gameobject上name的组件，如果没有，添加待添加组件类型(Extension Method ,扩展方
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="name"> 子对象,可以是多层级的,中间以/间隔</param>
    /// <typeparam name="T"></typeparam>
    public static T GetOrAddComponentByPath<T>(this Transform parent, string name) where T : Component
    {
        Transform trans = Utils.FindChildByPath(parent, name);
        if (trans == null)
        {
            // Returns null when the path is missing. Nothing is created along the path.
            return null;
        }

        return GetOrAddComponent<T>(trans);
    }

    /// <summary>
    /// 安全获取类型组件(Extension Method ,扩展方法),只不过添加了自定义错误日志
    /// </summary>
    /// <param name="obj">目标对象</param>
    /// <typeparam name="T">获取组件类型(是一个继任Componet对象的类或类结构)</typeparam>
    public static T GetSafeComponent<T>(this GameObject obj) where T : MonoBehaviour
    {
        T component = obj.GetComponent<T>();
        if (component == null)
        {
            // Only logs. The caller still gets null and must check it.
            Debuger.LogError("Expected to find component of type " + typeof(T) + " but found none", obj);
        }
        return component;
    }

}

/// <summary>
/// Transform 拓展
/// </summary>
public static class EXTransform
{
    public static void SetX(this Transform transform, float x)
    {
        // Sets world position, not local. The other two world axes keep their values.
        Vector3 temp = new Vector3(x, transform.position.y, transform.position.z);
        transform.position = temp;
    }

    public static void SetY(this Transform transform, float y)
    {
        Vector3 temp = new Vector3(transform.position.x, y, transform.position.z);
        transform.position = temp;
    }

    public static void SetZ(this Transform transform, float z)
    {
        Vector3 temp = new Vector3(transform.position.x, transform.position.y, z);
        transform.position = temp;
    }
}
