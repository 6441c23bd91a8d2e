// Stand-in for UnityEngine.AndroidJavaObject, AndroidJavaClass and AndroidJavaProxy (Unity engine). There is
// no Java VM off Android: like Unity on other platforms, making one fails with the JNI null-pointer exception.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args)
        {
            throw new Exception("JNI: Init'd " + GetType().Name + " with null ptr!");
        }

        public void Call(string methodName, params object[] args) { }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
        public FieldType Get<FieldType>(string fieldName) { return default(FieldType); }
        public FieldType GetStatic<FieldType>(string fieldName) { return default(FieldType); }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
