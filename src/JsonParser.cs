/*
 * Reads JSON text assets from a preloaded bundle and turns them into objects with LitJson. InitAB
 * fills the static jsonFileObjects array. ParserJson finds the text asset with exactly that name
 * in the array and deserializes it into the requested type. ReleaseAB drops the array and unloads
 * the data, so ParserJson works only between InitAB and ReleaseAB.
 */
using System;
using IXMENEX;
using UnityEngine;
using LitJson;

public class JsonParser
{
    /// <summary>
    /// Null until InitAB runs and null again after ReleaseAB; GetFromAssets iterates it directly.
    /// </summary>
    private static UnityEngine.Object[] jsonFileObjects = null;
    /// <summary>
    /// Parsers the json.
    /// </summary>
    /// <param name="path">Path.</param>
    /// <param name="dataType">Data type.</param>
    public static object ParserJson(string path, Type dataType)
    {
        string content = GetFromAssets(path);
        // A missing asset and an empty file both come back as null rather than as a parse error.
        if (string.IsNullOrEmpty(content)) return null;
        object mList = DeserializeJsonToList(content, dataType);
        return mList;
    }

    public static void InitAB()
    {
        jsonFileObjects = AssetResourcesMgr.Instance.LoadAllJsonData();
    }

    public static void ReleaseAB()
    {
        jsonFileObjects = null;
        ResourceSys.ResMgr.Instance.UnloadData(true);
    }

    private static string GetFromAssets(string fileName) {
        string content = string.Empty;
        foreach (var item in jsonFileObjects)
        {
            TextAsset ta = item as TextAsset;
            if (ta != null && ta.name == fileName)
            {
                content = ta.text;
                break;
            }
        }
        return content;
    }

    //json序列化对象
    public static string SerializeObject(object o)
    {
        string json = JsonMapper.ToJson(o);
        return json;
    }

    //json反序列化对象
    public static T DeserializeJsonToObject<T>(string json) where T : class
    {
        T mObject = JsonMapper.ToObject<T>(json);
        return mObject;
    }

    //json反序列化为指定类型对象
    private static object DeserializeJsonToList(string json, Type dataType)
    {
        return JsonMapper.ToObject(json, dataType);
    }
}
