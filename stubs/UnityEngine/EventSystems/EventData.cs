// Stand-in for the event data classes of UnityEngine.EventSystems (com.unity.ugui):
// BaseEventData, PointerEventData and RaycastResult. They only hold values.
namespace UnityEngine.EventSystems
{
	public abstract class AbstractEventData
	{
		protected bool m_Used;

		public virtual void Reset()
		{
			m_Used = false;
		}
	}

	public class BaseEventData : AbstractEventData
	{
		/// <summary>
		/// The event system argument is dropped in this stub, unlike Unity's BaseEventData, which
		/// keeps it to give the current input module and selected object.
		/// </summary>
		public BaseEventData(EventSystem eventSystem)
		{
		}
	}

	public class PointerEventData : BaseEventData
	{
		public enum InputButton
		{
			Left,
			Right,
			Middle
		}

		public RaycastResult pointerPressRaycast { get; set; }
		public Vector2 position { get; set; }
		public Vector2 delta { get; set; }
		public bool dragging { get; set; }
		public InputButton button { get; set; }

		public PointerEventData(EventSystem eventSystem) : base(eventSystem)
		{
		}

		public Camera pressEventCamera
		{
			get { return pointerPressRaycast.module != null ? pointerPressRaycast.module.eventCamera : null; }
		}
	}

	public struct RaycastResult
	{
		public BaseRaycaster module;
		public float index;
		public int depth;
		public int sortingOrder;
		public Vector2 screenPosition;

		public GameObject gameObject { get; set; }
	}
}
