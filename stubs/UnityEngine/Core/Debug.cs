// Stand-in for UnityEngine.Debug and LogType (Unity engine): each Log* writes one line to standard output
// (warnings, errors and exceptions with a "[Type] " prefix) and raises Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public static class Debug
    {
        static readonly object s_Lock = new object();

        static string Str(object message) { return message == null ? "Null" : message.ToString(); }

        static void Write(LogType type, string text, string stack)
        {
            lock (s_Lock)
            {
                Console.Out.WriteLine((type == LogType.Log ? "" : "[" + type + "] ") + text);
            }
            Application.RaiseLog(text, stack, type);
        }

        public static void Log(object message) { Write(LogType.Log, Str(message), ""); }
        public static void LogWarning(object message) { Write(LogType.Warning, Str(message), ""); }
        public static void LogError(object message) { Write(LogType.Error, Str(message), ""); }

        public static void LogException(Exception exception) { LogException(exception, null); }
        public static void LogException(Exception exception, Object context)
        {
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }

        /// <summary>
        /// Draws nothing in this stub, unlike Unity, which shows the line in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }
}
