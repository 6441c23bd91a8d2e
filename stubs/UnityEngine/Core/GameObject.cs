// Stand-in for UnityEngine.GameObject (Unity engine): components, tags, layers, activation, Find, messages.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        // every GameObject of the scene (not assets such as prefabs loaded from Resources or bundles)
        internal static readonly List<GameObject> s_SceneObjects = new List<GameObject>();

        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;
        internal bool m_DontDestroyOnLoad;
        internal int m_SceneHandle;
        Transform m_Transform;
        string m_Tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components) AddComponent(t);
        }

        GameObject(string name, bool asset)
        {
            this.name = name;
            m_IsAsset = asset;
            m_Transform = (Transform)CreateComponentRaw(typeof(Transform));
            if (!asset)
            {
                m_SceneHandle = SceneManager.s_ActiveHandle;
                s_SceneObjects.Add(this);
            }
        }

        // a GameObject outside the scene: a prefab of Resources/AssetBundle or a copy under construction
        internal static GameObject CreateAsset(string name) { return new GameObject(name, true); }

        // makes an asset hierarchy a scene hierarchy: Awake and OnEnable run as it becomes active
        internal void JoinScene()
        {
            JoinSceneTree();
            RefreshTree();
        }

        void JoinSceneTree()
        {
            if (m_IsAsset)
            {
                m_IsAsset = false;
                m_SceneHandle = SceneManager.s_ActiveHandle;
                s_SceneObjects.Add(this);
            }
            foreach (Transform child in m_Transform.m_Children) child.gameObject.JoinSceneTree();
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any int is kept as the layer here, unlike Unity, which refuses a layer outside 0 to 31.
        /// </summary>
        public int layer { get; set; }
        public Scene scene { get { return new Scene(m_DontDestroyOnLoad && m_Transform.parent == null ? SceneManager.DontDestroyOnLoadHandle : m_SceneHandle); } }

        public string tag
        {
            get { return m_Tag; }
            // Any non-empty string becomes the tag, and null or empty gives "Untagged"; Unity
            // accepts only tags defined in the project and reports an error for any other.
            set { m_Tag = string.IsNullOrEmpty(value) ? "Untagged" : value; }
        }

        /// <summary>
        /// A plain string comparison, so an undefined tag just gives false here, where Unity
        /// reports it as an error.
        /// </summary>
        public bool CompareTag(string tag) { return m_Tag == tag; }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || m_IsAsset || !m_ActiveSelf) return false;
                Transform p = m_Transform.m_Parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value || m_Destroyed) return;
            m_ActiveSelf = value;
            RefreshTree();
        }

        internal void RefreshTree()
        {
            bool live = activeInHierarchy;
            foreach (Component c in m_Components.ToArray())
            {
                if (!c.m_Destroyed) c.RefreshState(live);
            }
            foreach (Transform child in m_Transform.m_Children.ToArray()) child.gameObject.RefreshTree();
        }

        // ---- components ----

        internal Component CreateComponentRaw(Type type)
        {
            GameObject previous = Component.s_Constructing;
            Component.s_Constructing = this;
            Component c;
            try
            {
                c = (Component)Activator.CreateInstance(type, true);
            }
            finally
            {
                Component.s_Constructing = previous;
            }
            c.m_GameObject = this;
            m_Components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null) PlayerLoop.Register(mb);
            return c;
        }

        // A Transform subclass (RectTransform) replaces the Transform, keeping parent, children and local values.
        internal void ReplaceTransform(Type type)
        {
            Transform old = m_Transform;
            Transform t = (Transform)CreateComponentRaw(type);
            m_Components.Remove(t);
            m_Components[m_Components.IndexOf(old)] = t;
            t.CopyLocalFrom(old);
            t.m_Parent = old.m_Parent;
            if (old.m_Parent != null) old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = t;
            foreach (Transform child in old.m_Children)
            {
                t.m_Children.Add(child);
                child.m_Parent = t;
            }
            old.m_Children.Clear();
            old.m_Parent = null;
            old.m_Destroyed = true;
            m_Transform = t;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                Debug.LogError("AddComponent asking for invalid type");
                return null;
            }
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (!componentType.IsInstanceOfType(m_Transform)) ReplaceTransform(componentType);
                return m_Transform;
            }
            foreach (RequireComponent rc in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type req in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                {
                    if (req != null && GetComponent(req) == null) AddComponent(req);
                }
            }
            if (componentType.IsDefined(typeof(DisallowMultipleComponent), true) && GetComponent(componentType) != null)
            {
                Debug.LogWarning("The component " + componentType.Name + " can't be added because " + name + " already contains the same component.");
                return null;
            }
            Component c = CreateComponentRaw(componentType);
            c.RefreshState(activeInHierarchy);
            return c;
        }

        /// <summary>
        /// Unity marks AddComponent with a string as obsolete with an error, so such a call does
        /// not compile there; here the name goes through FindType, first as a full type name, then
        /// as the short name of any Component type, and null comes back when nothing matches.
        /// </summary>
        public Component AddComponent(string className)
        {
            Type t = FindType(className);
            return t != null ? AddComponent(t) : null;
        }

        internal static Type FindType(string className)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(className, false);
                if (t != null) return t;
            }
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                {
                    if (t != null && t.Name == className && typeof(Component).IsAssignableFrom(t)) return t;
                }
            }
            return null;
        }

        static bool Matches(Component c, Type type) { return !c.m_Destroyed && type.IsInstanceOfType(c); }

        public T GetComponent<T>()
        {
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && c is T) return (T)(object)c;
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
            {
                if (Matches(c, type)) return c;
            }
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            GetComponents(list);
            return list.ToArray();
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && c is T) results.Add((T)(object)c);
            }
        }

        void CollectInChildren(Type type, bool includeInactive, List<Component> into, bool firstOnly)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in m_Components)
            {
                if (Matches(c, type))
                {
                    into.Add(c);
                    if (firstOnly) return;
                }
            }
            foreach (Transform child in m_Transform.m_Children)
            {
                child.gameObject.CollectInChildren(type, includeInactive, into, firstOnly);
                if (firstOnly && into.Count > 0) return;
            }
        }

        void CollectInParent(Type type, bool includeInactive, List<Component> into, bool firstOnly)
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                GameObject go = t.gameObject;
                if (!includeInactive && !go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components)
                {
                    if (Matches(c, type))
                    {
                        into.Add(c);
                        if (firstOnly) return;
                    }
                }
            }
        }

        static T[] Cast<T>(List<Component> list)
        {
            T[] res = new T[list.Count];
            for (int i = 0; i < res.Length; i++) res[i] = (T)(object)list[i];
            return res;
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            var list = new List<Component>();
            CollectInChildren(typeof(T), includeInactive, list, true);
            return list.Count > 0 ? (T)(object)list[0] : default(T);
        }
        public T GetComponentInParent<T>() { return GetComponentInParent<T>(false); }
        public T GetComponentInParent<T>(bool includeInactive)
        {
            var list = new List<Component>();
            CollectInParent(typeof(T), includeInactive, list, true);
            return list.Count > 0 ? (T)(object)list[0] : default(T);
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<Component>();
            CollectInChildren(typeof(T), includeInactive, list, false);
            return Cast<T>(list);
        }

        // ---- messages ----

        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        // like Unity, inactive objects get no message
        bool Deliver(string methodName, object value)
        {
            bool any = false;
            if (!activeInHierarchy) return false;
            foreach (Component c in m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (mb.InvokeMessage(methodName, value)) any = true;
            }
            return any;
        }

        // ---- find ----

        public static GameObject Find(string name)
        {
            if (name == null) return null;
            bool rooted = name.StartsWith("/");
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in s_SceneObjects)
            {
                if (go.m_Destroyed || !go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
                Transform t = go.m_Transform;
                bool ok = true;
                for (int i = parts.Length - 2; i >= 0 && ok; i--)
                {
                    t = t.m_Parent;
                    ok = t != null && t.gameObject.name == parts[i];
                }
                if (ok && rooted && t.m_Parent != null) ok = false;
                if (ok) return go;
            }
            return null;
        }

        /// <summary>
        /// A tag that no object carries gives null here; Unity throws a UnityException when the tag
        /// is not defined in the project.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in s_SceneObjects)
            {
                if (!go.m_Destroyed && go.activeInHierarchy && go.m_Tag == tag) return go;
            }
            return null;
        }

        // ---- destroy ----

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            foreach (Transform child in m_Transform.m_Children.ToArray()) child.gameObject.DestroyNow();
            foreach (Component c in m_Components.ToArray())
            {
                if (c.m_Destroyed) continue;
                c.RefreshState(false);
                c.OnDestroyed();
            }
            if (m_Transform.m_Parent != null) m_Transform.m_Parent.m_Children.Remove(m_Transform);
            m_Transform.m_Parent = null;
            foreach (Component c in m_Components) c.m_Destroyed = true;
            s_SceneObjects.Remove(this);
            m_Destroyed = true;
        }
    }
}
