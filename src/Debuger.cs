using UnityEngine;

/// <summary>
/// The game's log. Log, LogWarning and LogWithColor write only while IsOpenDebug is on (config.txt
/// "isdebug"); LogError always writes. A text second argument is appended; an engine object
/// (the Unity log context) is not printed.
/// </summary>
public class Debuger
{
    public static bool IsOpenDebug = true;

    public static void SetDebugerStatus(bool _isOpen)
    {
        IsOpenDebug = _isOpen;
    }

    public static void Log(object message, object context = null)
    {
        if (!IsOpenDebug)
            return;
        Debug.Log(Join(message, context));
    }

    public static void LogWarning(object message, object context = null)
    {
        if (!IsOpenDebug)
            return;
        Debug.LogWarning(Join(message, context));
    }

    public static void LogError(object message, object context = null)
    {
        Debug.LogError(Join(message, context));
    }

    /// <summary>
    /// _color is an RRGGBBAA hex string, written as a rich-text color tag.
    /// </summary>
    public static void LogWithColor(object message, string _color)
    {
        if (!IsOpenDebug)
            return;
        Debug.Log(string.Format("<color=#{0}>{1}</color>", _color, message));
    }

    private static string Join(object message, object context)
    {
        string text = message == null ? "null" : message.ToString();
        string tag = context as string;
        return string.IsNullOrEmpty(tag) ? text : text + " " + tag;
    }
}
