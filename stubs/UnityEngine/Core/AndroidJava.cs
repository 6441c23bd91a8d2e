// Stand-in for UnityEngine.AndroidJavaObject and AndroidJavaClass (Unity engine) and the Android device behind
// them. Off Android there is no Java VM: like Unity on other platforms, making one fails with the JNI
// null-pointer exception. On Android (Application.platform) the objects are a plain device: a call or field
// answers from its fixed answers by name, else with what the device has (free space and the obb folder under the
// data folder, whether the obb file is there, the app's resource-update address that config.txt names, this
// machine's memory, an object such as UnityPlayer's "currentActivity"), else the type's default; a plain call
// does nothing, but "applicationQuit" and "UnityRestartApp" end the program (Application.Quit) and
// nothing restarts it. No SDK is behind them: sign-in and billing go through the SDK stand-ins.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        // the device's fixed answers by method (or field) name: version code 1 of the app, channel "1001", the obb
        // file main.1.obb, no other package installed
        static readonly Dictionary<string, object> Answers = new Dictionary<string, object>
        {
            { "GetVersionCode", 1 },
            { "GetHotFixChanelForUnity", "1001" },
            { "GetLoginChannelForUnity", "unity" },
            { "UnityGetObbName", "main.1.obb" },
            { "GetDeviceVersionInfoForUnity", "Android" },
            { "size", 0 }
        };

        public AndroidJavaObject(string className, params object[] args)
        {
            if (Application.platform != RuntimePlatform.Android)
            {
                throw new Exception("JNI: Init'd " + GetType().Name + " with null ptr!");
            }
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
                // 1: the resources must be downloaded, while the obb file is not in the obb folder
                case "UnityDownloadRes":
                    return (T)(object)(File.Exists(Application.persistentDataPath + "/" + Answers["UnityGetObbName"]) ? 0 : 1);
                case "UnityGetResUpdateURL":
                    return (T)(object)URL.CHECK_RES_VERSION;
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
