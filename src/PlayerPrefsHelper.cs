/*
 * Wraps Unity's PlayerPrefs so each value type goes through a matching setter and getter pair.
 * Every pair encodes its value into one PlayerPrefs slot, int, float or string, and decodes it on
 * the way back. A key must be read with the getter that matches its setter: a long written by
 * SetLong sits in a string slot, so GetInt on that key finds no int there.
 */
using System;
using System.Globalization;
using LitJson;
using UnityEngine;

/// <summary>
/// PlayerPrefs for the types it has no slot for. bool and byte are kept as ints, long and double as
/// invariant text, byte and float arrays as Base64, objects as JSON.
/// </summary>
public static class PlayerPrefsHelper
{
    public static void SetBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }

    public static bool GetBool(string key, bool defaultValue = false)
    {
        // Any nonzero stored int reads as true, not only 1.
        return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0;
    }

    public static void SetString(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
    }

    public static string GetString(string key, string defaultValue = "")
    {
        return PlayerPrefs.GetString(key, defaultValue);
    }

    public static void SetLong(string key, long value)
    {
        // Kept as text because PlayerPrefs has no 64-bit int slot.
        PlayerPrefs.SetString(key, value.ToString(CultureInfo.InvariantCulture));
    }

    public static long GetLong(string key, long defaultValue = 0L)
    {
        long value;
        // A missing key reads as an empty string, which fails to parse, so defaultValue comes
        // back, as it does for any non-integer text.
        return long.TryParse(PlayerPrefs.GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
    }

    public static void SetDouble(string key, double value)
    {
        // The "R" round-trip format keeps enough digits that GetDouble parses back the same
        // double.
        PlayerPrefs.SetString(key, value.ToString("R", CultureInfo.InvariantCulture));
    }

    public static double GetDouble(string key, double defaultValue = 0d)
    {
        double value;
        return double.TryParse(PlayerPrefs.GetString(key), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
    }

    public static void SetInt(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }

    public static int GetInt(string key, int defaultValue = 0)
    {
        return PlayerPrefs.GetInt(key, defaultValue);
    }

    public static void SetFloat(string key, float value)
    {
        PlayerPrefs.SetFloat(key, value);
    }

    public static float GetFloat(string key, float defaultValue = 0f)
    {
        return PlayerPrefs.GetFloat(key, defaultValue);
    }

    public static void SetByte(string key, byte value)
    {
        PlayerPrefs.SetInt(key, value);
    }

    public static byte GetByte(string key, byte defaultValue = 0)
    {
        // The cast keeps only the low 8 bits when the stored int is out of byte range, so a stored
        // 300 reads as 44.
        return (byte)PlayerPrefs.GetInt(key, defaultValue);
    }

    public static void SetBytes(string key, byte[] value)
    {
        PlayerPrefs.SetString(key, Convert.ToBase64String(value));
    }

    /// <summary>
    /// A missing key gives an empty array.
    /// </summary>
    public static byte[] GetBytes(string key)
    {
        return Convert.FromBase64String(PlayerPrefs.GetString(key));
    }

    public static void SetFloats(string key, float[] value)
    {
        byte[] bytes = new byte[value.Length * sizeof(float)];
        // The floats are copied as raw bytes in the machine's byte order: 3 floats give 12 bytes.
        Buffer.BlockCopy(value, 0, bytes, 0, bytes.Length);
        SetBytes(key, bytes);
    }

    public static float[] GetFloats(string key)
    {
        byte[] bytes = GetBytes(key);
        // Integer division drops any trailing bytes short of a whole float, so 10 bytes give 2
        // floats.
        float[] value = new float[bytes.Length / sizeof(float)];
        Buffer.BlockCopy(bytes, 0, value, 0, value.Length * sizeof(float));
        return value;
    }

    public static void SetSerializableObject(string key, System.Runtime.Serialization.ISerializable value)
    {
        PlayerPrefs.SetString(key, JsonMapper.ToJson(value));
    }

    /// <summary>
    /// A missing key gives default(T).
    /// </summary>
    public static T GetSerializableObject<T>(string key)
    {
        string json = PlayerPrefs.GetString(key);
        // A stored empty string also gives default(T), not only a missing key.
        return string.IsNullOrEmpty(json) ? default(T) : JsonMapper.ToObject<T>(json);
    }

    public static bool HasKey(string key)
    {
        return PlayerPrefs.HasKey(key);
    }

    public static void DeleteKey(string key)
    {
        PlayerPrefs.DeleteKey(key);
    }

    public static void Save()
    {
        PlayerPrefs.Save();
    }
}
