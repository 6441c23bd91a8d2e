/*
 * Scopes stored preferences under one database name: each typed setter and getter, plus HasKey and
 * DeleteKey, builds a key of the form name|key and forwards the call with it to PlayerPrefsHelper.
 * Several instances with different names can therefore reuse the same logical keys without
 * clashing. Save takes no key and forwards unchanged. Changing DataBaseName redirects all later
 * calls to another namespace.
 */
using System.Text;
using System;

/// <summary>
/// 本地存储封装类
/// </summary>
public class PlayerPrefsDatabase
{
    private string dataBaseName;
    /// <summary>
    /// The separator isn't escaped, so name 'a|b' with key 'c' and name 'a' with key 'b|c' both
    /// become 'a|b|c'.
    /// </summary>
    public const char POSTFIX = '|';

    /// <summary>
    /// Rejects a null or empty name by throwing NullReferenceException, so a newly built instance
    /// always has a non-empty prefix.
    /// </summary>
    public PlayerPrefsDatabase(string dataBaseName)
    {
        if (string.IsNullOrEmpty(dataBaseName))
        {
            throw new NullReferenceException("must have a DataBaseName!");
        }
        this.dataBaseName =  dataBaseName;
    }

    /// <summary>
    /// 设置和获取当前正在操作的PlayerPrefs的名字
    /// </summary>
    public string DataBaseName
    {
        // Unlike the constructor, the setter does no empty check; a null or empty name makes later
        // keys start with the separator alone.
        set
        {
            dataBaseName = value;
        }
        get
        {
            return dataBaseName;
        }
    }

    /// <summary>
    /// Builds the stored key; e.g. database 'player' and key 'level' give 'player|level'. A null
    /// key appends nothing, giving 'player|'.
    /// </summary>
    private string GetRealKey(string key)
    {
        StringBuilder sb = new StringBuilder();
        return sb.Append(dataBaseName)
            .Append(PlayerPrefsDatabase.POSTFIX)
            .Append(key)
            .ToString();
    }

    #region 具体的
    public void SetBool(string key, bool value)
    {
        PlayerPrefsHelper.SetBool(GetRealKey(key), value);
    }

    public bool GetBool(string key, bool defaultValue)
    {
        return PlayerPrefsHelper.GetBool(GetRealKey(key), defaultValue);
    }

    /// <summary>
    /// Overloads without a default leave the missing-key result to PlayerPrefsHelper; the same
    /// pairing repeats for every type below.
    /// </summary>
    public bool GetBool(string key)
    {
        return PlayerPrefsHelper.GetBool(GetRealKey(key));
    }

    public void SetString(string key, string value)
    {
        PlayerPrefsHelper.SetString(GetRealKey(key), value);
    }

    public string GetString(string key, string defaultValue)
    {
        return PlayerPrefsHelper.GetString(GetRealKey(key), defaultValue);
    }

    public string GetString(string key)
    {
        return PlayerPrefsHelper.GetString(GetRealKey(key));
    }

    public void SetLong(string key, long value)
    {
        PlayerPrefsHelper.SetLong(GetRealKey(key), value);
    }

    public long GetLong(string key, long defaultValue)
    {
        return PlayerPrefsHelper.GetLong(GetRealKey(key), defaultValue);
    }

    public long GetLong(string key)
    {
        return PlayerPrefsHelper.GetLong(GetRealKey(key));
    }

    public void SetDouble(string key, double value)
    {
        PlayerPrefsHelper.SetDouble(GetRealKey(key), value);
    }

    public double GetDouble(string key, double defaultValue)
    {
        return PlayerPrefsHelper.GetDouble(GetRealKey(key), defaultValue);
    }

    public double GetDouble(string key)
    {
        return PlayerPrefsHelper.GetDouble(GetRealKey(key));
    }

    public void SetInt(string key, int value)
    {
        PlayerPrefsHelper.SetInt(GetRealKey(key), value);
    }

    public int GetInt(string key, int defaultValue)
    {
        return PlayerPrefsHelper.GetInt(GetRealKey(key), defaultValue);
    }

    public int GetInt(string key)
    {
        return PlayerPrefsHelper.GetInt(GetRealKey(key));
    }

    public void SetFloat(string key, float value)
    {
        PlayerPrefsHelper.SetFloat(GetRealKey(key), value);
    }

    public float GetFloat(string key, float defaultValue)
    {
        return PlayerPrefsHelper.GetFloat(GetRealKey(key), defaultValue);
    }

    public float GetFloat(string key)
    {
        return PlayerPrefsHelper.GetFloat(GetRealKey(key));
    }
    /// <summary>
    /// 设置一个字节
    /// </summary>
    public void SetByte(string key, byte val)
    {
        PlayerPrefsHelper.SetByte(GetRealKey(key), val);
    }
    /// <summary>
    /// 获取一个字节
    /// </summary>
    public byte GetByte(string key,byte defaultValue)
    {
        return  PlayerPrefsHelper.GetByte(GetRealKey(key), defaultValue);
    }
    /// <summary>
    /// 获取一个字节
    /// </summary>
    public byte GetByte(string key)
    {
        return PlayerPrefsHelper.GetByte(GetRealKey(key));
    }
    /// <summary>
    /// 设置字节数组
    /// </summary>
    public void SetBytes(string key, byte[] val)
    {
        PlayerPrefsHelper.SetBytes(GetRealKey(key), val);
    }
    /// <summary>
    /// 获取字节数组
    /// </summary>
    public byte[] GetBytes(string key)
    {
        return PlayerPrefsHelper.GetBytes(GetRealKey(key));
    }
    /// <summary>
    /// 设置float数组
    /// </summary>
    public void SetFloats(string key, float[] val)
    {
        PlayerPrefsHelper.SetFloats(GetRealKey(key), val);
    }
    /// <summary>
    /// 获取 float数组
    /// </summary>
    public float[] GetFloats(string key)
    {
        return PlayerPrefsHelper.GetFloats(GetRealKey(key));
    }
    /// <summary>
    /// Only the key is prefixed; how the object is written and later read back as T is left to
    /// PlayerPrefsHelper.
    /// </summary>
    public void SetSerializableObject(string key, System.Runtime.Serialization.ISerializable needSeriaObj)
    {
        PlayerPrefsHelper.SetSerializableObject(GetRealKey(key), needSeriaObj);
    }

    public T GetSerializableObject<T>(string key)
    {
        return PlayerPrefsHelper.GetSerializableObject<T>(GetRealKey(key));
    }

    #endregion

    #region 通用的

    public bool HasKey(string key)
    {
        return PlayerPrefsHelper.HasKey(GetRealKey(key));
    }

    public void DeleteKey(string key)
    {
        PlayerPrefsHelper.DeleteKey(GetRealKey(key));
    }

    /// <summary>
    /// Takes no key, so it isn't limited to this database's name.
    /// </summary>
    public void Save()
    {
        PlayerPrefsHelper.Save();
    }
    #endregion
}
