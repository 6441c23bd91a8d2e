// Stand-in for UnityEngine.AndroidJavaObject and AndroidJavaClass (Unity engine) and the Android device behind
// them. Off Android there is no Java VM: like Unity on other platforms, making one fails with the JNI
// null-pointer exception. On Android (Application.platform) the objects are a plain device: UnityPlayer's
// "currentActivity" is the game's activity, and a call answers from Answers by method name (a method not there
// answers the type's default; a plain call does nothing). The activity's "applicationQuit" and "UnityRestartApp"
// end the program (Application.Quit): nothing restarts it. No SDK is behind them.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        // the device's answers by method (or field) name; tests may set others
        public static readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

        static AndroidJavaObject()
        {
            ResetAnswers();
        }

        // the answers of a fresh device: version code 1 of the app, channel "1001", the obb download not
        // needed, no other package installed
        public static void ResetAnswers()
        {
            Answers.Clear();
            Answers["GetVersionCode"] = 1;
            Answers["GetHotFixChanelForUnity"] = "1001";
            Answers["GetLoginChannelForUnity"] = "unity";
            Answers["UnityDownloadRes"] = 0;
            Answers["UnityGetObbName"] = "main.1.obb";
            Answers["GetDeviceVersionInfoForUnity"] = "Android";
            Answers["size"] = 0;
        }

        public readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            if (Application.platform != RuntimePlatform.Android)
            {
                throw new Exception("JNI: Init'd " + GetType().Name + " with null ptr!");
            }
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            if (methodName == "applicationQuit" || methodName == "UnityRestartApp")
            {
                Application.Quit();
            }
        }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            return Answer<ReturnType>(methodName);
        }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
        {
            return Answer<ReturnType>(methodName);
        }

        public FieldType Get<FieldType>(string fieldName)
        {
            return Answer<FieldType>(fieldName);
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            return Answer<FieldType>(fieldName);
        }

        public void Dispose() { }

        T Answer<T>(string name)
        {
            object value;
            if (Answers.TryGetValue(name, out value))
            {
                return (T)value;
            }
            switch (name)
            {
                case "getAvailableExternalMemorySize":
                    return (T)(object)new DriveInfo(Path.GetFullPath(Application.persistentDataPath)).AvailableFreeSpace;
                case "UnityGetObbPath":
                    return (T)(object)(Application.persistentDataPath + "/");
                case "GetMemory":
                    return (T)(object)(float)SystemInfo.systemMemorySize;
            }
            // the activity, the package manager and its package list are objects of the device
            if (typeof(T) == typeof(AndroidJavaObject))
            {
                return (T)(object)new AndroidJavaObject(name);
            }
            return default(T);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
