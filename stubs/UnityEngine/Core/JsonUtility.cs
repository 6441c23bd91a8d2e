// Stand-in for UnityEngine.JsonUtility (Unity engine), with the Unity serializer's rules: public and
// [SerializeField] fields (no properties, no static, readonly or [NonSerialized] fields); primitives, strings,
// enums (as numbers), arrays and List<T> of them, [Serializable] classes and structs and the engine's structs.
// Missing keys keep their values; like Unity, class, array and list fields are never left null after reading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Only FromJson is provided here; Unity's JsonUtility also has ToJson and FromJsonOverwrite.
    /// </summary>
    public static class JsonUtility
    {
        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }

        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            if (type == null) throw new ArgumentNullException("type");
            if (type.IsAbstract || type.IsSubclassOf(typeof(Object))) throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            object obj = Activator.CreateInstance(type, true);
            Overwrite(json, ref obj);
            return obj;
        }

        static void Overwrite(string json, ref object obj)
        {
            JsonDocument doc;
            try
            {
                doc = JsonDocument.Parse(json, new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip });
            }
            catch (JsonException e)
            {
                throw new ArgumentException("JSON parse error: " + e.Message, e);
            }
            using (doc)
            {
                if (doc.RootElement.ValueKind != JsonValueKind.Object) throw new ArgumentException("JSON must represent an object type.");
                ReadFields(doc.RootElement, obj, 0);
            }
        }

        static IEnumerable<FieldInfo> Fields(Type type)
        {
            var chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(ValueType) && t != typeof(Object)
                && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
            {
                chain.Insert(0, t);
            }
            foreach (Type t in chain)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    if (!Supported(f.FieldType)) continue;
                    yield return f;
                }
            }
        }

        static bool IsEngineStruct(Type t) { return t.IsValueType && t.Namespace == "UnityEngine"; }

        static bool Supported(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return t != typeof(IntPtr) && t != typeof(UIntPtr);
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && !IsList(t.GetElementType()) && !t.GetElementType().IsArray && Supported(t.GetElementType());
            if (IsList(t))
            {
                Type e = t.GetGenericArguments()[0];
                return !e.IsArray && !IsList(e) && Supported(e);
            }
            if (t.IsGenericType || t.IsAbstract || t.IsInterface || typeof(Delegate).IsAssignableFrom(t)) return false;
            if (IsEngineStruct(t)) return true;
            if (t.Namespace != null && t.Namespace.StartsWith("System")) return false;
            return t.IsDefined(typeof(SerializableAttribute), false);
        }

        static bool IsList(Type t) { return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>); }

        const int MaxDepth = 10;

        static void ReadFields(JsonElement e, object obj, int depth)
        {
            var byName = new Dictionary<string, JsonElement>();
            foreach (JsonProperty p in e.EnumerateObject()) byName[p.Name] = p.Value;
            foreach (FieldInfo f in Fields(obj.GetType()))
            {
                JsonElement v;
                object current = f.GetValue(obj);
                if (byName.TryGetValue(f.Name, out v))
                {
                    object value;
                    if (TryRead(v, f.FieldType, current, depth, out value)) f.SetValue(obj, value);
                }
                else if (current == null && depth < MaxDepth)
                {
                    f.SetValue(obj, Blank(f.FieldType));
                }
            }
        }

        // an empty value for a class, array or list field (Unity never leaves those null)
        static object Blank(Type t)
        {
            if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
            if (t == typeof(string)) return "";
            if (typeof(Object).IsAssignableFrom(t)) return null;
            if (IsList(t) || (t.IsClass && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null))
            {
                return Activator.CreateInstance(t, true);
            }
            return null;
        }

        static bool TryRead(JsonElement v, Type t, object current, int depth, out object value)
        {
            value = null;
            try
            {
                switch (v.ValueKind)
                {
                    case JsonValueKind.Number:
                        if (t.IsEnum)
                        {
                            value = Enum.ToObject(t, v.GetInt64());
                            return true;
                        }
                        if (t == typeof(string))
                        {
                            value = v.GetRawText();
                            return true;
                        }
                        if (t == typeof(bool))
                        {
                            value = v.GetDouble() != 0;
                            return true;
                        }
                        if (!t.IsPrimitive && t != typeof(decimal)) return false;
                        value = t == typeof(float) ? (object)v.GetSingle() : t == typeof(double) ? v.GetDouble() : t == typeof(decimal) ? v.GetDecimal()
                            : Convert.ChangeType(v.GetRawText().Contains(".") || v.GetRawText().Contains("e") || v.GetRawText().Contains("E") ? (object)v.GetDouble() : v.GetInt64(), t, CultureInfo.InvariantCulture);
                        return true;
                    case JsonValueKind.String:
                        if (t == typeof(string))
                        {
                            value = v.GetString();
                            return true;
                        }
                        if (t == typeof(char))
                        {
                            string s = v.GetString();
                            value = s.Length > 0 ? s[0] : '\0';
                            return true;
                        }
                        if (t.IsEnum)
                        {
                            object en;
                            if (!Enum.TryParse(t, v.GetString(), out en)) return false;
                            value = en;
                            return true;
                        }
                        if (t.IsPrimitive)
                        {
                            value = Convert.ChangeType(v.GetString(), t, CultureInfo.InvariantCulture);
                            return true;
                        }
                        return false;
                    case JsonValueKind.True:
                    case JsonValueKind.False:
                        if (t != typeof(bool)) return false;
                        value = v.GetBoolean();
                        return true;
                    case JsonValueKind.Array:
                        if (depth >= MaxDepth) return false;
                        if (t.IsArray || IsList(t))
                        {
                            Type et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                            var items = new List<object>();
                            foreach (JsonElement item in v.EnumerateArray())
                            {
                                object iv;
                                if (!TryRead(item, et, null, depth + 1, out iv)) iv = et.IsValueType ? Activator.CreateInstance(et) : Blank(et);
                                items.Add(iv);
                            }
                            if (t.IsArray)
                            {
                                Array arr = Array.CreateInstance(et, items.Count);
                                for (int i = 0; i < items.Count; i++) arr.SetValue(items[i], i);
                                value = arr;
                            }
                            else
                            {
                                IList list = (IList)Activator.CreateInstance(t);
                                foreach (object item in items) list.Add(item);
                                value = list;
                            }
                            return true;
                        }
                        return false;
                    case JsonValueKind.Object:
                        if (depth >= MaxDepth || typeof(Object).IsAssignableFrom(t) || t.IsPrimitive || t == typeof(string) || t.IsArray || IsList(t) || t.IsEnum) return false;
                        object target = current ?? Activator.CreateInstance(t, true);
                        ReadFields(v, target, depth + 1);
                        value = target;
                        return true;
                    case JsonValueKind.Null:
                        value = t.IsValueType ? Activator.CreateInstance(t) : Blank(t);
                        return true;
                    default:
                        return false;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException || ex is InvalidOperationException)
            {
                return false;
            }
        }
    }
}
