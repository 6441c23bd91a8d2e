// Stand-in for UnityEngine.Application (Unity engine). Every path lies under one data folder: the
// environment variable GAME_DATA_DIR, or "GameData" in the working directory. Quit sets a flag the host reads.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        internal static bool s_QuitRequested;

        public static event LogCallback logMessageReceived;

        // the one folder all paths live under
        public static string DataRoot
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Directory.GetCurrentDirectory(), "GameData");
                return Path.GetFullPath(dir);
            }
        }

        static string Dir(string sub)
        {
            string d = Path.Combine(DataRoot, sub);
            Directory.CreateDirectory(d);
            return d.Replace('\\', '/');
        }

        public static string dataPath { get { return Dir("Data"); } }
        public static string streamingAssetsPath { get { return Dir("Data/StreamingAssets"); } }
        public static string persistentDataPath { get { return Dir("Persistent"); } }

        // a desktop Linux player: the Android and iOS plugin branches of the code stay off
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;
        public static string version { get; set; } = "1.0.0";
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static void Quit() { Quit(0); }
        public static void Quit(int exitCode)
        {
            if (s_QuitRequested) return;
            s_QuitRequested = true;
            PlayerLoop.Broadcast("OnApplicationQuit", null);
        }

        // set by Quit, read by the host
        public static bool QuitRequested { get { return s_QuitRequested; } }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            if (logMessageReceived != null) logMessageReceived(condition, stackTrace, type);
        }
    }
}
