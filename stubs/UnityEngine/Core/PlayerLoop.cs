// The engine's frame loop (stands in for the Unity player loop). Step() runs exactly one frame with a fixed
// time step: pending loads, Start, FixedUpdate, Update, coroutines and Invoke, LateUpdate, end of frame,
// then the Destroy calls that are due. host/ and tests drive the program with it.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        // length of one frame in seconds (unscaled)
        public static float FrameTime = 1f / 30f;

        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        internal static readonly List<AsyncOperation> s_Operations = new List<AsyncOperation>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<Action> s_EndOfFrameActions = new List<Action>();

        class InvokeEntry
        {
            public MonoBehaviour owner;
            public string method;
            public float time;
            public float rate;
        }

        internal static void Register(MonoBehaviour mb) { s_Behaviours.Add(mb); }
        internal static void Unregister(MonoBehaviour mb) { s_Behaviours.Remove(mb); }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + Math.Max(0f, delay)));
        }

        // runs once at the end of the current (or next) frame
        internal static void AtEndOfFrame(Action action) { s_EndOfFrameActions.Add(action); }

        // Runs one frame.
        public static void Step()
        {
            Time.BeginFrame(FrameTime);

            foreach (AsyncOperation op in s_Operations.ToArray()) Guard(op.Tick);

            RunStarts();

            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time + 1E-05f)
            {
                Time.BeginFixedStep();
                ForEachLive("FixedUpdate");
                ResumeCoroutines(Coroutine.Wait.FixedUpdate);
                Time.EndFixedStep();
            }

            RunStarts();
            ForEachLive("Update");
            ResumeCoroutines(Coroutine.Wait.NextFrame);
            RunInvokes();
            ForEachLive("LateUpdate");
            ResumeCoroutines(Coroutine.Wait.EndOfFrame);

            Action[] actions = s_EndOfFrameActions.ToArray();
            s_EndOfFrameActions.Clear();
            foreach (Action a in actions) Guard(a);

            foreach (var pair in s_Destroys.ToArray())
            {
                if (pair.Value <= Time.time + 1E-05f)
                {
                    s_Destroys.Remove(pair);
                    pair.Key.DestroyNow();
                }
            }
        }

        // like Unity, an exception in the game's code is logged and the frame goes on
        static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        // Runs frames until Application.Quit was called or the count is reached; returns the frames run.
        public static int Run(int frames)
        {
            int n = 0;
            while (n < frames && !Application.s_QuitRequested)
            {
                Step();
                n++;
            }
            return n;
        }

        static void RunStarts()
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (!mb.m_Started && mb.m_OnEnableCalled && !mb.m_Destroyed)
                {
                    mb.m_Started = true;
                    mb.CallMessage("Start");
                }
            }
        }

        static void ForEachLive(string message)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started && mb.m_OnEnableCalled && !mb.m_Destroyed && mb.HasMessage(message)) mb.CallMessage(message);
            }
        }

        static void ResumeCoroutines(Coroutine.Wait phase)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.Ready(phase)) co.Advance();
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            s_Invokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.time + Math.Max(0f, time), rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_Invokes.RemoveAll(e => e.owner == (object)owner && (method == null || e.method == method));
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.time > Time.time + 1E-05f || !s_Invokes.Contains(e)) continue;
                if (e.owner.m_Destroyed)
                {
                    s_Invokes.Remove(e);
                    continue;
                }
                if (e.rate > 0f) e.time += e.rate;
                else if (e.rate == 0f) e.time = Time.time + FrameTime * Time.timeScale;
                else s_Invokes.Remove(e);
                if (!e.owner.gameObject.activeInHierarchy) continue;
                MethodInfo m = e.owner.FindMethod(e.method, false);
                if (m == null)
                {
                    Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
                    s_Invokes.Remove(e);
                    continue;
                }
                e.owner.CallMessage(e.method);
            }
        }

        // Sends OnApplicationPause/Focus/Quit to every script.
        internal static void Broadcast(string message, object arg)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Destroyed || !mb.m_Awoken) continue;
                if (arg != null) mb.CallMessage(message, arg);
                else mb.CallMessage(message);
            }
        }

        // Forgets every object, script, coroutine, timer and loaded asset and sets time back to zero (for tests).
        public static void Reset()
        {
            foreach (GameObject go in GameObject.s_SceneObjects.ToArray())
            {
                go.m_Destroyed = true;
                foreach (Component c in go.m_Components) c.m_Destroyed = true;
            }
            GameObject.s_SceneObjects.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_Operations.Clear();
            s_Destroys.Clear();
            s_Invokes.Clear();
            s_EndOfFrameActions.Clear();
            Time.Reset();
            AssetBundle.UnloadAllAssetBundles(true);
            Resources.s_Cache.Clear();
            Application.s_QuitRequested = false;
            SceneManager.Reset();
            Input.Reset();
        }
    }
}
