/*
 * Holds named event arguments in a string-keyed dictionary of objects, with fluent AddParam calls
 * that return the same instance so arguments can be chained. Values go in untyped and come out
 * through GetParameter<T> or TryGetParameter<T>, which cast when the stored type already fits and
 * otherwise run Convert.ChangeType; the typed Get and TryGet helpers just fix T. Positional
 * arguments use the keys P_1, P_2 and so on, and a callback delegate is stored under its own key.
 * Clear, Reset and Dispose all empty the dictionary, so an instance can be refilled and reused.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 事件参数类
/// </summary>
public class CParam : IPooledObjSupporter, IDisposable
{

    /// <summary>
    /// One shared instance used as a placeholder for no parameters; IsCParamNull compares against
    /// this exact reference, not against its contents.
    /// </summary>
    public static  readonly CParam  EMPTY = new CParam();
    
    public const string PARAM_DEFAULT = "param";
    /// <summary>
    /// 参数key值模板
    /// </summary>
    private const string P_FMT = "P_{0}";
    /// <summary>
    /// Ready-made keys "P_1" through "P_14", matching the keys that the params overload of AddParam
    /// generates for positions 1 to 14.
    /// </summary>
    public static readonly string P1 = string.Format(P_FMT, 1);
    public static readonly string P2 = string.Format(P_FMT, 2);
    public static readonly string P3 = string.Format(P_FMT, 3);
    public static readonly string P4 = string.Format(P_FMT, 4);
    public static readonly string P5 = string.Format(P_FMT, 5);
    public static readonly string P6 = string.Format(P_FMT, 6);
    public static readonly string P7 = string.Format(P_FMT, 7);
    public static readonly string P8 = string.Format(P_FMT, 8);
    public static readonly string P9 = string.Format(P_FMT, 9);
    public static readonly string P10 = string.Format(P_FMT, 10);
    public static readonly string P11 = string.Format(P_FMT, 11);
    public static readonly string P12 = string.Format(P_FMT, 12);
    public static readonly string P13 = string.Format(P_FMT, 13);
    public static readonly string P14 = string.Format(P_FMT, 14);
    /// <summary>
    /// 回调函数
    /// </summary>
    public const string CALL_BACK = "PARAM_CALL_BACK";


    /// <summary>
    /// Key值和参数值集合
    /// </summary>
    private Dictionary<string, Object> paramDict = new Dictionary<string, Object>();
    public CParam()
    {
    }

    /// <summary>
    /// Returns a brand-new, empty CParam on every read, not a shared one.
    /// </summary>
    public static CParam CreateInstance
    {
        get {
            return new CParam();
        }
    }
    /// <summary>
    /// 获取参数列表的数量
    /// </summary>
    /// <returns></returns>
    public int GetParamCount()
    {
        return paramDict.Count;
    }

    /// <summary>
    /// 添加参数
    /// </summary>
    /// <param name="key">参数key值</param>
    /// <param name="param">参数值</param>
    /// <returns>返回CParam本身</returns>
    public CParam AddParam(string key, object param)
    {
        // Indexer assignment overwrites any existing value for the key instead of throwing on a
        // duplicate.
        paramDict[key] = param;
        return this;
    }

    /// <summary>
    /// 添加参数
    /// </summary>
    /// <param name="param">参数值数组</param>
    /// <returns>返回CParam本身</returns>
    public CParam AddParam(params object[] param)
    {
        for (int i = 0; i < param.Length; i++)
        {
            // Position i maps to key P_(i+1): AddParam(5, "a") stores 5 under "P_1" and "a" under
            // "P_2", overwriting earlier values at those keys.
            paramDict[string.Format(P_FMT, i + 1)] = param[i];
        }
        return this;
    }

    /// <summary>
    /// 是否包含指定的参数
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public bool ContainsParam(string key)
    {
        return paramDict.ContainsKey(key);
    }

    public T GetParameter<T>(string key)
    {
        // A missing key or a stored null both yield default(T), for example 0 from GetInt or null
        // from GetString.
        if (paramDict.ContainsKey(key) && paramDict[key] != null)
        {
            if (typeof(T).IsAssignableFrom(paramDict[key].GetType()))
            {
                return (T)paramDict[key];
            }
            // Conversion path: a stored int 3 read with GetFloat gives 3f, and a stored "5" read
            // with GetInt gives 5; a value that cannot be converted makes Convert.ChangeType
            // throw.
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
        return GetParameter<object>(key);
    }
    public bool TryGetObject(string key, out object t)
    {
        return TryGetParameter<object>(key, out t);
    }

    public object GetParameter(string key)
    {
        // Unlike GetParameter<T>, this reads through the dictionary indexer, so a missing key
        // throws KeyNotFoundException instead of returning null.
        if (paramDict[key] != null)
        {
            return paramDict[key];
        }
        return null;
    }

    /// <summary>
    /// A present key whose value is not already a T goes through Convert.ChangeType.
    /// </summary>
    public bool TryGetParameter<T>(string key, out T t)
    {
        Object val;

        bool result = paramDict.TryGetValue(key, out val);

        // False is returned only for an absent key; once the key exists the method returns true,
        // and a failed conversion throws rather than reporting false.
        if (result == false)
        {
            t = default(T);
            return false;
        }
        if (val is T)
        {
            t = (T)val;
            return result;
        }
        t = (T)Convert.ChangeType(val, typeof(T));
        return result;
    }

    /// <summary>
    /// 获取回调函数
    /// </summary>
    /// <returns></returns>
    public ParamEventDelegate GetCallBack()
    {
        ParamEventDelegate t;

        // The bool result is ignored; with no callback stored, t stays default, so the caller gets
        // null.
        TryGetParameter<ParamEventDelegate>(CALL_BACK, out t);

        return t;

    }

    /// <summary>
    /// 添加回调函数
    /// </summary>
    /// <param name="paramEventDelegate"></param>
    /// <returns></returns>
    public CParam AddCallBack(ParamEventDelegate paramEventDelegate)
    {
        AddParam(CALL_BACK, paramEventDelegate);

        return this;
    }

    public void Clear()
    {
        this.paramDict.Clear();
    }

    /// <summary>
    /// Same effect as Clear; Dispose routes through here, so disposing only empties the parameters
    /// and the object stays usable.
    /// </summary>
    public void Reset()
    {
        this.paramDict.Clear();
    }

    public void Dispose()
    {
        this.Reset();
    }

    public static bool IsCParamNull(CParam cParam)
    {
        if (null == cParam)
        {
            return true;
        }
        // Reference comparison: EMPTY counts as null even if something was added to it, while any
        // other empty CParam does not.
        if (cParam == EMPTY)
        {
            return true;
        }
        return false;
    }
}
