// Stand-in for UnityEngine.SceneManagement (Unity engine): scenes hold no content of their own (there are no
// scene files); loading a scene destroys the root objects not kept by DontDestroyOnLoad; host/ builds a loaded scene's objects.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        readonly int m_Handle;

        internal Scene(int handle) { m_Handle = handle; }

        public int handle { get { return m_Handle; } }
        public string name { get { return SceneManager.NameOf(m_Handle); } }
        public bool IsValid() { return m_Handle != 0; }

        public GameObject[] GetRootGameObjects()
        {
            var list = new List<GameObject>();
            GetRootGameObjects(list);
            return list.ToArray();
        }

        public void GetRootGameObjects(List<GameObject> rootGameObjects)
        {
            rootGameObjects.Clear();
            foreach (GameObject go in GameObject.s_SceneObjects)
            {
                if (go.transform.parent == null && go.scene.m_Handle == m_Handle) rootGameObjects.Add(go);
            }
        }

        public static bool operator ==(Scene lhs, Scene rhs) { return lhs.m_Handle == rhs.m_Handle; }
        public static bool operator !=(Scene lhs, Scene rhs) { return lhs.m_Handle != rhs.m_Handle; }
        public override bool Equals(object other) { return other is Scene && ((Scene)other).m_Handle == m_Handle; }
        public override int GetHashCode() { return m_Handle; }
    }

    public static class SceneManager
    {
        internal const int DontDestroyOnLoadHandle = -1;
        const string FirstSceneName = "Launcher";

        internal static int s_ActiveHandle = 1;
        static int s_NextHandle = 2;
        static readonly Dictionary<int, string> s_Loaded = new Dictionary<int, string> { { 1, FirstSceneName } };


        internal static string NameOf(int handle)
        {
            if (handle == DontDestroyOnLoadHandle) return "DontDestroyOnLoad";
            string n;
            return s_Loaded.TryGetValue(handle, out n) ? n : "";
        }

        public static Scene GetActiveScene() { return new Scene(s_ActiveHandle); }

        public static bool SetActiveScene(Scene scene)
        {
            if (!s_Loaded.ContainsKey(scene.handle)) return false;
            s_ActiveHandle = scene.handle;
            return true;
        }

        public static Scene GetSceneByName(string name)
        {
            foreach (var pair in s_Loaded)
            {
                if (pair.Value == name) return new Scene(pair.Key);
            }
            return new Scene(0);
        }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

        // like Unity, the load happens at the end of the frame
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            PlayerLoop.AtEndOfFrame(() => DoLoad(sceneName, mode));
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            AsyncOperation op = new AsyncOperation();
            op.m_OnFinish = () => DoLoad(sceneName, mode);
            return op;
        }

        /// <summary>
        /// Unity returns null for an invalid scene or the last loaded one; here the unload always
        /// goes ahead when the operation finishes.
        /// </summary>
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            AsyncOperation op = new AsyncOperation();
            op.m_OnFinish = () => Unload(scene.handle);
            return op;
        }

        /// <summary>
        /// Any name loads, where Unity logs an error and loads nothing for a scene not in the build
        /// settings.
        /// </summary>
        static void DoLoad(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (int h in new List<int>(s_Loaded.Keys)) Unload(h);
            }
            int handle = s_NextHandle++;
            s_Loaded[handle] = sceneName;
            if (mode == LoadSceneMode.Single)
            {
                s_ActiveHandle = handle;
                Time.LevelLoaded();
            }
        }

        /// <summary>
        /// Removing the active scene leaves s_ActiveHandle on it, so GetActiveScene then gives a
        /// scene with an empty name; Unity makes another loaded scene active.
        /// </summary>
        static void Unload(int handle)
        {
            foreach (GameObject go in GameObject.s_SceneObjects.ToArray())
            {
                if (go.transform.parent == null && !go.m_DontDestroyOnLoad && go.m_SceneHandle == handle) go.DestroyNow();
            }
            s_Loaded.Remove(handle);
        }

        internal static void Reset()
        {
            s_Loaded.Clear();
            s_Loaded[1] = FirstSceneName;
            s_ActiveHandle = 1;
            s_NextHandle = 2;
        }
    }
}
