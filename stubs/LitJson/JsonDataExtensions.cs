// Stand-in for the TryGetValue members of the LitJson copy the game was built with; the LitJson
// package (0.19.0) has ContainsKey and the indexer but no TryGetValue on JsonData. The callers
// name LitJson.JsonData without importing LitJson, so these extensions stand in the global
// namespace; one class takes the value as out, the other as ref, as the callers pass it.
using LitJson;

public static class JsonDataExtensions
{
    public static bool TryGetValue(this JsonData data, string key, out JsonData value)
    {
        if (data != null && data.IsObject && data.ContainsKey(key))
        {
            value = data[key];
            return true;
        }
        value = null;
        return false;
    }
}

public static class JsonDataRefExtensions
{
    public static bool TryGetValue(this JsonData data, string key, ref JsonData value)
    {
        return JsonDataExtensions.TryGetValue(data, key, out value);
    }
}
