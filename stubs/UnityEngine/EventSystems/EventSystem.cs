// Stand-in for UnityEngine.EventSystems (com.unity.ugui): UIBehaviour, EventSystem, the raycaster
// base and the input modules. IsPointerOverGameObject is asked about touches, of which there are none
// here, so it answers no; RaycastAll asks the enabled raycasters what lies under a given position.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
	public abstract class UIBehaviour : MonoBehaviour
	{
		protected virtual void Awake()
		{
		}

		protected virtual void OnEnable()
		{
		}

		protected virtual void Start()
		{
		}

		protected virtual void OnDisable()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		public virtual bool IsActive()
		{
			return isActiveAndEnabled;
		}
	}

	public class EventSystem : UIBehaviour
	{
		private static readonly List<EventSystem> m_EventSystems = new List<EventSystem>();

		// The first enabled one; a destroyed system (one the scene forgot) compares equal to null
		// and is dropped.
		public static EventSystem current
		{
			get
			{
				m_EventSystems.RemoveAll(x => x == null);
				return m_EventSystems.Count > 0 ? m_EventSystems[0] : null;
			}
		}

		// Nearest first, as Unity sorts: sorting order, then depth (the one drawn last first).
		public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
		{
			raycastResults.Clear();
			foreach (BaseRaycaster module in BaseRaycaster.s_Raycasters.ToArray())
			{
				if (module != null && module.IsActive())
				{
					module.Raycast(eventData, raycastResults);
				}
			}
			raycastResults.Sort(delegate(RaycastResult a, RaycastResult b)
			{
				if (a.sortingOrder != b.sortingOrder)
				{
					return b.sortingOrder.CompareTo(a.sortingOrder);
				}
				if (a.depth != b.depth)
				{
					return b.depth.CompareTo(a.depth);
				}
				return a.index.CompareTo(b.index);
			});
		}

		public bool IsPointerOverGameObject(int pointerId)
		{
			return false;
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			m_EventSystems.Add(this);
		}

		protected override void OnDisable()
		{
			m_EventSystems.Remove(this);
			base.OnDisable();
		}
	}

	public abstract class BaseRaycaster : UIBehaviour
	{
		internal static readonly List<BaseRaycaster> s_Raycasters = new List<BaseRaycaster>();

		public abstract Camera eventCamera { get; }

		public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);

		protected override void OnEnable()
		{
			base.OnEnable();
			s_Raycasters.Add(this);
		}

		protected override void OnDisable()
		{
			s_Raycasters.Remove(this);
			base.OnDisable();
		}
	}

	public abstract class BaseInputModule : UIBehaviour
	{
	}

	public class StandaloneInputModule : BaseInputModule
	{
	}
}
