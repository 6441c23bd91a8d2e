// Stand-in for UnityEngine.MonoBehaviour (Unity engine): messages found by reflection (Awake, OnEnable, Start,
// Update, LateUpdate, FixedUpdate, OnDisable, OnDestroy, OnApplication*), coroutines and Invoke, driven by
// UnityEngine.PlayerLoop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_OnEnableCalled;
        internal bool m_Started;

        public MonoBehaviour() { }

        internal override void RefreshState(bool live)
        {
            if (m_Destroyed) return;
            if (live && !m_Awoken)
            {
                m_Awoken = true;
                CallMessage("Awake");
                if (m_Destroyed) return;
            }
            bool shouldEnable = live && m_Enabled;
            if (shouldEnable && !m_OnEnableCalled)
            {
                m_OnEnableCalled = true;
                CallMessage("OnEnable");
            }
            else if (!shouldEnable && m_OnEnableCalled)
            {
                m_OnEnableCalled = false;
                CallMessage("OnDisable");
            }
            if (!live) StopAllCoroutines();
        }

        internal override void OnDestroyed()
        {
            CancelInvoke();
            StopAllCoroutines();
            if (m_Awoken) CallMessage("OnDestroy");
            PlayerLoop.Unregister(this);
        }

        // ---- messages ----

        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_Messages = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        // the method "name" of this script (any access, declared here or in a base script) taking no argument,
        // or one argument when arg is given; null when there is none
        internal MethodInfo FindMethod(string name, bool withArg)
        {
            Dictionary<string, MethodInfo> cache;
            Type type = GetType();
            if (!s_Messages.TryGetValue(type, out cache))
            {
                cache = new Dictionary<string, MethodInfo>();
                s_Messages[type] = cache;
            }
            string key = withArg ? name + "/1" : name;
            MethodInfo found;
            if (cache.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    int n = m.GetParameters().Length;
                    if (n == 0 && !withArg || n == 1 && withArg)
                    {
                        found = m;
                        break;
                    }
                }
            }
            cache[key] = found;
            return found;
        }

        internal bool HasMessage(string name) { return FindMethod(name, false) != null; }

        internal void CallMessage(string name)
        {
            MethodInfo m = FindMethod(name, false);
            if (m != null) Run(m, null);
        }

        internal void CallMessage(string name, object arg)
        {
            MethodInfo m = FindMethod(name, true);
            if (m != null) Run(m, new object[] { arg });
            else CallMessage(name);
        }

        // SendMessage: a method with no argument, or with one that takes value
        internal bool InvokeMessage(string name, object value)
        {
            MethodInfo m = FindMethod(name, true);
            if (m != null)
            {
                Type p = m.GetParameters()[0].ParameterType;
                if (value == null ? !p.IsValueType : p.IsInstanceOfType(value))
                {
                    Run(m, new object[] { value });
                    return true;
                }
            }
            m = FindMethod(name, false);
            if (m == null) return false;
            Run(m, null);
            return true;
        }

        void Run(MethodInfo m, object[] args)
        {
            try
            {
                object r = m.Invoke(this, args);
                IEnumerator routine = r as IEnumerator;
                if (routine != null && !m_Destroyed) StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, this);
            }
        }

        // ---- coroutines ----

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine(this, routine, null);
            PlayerLoop.s_Coroutines.Add(co);
            co.Advance();
            return co;
        }

        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine co in PlayerLoop.s_Coroutines.ToArray())
            {
                if (co.m_Owner == this && co.m_MethodName == methodName) co.Stop();
            }
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine co in PlayerLoop.s_Coroutines.ToArray())
            {
                if (co.m_Owner == this) co.Stop();
            }
        }

        // ---- Invoke ----

        public void Invoke(string methodName, float time) { PlayerLoop.AddInvoke(this, methodName, time, -1f); }

        public void CancelInvoke() { PlayerLoop.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { PlayerLoop.CancelInvoke(this, methodName); }
    }
}
