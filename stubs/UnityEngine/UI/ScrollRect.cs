// Stand-in for UnityEngine.UI.ScrollRect (com.unity.ugui): holds content, viewport and scroll
// settings. A drag moves the content by the pointer's delta on the allowed axes, and
// onValueChanged runs in LateUpdate when the content moved, with the normalized position worked
// out from the content and view rects as Unity does (content a child of the view, unscaled).
// There is no inertia.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	[SelectionBase]
	[DisallowMultipleComponent]
	[RequireComponent(typeof(RectTransform))]
	public class ScrollRect : UIBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
	{
		[Serializable]
		public class ScrollRectEvent : UnityEvent<Vector2>
		{
		}

		private bool m_Dragging;
		private Vector2 m_PrevPosition;

		public RectTransform content { get; set; }
		public RectTransform viewport { get; set; }
		public bool horizontal { get; set; } = true;
		public bool vertical { get; set; } = true;
		public Vector2 velocity { get; set; }

		public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();

		// 0 with the content's low edge at the view's low edge, 1 with its high edge at the view's.
		private float NormalizedPosition(int axis)
		{
			RectTransform view = viewport != null ? viewport : transform as RectTransform;
			if (content == null || view == null)
			{
				return 0f;
			}
			Rect r = content.rect;
			float contentMin = content.localPosition[axis] + (axis == 0 ? r.xMin : r.yMin);
			float contentSize = axis == 0 ? r.width : r.height;
			float viewMin = axis == 0 ? view.rect.xMin : view.rect.yMin;
			float viewSize = axis == 0 ? view.rect.width : view.rect.height;
			float hidden = contentSize - viewSize;
			if (hidden <= 0f)
			{
				return viewMin > contentMin ? 1f : 0f;
			}
			return (viewMin - contentMin) / hidden;
		}

		public virtual void StopMovement()
		{
			velocity = Vector2.zero;
		}

		public virtual void OnBeginDrag(PointerEventData eventData)
		{
			if (eventData.button == PointerEventData.InputButton.Left && IsActive())
			{
				m_Dragging = true;
			}
		}

		public virtual void OnEndDrag(PointerEventData eventData)
		{
			if (eventData.button == PointerEventData.InputButton.Left)
			{
				m_Dragging = false;
			}
		}

		public virtual void OnDrag(PointerEventData eventData)
		{
			if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive() || content == null)
			{
				return;
			}
			Vector2 delta = eventData.delta;
			if (!horizontal)
			{
				delta.x = 0f;
			}
			if (!vertical)
			{
				delta.y = 0f;
			}
			content.anchoredPosition += delta;
		}

		protected virtual void LateUpdate()
		{
			if (content == null)
			{
				return;
			}
			Vector2 position = content.anchoredPosition;
			if (position != m_PrevPosition)
			{
				m_PrevPosition = position;
				onValueChanged.Invoke(new Vector2(NormalizedPosition(0), NormalizedPosition(1)));
			}
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			if (content != null)
			{
				m_PrevPosition = content.anchoredPosition;
			}
		}
	}
}
