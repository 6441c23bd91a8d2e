// Stand-in for UnityEngine.Events (UnityEngine.CoreModule): UnityAction delegates and UnityEvent,
// which keeps its listeners and calls them in order on Invoke.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	public abstract class UnityEventBase
	{
		// Listeners added at run time belong to this event alone: a copy made by Instantiate holds the
		// same CallList, sees that it is not the owner and starts with none, as in Unity.
		private sealed class CallList
		{
			public UnityEventBase owner;
			public readonly List<Delegate> calls = new List<Delegate>();
		}

		private CallList m_CallList;

		private List<Delegate> m_Calls
		{
			get
			{
				if (m_CallList == null || m_CallList.owner != this)
				{
					m_CallList = new CallList();
					m_CallList.owner = this;
				}
				return m_CallList.calls;
			}
		}

		protected void AddCall(Delegate call)
		{
			if (call != null)
			{
				m_Calls.Add(call);
			}
		}

		protected void RemoveCall(Delegate call)
		{
			m_Calls.Remove(call);
		}

		// A copy, so that a listener may add listeners while the event runs.
		protected Delegate[] Calls()
		{
			return m_Calls.ToArray();
		}
	}

	[Serializable]
	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call)
		{
			AddCall(call);
		}

		public void Invoke()
		{
			foreach (Delegate call in Calls())
			{
				((UnityAction)call)();
			}
		}
	}

	[Serializable]
	public class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call)
		{
			AddCall(call);
		}

		public void RemoveListener(UnityAction<T0> call)
		{
			RemoveCall(call);
		}

		public void Invoke(T0 arg0)
		{
			foreach (Delegate call in Calls())
			{
				((UnityAction<T0>)call)(arg0);
			}
		}
	}
}
