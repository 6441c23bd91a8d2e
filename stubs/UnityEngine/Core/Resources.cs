// Stand-in for UnityEngine.Resources and UnityEngine.AssetBundle (Unity engine). Resources load files under
// <Application.DataRoot>/Resources ("ui/Icon" is the file ui/Icon.<any extension>). A bundle is a folder (or a
// zip file or zip bytes), an asset a file in it. A text-like file or a TextAsset request gives a TextAsset of
// the file's bytes; the asset "AssetBundleManifest" (or a .manifest file) is read as Unity's text manifest.
// A ".prefab" file is a view: JSON that PrefabView turns into the prefab's objects and components. Missing art
// asked for by type (GameObject, textures, sounds...) is a blank placeholder; a missing TextAsset, or a missing
// asset asked for without a type, is null. A ".controller" file is an animator controller: JSON naming its clips,
// {"clips":[{"name":"show","length":0.3}]}.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    internal static class AssetFactory
    {
        static readonly HashSet<string> s_TextExtensions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt", ".md", ".lua", ".tsv"
        };

        static Type EngineType(string name) { return typeof(Object).Assembly.GetType("UnityEngine." + name); }

        // the type a file gives when no type is asked for
        static Type TypeOfFile(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            if (ext.Equals(".manifest", StringComparison.OrdinalIgnoreCase) || Path.GetFileName(fileName).Equals("AssetBundleManifest", StringComparison.OrdinalIgnoreCase)) return typeof(AssetBundleManifest);
            if (s_TextExtensions.Contains(ext)) return typeof(TextAsset);
            switch (ext.ToLowerInvariant())
            {
                case ".png":
                case ".jpg":
                case ".jpeg":
                case ".tga":
                    return EngineType("Texture2D") ?? typeof(Object);
                case ".mat":
                    return EngineType("Material") ?? typeof(Object);
                case ".wav":
                case ".ogg":
                case ".mp3":
                    return EngineType("AudioClip") ?? typeof(Object);
                case ".asset":
                    return typeof(ScriptableObject);
                case ".controller":
                    return typeof(RuntimeAnimatorController);
                default:
                    return typeof(GameObject);
            }
        }

        // an asset of the type asked for (null or Object: by the file's extension); bytes null = file missing
        internal static Object Create(string name, string fileName, Func<byte[]> bytes, Type type)
        {
            if (type == null || type == typeof(Object))
            {
                if (fileName == null) return null;
                type = TypeOfFile(fileName);
            }
            // An existing file of any extension becomes a TextAsset when one is asked for; Unity
            // gives null when the file was not imported as text, such as a texture.
            if (typeof(TextAsset).IsAssignableFrom(type))
            {
                if (bytes == null) return null;
                return new TextAsset(name, bytes());
            }
            if (type == typeof(AssetBundleManifest))
            {
                if (bytes == null) return null;
                return new AssetBundleManifest(name, System.Text.Encoding.UTF8.GetString(bytes()));
            }
            if (type == typeof(RuntimeAnimatorController) && bytes != null)
            {
                var clips = new List<AnimationClip>();
                using (var doc = System.Text.Json.JsonDocument.Parse(bytes()))
                {
                    foreach (var c in doc.RootElement.GetProperty("clips").EnumerateArray())
                        clips.Add(new AnimationClip { name = c.GetProperty("name").GetString(), length = c.GetProperty("length").GetSingle() });
                }
                return new RuntimeAnimatorController { name = name, animationClips = clips.ToArray() };
            }
            bool view = bytes != null && fileName != null && fileName.EndsWith(".prefab", StringComparison.OrdinalIgnoreCase);
            if (type == typeof(GameObject)) return view ? PrefabView.Build(name, bytes()) : Placeholder(name);
            if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = view ? PrefabView.Build(name, bytes()) : null;
                if (go != null) return go.GetComponent(type);
                if (type.IsAbstract) return null;
                go = Placeholder(name);
                return go.GetComponent(type) ?? go.AddComponent(type);
            }
            // An .asset file's contents are never read, so this is a fresh instance with default
            // field values, where Unity gives the saved values.
            if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                if (type.IsAbstract) return null;
                ScriptableObject so = ScriptableObject.CreateInstance(type);
                so.name = name;
                return so;
            }
            // Image, material and sound files are never read either: even an existing file gives a
            // blank object below, where Unity returns the imported texture, material or clip.
            Object o;
            // blank art whose type has no parameterless constructor: a 1x1 texture, a material with no shader
            if (type == EngineType("Texture2D")) o = (Object)Activator.CreateInstance(type, 1, 1);
            else if (type == EngineType("Material")) o = (Object)type.GetConstructor(new[] { EngineType("Shader") }).Invoke(new object[] { null });
            else if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null) return null;
            else o = (Object)Activator.CreateInstance(type);
            o.name = name;
            return o;
        }

        // a blank prefab; it has a RectTransform (which is a Transform too) so UI and 3D code can both use it
        static GameObject Placeholder(string name)
        {
            GameObject go = GameObject.CreateAsset(name);
            Type rect = EngineType("RectTransform");
            if (rect != null) go.AddComponent(rect);
            return go;
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();

        static string Root { get { return Path.Combine(Application.DataRoot, "Resources"); } }

        // the file for "path" (no extension), or null
        static string FindFile(string path)
        {
            string full = Path.Combine(Root, path.Replace('\\', '/'));
            string dir = Path.GetDirectoryName(full);
            string name = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            string fallback = null;
            foreach (string f in Directory.GetFiles(dir))
            {
                string stem = Path.GetFileNameWithoutExtension(f);
                if (stem == name || Path.GetFileName(f) == name) return f;
                if (fallback == null && string.Equals(stem, name, StringComparison.OrdinalIgnoreCase)) fallback = f;
            }
            return fallback;
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            string key = path + "|" + systemTypeInstance.FullName;
            Object cached;
            if (s_Cache.TryGetValue(key, out cached) && cached != null) return cached;
            string file = FindFile(path);
            Object asset = AssetFactory.Create(Path.GetFileName(path), file,
                file != null ? (Func<byte[]>)(() => File.ReadAllBytes(file)) : null, systemTypeInstance);
            if (asset != null) s_Cache[key] = asset;
            return asset;
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        /// <summary>
        /// The file is read only when the request's finish callback runs, not in the background
        /// from this call on as in Unity.
        /// </summary>
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest req = new ResourceRequest();
            req.m_OnFinish = () => req.m_Asset = Load(path, type);
            return req;
        }

        /// <summary>
        /// Only forgets the cached entries, so the next Load builds a new object while this one
        /// stays usable; Unity frees the asset's memory and rejects GameObjects and components.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (var pair in new List<KeyValuePair<string, Object>>(s_Cache))
            {
                if (ReferenceEquals(pair.Value, assetToUnload)) s_Cache.Remove(pair.Key);
            }
        }

        /// <summary>
        /// Clears every cached asset, used or not, once the operation finishes, so later loads
        /// build new objects; Unity drops only assets nothing references.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.m_OnFinish = () => s_Cache.Clear();
            return op;
        }
    }

    // Read from Unity's text manifest: "Name: <bundle>" lines, each followed by its "Dependency_<n>: <bundle>" lines.
    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, List<string>> m_Deps = new Dictionary<string, List<string>>();

        internal AssetBundleManifest(string name, string text)
        {
            this.name = name;
            List<string> current = null;
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Trim();
                int colon = line.IndexOf(':');
                if (colon < 0) continue;
                string key = line.Substring(0, colon).Trim(), value = line.Substring(colon + 1).Trim();
                if (key == "Name")
                {
                    current = new List<string>();
                    m_Deps[value] = current;
                }
                else if (key.StartsWith("Dependency_") && current != null && value.Length > 0) current.Add(value);
            }
        }

        public string[] GetAllAssetBundles() { return new List<string>(m_Deps.Keys).ToArray(); }

        public string[] GetDirectDependencies(string assetBundleName)
        {
            List<string> deps;
            return m_Deps.TryGetValue(assetBundleName, out deps) ? deps.ToArray() : new string[0];
        }

        public string[] GetAllDependencies(string assetBundleName)
        {
            var all = new List<string>();
            var stack = new Stack<string>(GetDirectDependencies(assetBundleName));
            while (stack.Count > 0)
            {
                string d = stack.Pop();
                if (d == assetBundleName || all.Contains(d)) continue;
                all.Add(d);
                foreach (string n in GetDirectDependencies(d)) stack.Push(n);
            }
            return all.ToArray();
        }
    }

    public class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> s_Loaded = new Dictionary<string, AssetBundle>();

        // asset path inside the bundle (lower case, '/') -> its bytes
        readonly Dictionary<string, Func<byte[]>> m_Entries = new Dictionary<string, Func<byte[]>>();
        // entry key -> the path as stored: an asset's name keeps the case of its file name, as in Unity
        readonly Dictionary<string, string> m_Names = new Dictionary<string, string>();
        readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>();
        string m_Source;

        AssetBundle() { }

        public static AssetBundle LoadFromFile(string path) { return LoadFromFile(path, 0, 0); }
        /// <summary>
        /// crc and offset are ignored, where Unity checks the CRC and skips offset bytes; a bundle
        /// counts as already loaded only by its full path, so a copy elsewhere loads twice.
        /// </summary>
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            if (string.IsNullOrEmpty(path)) return null;
            string full = Path.GetFullPath(path);
            if (s_Loaded.ContainsKey(full))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            AssetBundle bundle = new AssetBundle();
            bundle.name = Path.GetFileName(full.TrimEnd('/', '\\'));
            if (Directory.Exists(full))
            {
                foreach (string f in Directory.GetFiles(full, "*", SearchOption.AllDirectories))
                {
                    string file = f;
                    string rel = Path.GetRelativePath(full, f).Replace('\\', '/');
                    bundle.m_Entries[rel.ToLowerInvariant()] = () => File.ReadAllBytes(file);
                    bundle.m_Names[rel.ToLowerInvariant()] = rel;
                }
            }
            else if (File.Exists(full))
            {
                if (!bundle.ReadZip(File.ReadAllBytes(full)))
                {
                    Debug.LogError("Unable to read header from archive file: " + path);
                    return null;
                }
            }
            else
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            bundle.m_Source = full;
            s_Loaded[full] = bundle;
            return bundle;
        }

        bool ReadZip(byte[] data)
        {
            try
            {
                using (var zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        var ms = new MemoryStream();
                        using (Stream s = e.Open()) s.CopyTo(ms);
                        byte[] bytes = ms.ToArray();
                        string rel = e.FullName.Replace('\\', '/');
                        m_Entries[rel.ToLowerInvariant()] = () => bytes;
                        m_Names[rel.ToLowerInvariant()] = rel;
                    }
                }
                return true;
            }
            catch (InvalidDataException)
            {
                return false;
            }
        }

        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (AssetBundle b in new List<AssetBundle>(s_Loaded.Values)) b.Unload(unloadAllObjects);
        }

        // the entry key for an asset name: a full path, a file name, or a name without extension
        string Resolve(string name)
        {
            if (name == null) return null;
            string n = name.Replace('\\', '/').ToLowerInvariant();
            if (m_Entries.ContainsKey(n)) return n;
            foreach (string key in m_Entries.Keys)
            {
                string file = key.Substring(key.LastIndexOf('/') + 1);
                if (file == n || key.EndsWith("/" + n)) return key;
            }
            foreach (string key in m_Entries.Keys)
            {
                string stem = key.Substring(0, key.Length - Path.GetExtension(key).Length);
                string file = stem.Substring(stem.LastIndexOf('/') + 1);
                if (file == n || stem == n || stem.EndsWith("/" + n)) return key;
            }
            return null;
        }

        public bool Contains(string name) { return Resolve(name) != null; }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        public Object LoadAsset(string name, Type type)
        {
            if (m_Destroyed) return null;
            if (name == null) throw new NullReferenceException("The input asset name cannot be null.");
            if (name.Length == 0) throw new ArgumentException("The input asset name cannot be empty.");
            string key = Resolve(name);
            string cacheKey = (key ?? name) + "|" + type.FullName;
            Object asset;
            if (m_Assets.TryGetValue(cacheKey, out asset) && asset != null) return asset;
            string stem = Path.GetFileNameWithoutExtension(key != null ? m_Names[key] : name);
            asset = AssetFactory.Create(stem, key, key != null ? m_Entries[key] : null, type);
            if (asset != null && !type.IsInstanceOfType(asset) && !(asset is Component && type == typeof(GameObject))) asset = null;
            if (asset != null) m_Assets[cacheKey] = asset;
            return asset;
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        /// <summary>
        /// allAssets holds just the one asset; in Unity it also lists the asset's sub-assets.
        /// </summary>
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            AssetBundleRequest req = new AssetBundleRequest();
            req.m_OnFinish = () =>
            {
                req.m_Asset = LoadAsset(name, type);
                req.allAssets = req.m_Asset != null ? new[] { req.m_Asset } : new Object[0];
            };
            return req;
        }

        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        /// <summary>
        /// Each file gives at most one asset, so sub-assets such as the sprites in a texture, which
        /// Unity also returns, are not listed.
        /// </summary>
        public Object[] LoadAllAssets(Type type)
        {
            var list = new List<Object>();
            foreach (string key in new List<string>(m_Entries.Keys))
            {
                Object o = LoadAsset(key, type);
                if (o != null) list.Add(o);
            }
            return list.ToArray();
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object o in m_Assets.Values) o.m_Destroyed = true;
            }
            m_Assets.Clear();
            if (m_Source != null) s_Loaded.Remove(m_Source);
            m_Destroyed = true;
        }
    }
}
