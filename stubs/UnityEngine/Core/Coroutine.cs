// Stand-in for UnityEngine.Coroutine, YieldInstruction, the Wait* instructions and CustomYieldInstruction
// (Unity engine). A coroutine runs its IEnumerator (and the ones it yields) on UnityEngine.PlayerLoop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Wait { None, NextFrame, Seconds, RealSeconds, EndOfFrame, FixedUpdate, Routine, Operation }

        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal string m_MethodName;
        internal bool m_Done;
        internal Wait m_Wait;
        internal int m_WaitFrame;
        internal float m_ResumeTime;
        internal Coroutine m_WaitRoutine;
        internal AsyncOperation m_WaitOperation;
        readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_MethodName = methodName;
            m_Stack.Push(routine);
        }

        internal void Stop()
        {
            m_Done = true;
            m_Stack.Clear();
            PlayerLoop.s_Coroutines.Remove(this);
        }

        // is the thing it waits for there, in this phase of the player loop?
        internal bool Ready(Wait phase)
        {
            if (m_Done) return false;
            switch (m_Wait)
            {
                case Wait.NextFrame: return phase == Wait.NextFrame && Time.frameCount > m_WaitFrame;
                case Wait.Seconds: return phase == Wait.NextFrame && Time.frameCount > m_WaitFrame && Time.time >= m_ResumeTime;
                case Wait.RealSeconds: return phase == Wait.NextFrame && Time.frameCount > m_WaitFrame && Time.realtimeSinceStartup >= m_ResumeTime;
                case Wait.EndOfFrame: return phase == Wait.EndOfFrame;
                case Wait.FixedUpdate: return phase == Wait.FixedUpdate;
                case Wait.Routine: return phase == Wait.NextFrame && (m_WaitRoutine.m_Done);
                case Wait.Operation: return phase == Wait.NextFrame && m_WaitOperation.isDone;
                default: return false;
            }
        }

        // runs the coroutine up to its next wait
        internal void Advance()
        {
            m_Wait = Wait.None;
            while (!m_Done && m_Stack.Count > 0)
            {
                IEnumerator top = m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e, m_Owner);
                    Stop();
                    return;
                }
                if (m_Done) return;
                if (!moved)
                {
                    m_Stack.Pop();
                    continue;
                }
                object y = top.Current;
                m_WaitFrame = Time.frameCount;
                if (y == null)
                {
                    m_Wait = Wait.NextFrame;
                    return;
                }
                WaitForSeconds ws = y as WaitForSeconds;
                if (ws != null)
                {
                    m_Wait = Wait.Seconds;
                    m_ResumeTime = Time.time + ws.m_Seconds;
                    return;
                }
                if (y is WaitForEndOfFrame)
                {
                    m_Wait = Wait.EndOfFrame;
                    return;
                }
                if (y is WaitForFixedUpdate)
                {
                    m_Wait = Wait.FixedUpdate;
                    return;
                }
                Coroutine co = y as Coroutine;
                if (co != null)
                {
                    if (co.m_Done) continue;
                    m_Wait = Wait.Routine;
                    m_WaitRoutine = co;
                    return;
                }
                AsyncOperation op = y as AsyncOperation;
                if (op != null)
                {
                    if (op.isDone) continue;
                    m_Wait = Wait.Operation;
                    m_WaitOperation = op;
                    return;
                }
                IEnumerator nested = y as IEnumerator;
                if (nested != null)
                {
                    m_Stack.Push(nested);
                    continue;
                }
                m_Wait = Wait.NextFrame;
                return;
            }
            if (m_Done) return;
            Stop();
            // a coroutine waiting for this one goes on at once, as in Unity
            foreach (Coroutine waiting in PlayerLoop.s_Coroutines.ToArray())
            {
                if (waiting.m_Wait == Wait.Routine && waiting.m_WaitRoutine == this && !waiting.m_Done) waiting.Advance();
            }
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float m_WaitUntilTime = -1f;
        public float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) { waitTime = time; }
        public override bool keepWaiting
        {
            get
            {
                if (m_WaitUntilTime < 0f) m_WaitUntilTime = Time.realtimeSinceStartup + waitTime;
                bool wait = Time.realtimeSinceStartup < m_WaitUntilTime;
                if (!wait) m_WaitUntilTime = -1f;
                return wait;
            }
        }
        public override void Reset() { m_WaitUntilTime = -1f; }
    }

    /// <summary>
    /// Only the implicit parameterless constructor exists here, so m_Predicate is never set.
    /// Unity's WaitUntil takes the predicate in its constructor.
    /// </summary>
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public override bool keepWaiting { get { return !m_Predicate(); } }
    }

    /// <summary>
    /// As with WaitUntil, no constructor takes the predicate, so m_Predicate is never set. Unity's
    /// WaitWhile receives it as its constructor argument.
    /// </summary>
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public override bool keepWaiting { get { return m_Predicate(); } }
    }
}
