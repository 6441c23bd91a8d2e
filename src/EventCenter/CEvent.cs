/*
 * Carries named parameters for an event posted through CEventMgr, storing values in a string-keyed
 * dictionary. Positional values go under keys P_1, P_2 and so on, which match the P1 to P8
 * constants. Typed getters cast or convert the stored value when it is read. Reset and Dispose
 * clear the dictionary, so a pooled instance starts empty when reused.
 */
using System;
using System.Collections.Generic;

namespace EventCenter
{
    /// <summary>
    /// CEvent.
    /// </summary>
    public class CEvent : IPooledObjSupporter, IDisposable
    {
        /// <summary>
        /// One shared instance; any parameter added to it is seen by every holder of EMPTY.
        /// </summary>
        public static readonly CEvent EMPTY = new CEvent();

        //key-param
        private Dictionary<string, object> paramDict = new Dictionary<string, object>();

        //格式化参数
        public const string PARAM_DEFAULT = "param";
        private const string P_FMT = "P_{0}";

        /// <summary>
        /// P1 is "P_1", the key AddParam(params) uses for its first value.
        /// </summary>
        public static readonly string P1 = string.Format(P_FMT, 1);
        public static readonly string P2 = string.Format(P_FMT, 2);
        public static readonly string P3 = string.Format(P_FMT, 3);
        public static readonly string P4 = string.Format(P_FMT, 4);
        public static readonly string P5 = string.Format(P_FMT, 5);
        public static readonly string P6 = string.Format(P_FMT, 6);
        public static readonly string P7 = string.Format(P_FMT, 7);
        public static readonly string P8 = string.Format(P_FMT, 8);

        /// <summary>
        /// 创建一个实例
        /// </summary>
        /// <value>The create instance.</value>
        public static CEvent CreateInstance
        {
            // Each read asks the manager for an event, so two reads make two CreateEvent calls.
            get { return CEventMgr.Instance.CreateEvent(); }
        }

        public int GetParamCount()
        {
            return paramDict.Count;
        }

        public CEvent AddParam(string key, object param)
        {
            // Overwrites any value already stored under the key.
            paramDict[key] = param;
            return this;
        }

        public CEvent AddParam(params object[] param)
        {
            for (int i = 0; i < param.Length; i++)
            {
                // Keys start at 1: AddParam(5, "a") stores P_1 = 5 and P_2 = "a". Higher keys left
                // by an earlier call stay in place.
                paramDict[string.Format(P_FMT, i + 1)] = param[i];
            }
            return this;
        }

        public bool ContainsParam(string key)
        {
            return paramDict.ContainsKey(key);
        }

        public T GetParameter<T>(string key)
        {
            // A missing key or a stored null gives default(T), for example 0 from GetInt.
            if (paramDict.ContainsKey(key) && paramDict[key] != null)
            {
                if (typeof(T).IsAssignableFrom(paramDict[key].GetType()))
                {
                    return (T)paramDict[key];
                }
                
                // Conversion path: a stored long 5 read through GetInt returns 5, and a string "3"
                // returns 3. Values that can't convert throw, for example FormatException for
                // "abc" or OverflowException for a long beyond int range.
                return (T)Convert.ChangeType(paramDict[key], typeof(T));
            }
            return default(T);
        }

        public int GetInt(string key)
        {
            return GetParameter<int>(key);
        }

        public bool TryGetInt(string key, out int t)
        {
            return TryGetParameter<int>(key, out t);
        }

        public float GetFloat(string key)
        {
            return GetParameter<float>(key);
        }

        public bool TryGetFloat(string key, out float t)
        {
            return TryGetParameter<float>(key, out t);
        }

        public double GetDouble(string key)
        {
            return GetParameter<double>(key);
        }

        public bool TryGetDouble(string key, out double t)
        {
            return TryGetParameter<double>(key, out t);
        }

        public string GetString(string key)
        {
            return GetParameter<string>(key);
        }

        public bool TryGetString(string key, out string t)
        {
            return TryGetParameter<string>(key, out t);
        }

        public bool GetBoolean(string key)
        {
            return GetParameter<bool>(key);
        }

        public bool TryGetBoolean(string key, out bool t)
        {
            return TryGetParameter<bool>(key, out t);
        }



        public byte GetByte(string key)
        {
            return GetParameter<byte>(key);
        }

        public bool TryGetByte(string key, out byte t)
        {
            return TryGetParameter<byte>(key, out t);
        }

        public short GetShort(string key)
        {
            return GetParameter<short>(key);
        }

        public bool TryGetShort(string key, out short t)
        {
            return TryGetParameter<short>(key, out t);
        }

        public long GetLong(string key)
        {
            return GetParameter<long>(key);
        }

        public bool TryGetLong(string key, out long t)
        {
            return TryGetParameter<long>(key, out t);
        }

        public object GetObject(string key)
        {
            // Every non-null value is assignable to object, so this returns the stored value
            // unchanged, or null.
            return GetParameter<object>(key);
        }

        public bool TryGetObject(string key, out object t)
        {
            return TryGetParameter<object>(key, out t);
        }

        public object GetParameter(string key)
        {
            object value;
            if (paramDict.TryGetValue(key, out value) && value != null)
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// 获得参数
        /// </summary>
        /// <param name="key">Key.</param>
        public bool TryGetParameter<T>(string key, out T t)
        {
            object objItem;
            // Returns false only when the key is missing. A present key always returns true, and a
            // failed conversion throws instead of returning false.
            bool isValue = paramDict.TryGetValue(key, out objItem);
            if (!isValue)
            {
                t = default(T);
                return false;
            }

            // A stored null fails this test. Convert.ChangeType then returns null for reference
            // types and throws InvalidCastException for value types such as int.
            if (objItem is T)
            {
                t = (T)objItem;
                return true;
            }

            t = (T)Convert.ChangeType(objItem, typeof(T));
            return true;
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            paramDict.Clear();
        }

        /// <summary>
        /// 释放时清空参数
        /// </summary>
        public void Dispose()
        {
            Reset();
        }

        /// <summary>
        /// 抛出自己
        /// </summary>
        /// <param name="eventName"></param>
        public void PostSelf(string eventName)
        {
            // Hands this instance to the manager under eventName.
            CEventMgr.Instance.PostEvent(eventName, this);
        }
    }
}
