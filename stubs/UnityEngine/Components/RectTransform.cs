// Stand-in for UnityEngine.RectTransform and RectTransformUtility (Unity engine). A RectTransform
// replaces its GameObject's Transform (see the core Transform). It keeps anchors, pivot and size;
// anchoredPosition is read from and written to the Transform's local position through the
// parent's rect, so moving the Transform moves the rect, as in Unity. A parent that is no
// RectTransform counts as a zero-size rect at its origin.
using System;

namespace UnityEngine
{
	public sealed class RectTransform : Transform
	{
		public enum Axis
		{
			Horizontal,
			Vertical
		}

		private Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
		private Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
		private Vector2 m_SizeDelta = new Vector2(100f, 100f);
		private Vector2 m_Pivot = new Vector2(0.5f, 0.5f);

		private Rect parentRect
		{
			get
			{
				RectTransform p = parent as RectTransform;
				return p != null ? p.rect : new Rect(0f, 0f, 0f, 0f);
			}
		}

		// The point in the parent's space that anchoredPosition is measured from.
		private Vector2 anchorReference
		{
			get
			{
				Rect pr = parentRect;
				Vector2 anchor = new Vector2(Mathf.Lerp(m_AnchorMin.x, m_AnchorMax.x, m_Pivot.x), Mathf.Lerp(m_AnchorMin.y, m_AnchorMax.y, m_Pivot.y));
				return new Vector2(pr.xMin + pr.width * anchor.x, pr.yMin + pr.height * anchor.y);
			}
		}

		public Rect rect
		{
			get
			{
				Rect pr = parentRect;
				Vector2 size = new Vector2(pr.width * (m_AnchorMax.x - m_AnchorMin.x) + m_SizeDelta.x, pr.height * (m_AnchorMax.y - m_AnchorMin.y) + m_SizeDelta.y);
				return new Rect(-m_Pivot.x * size.x, -m_Pivot.y * size.y, size.x, size.y);
			}
		}

		public Vector2 anchoredPosition
		{
			get
			{
				Vector3 local = localPosition;
				Vector2 reference = anchorReference;
				return new Vector2(local.x - reference.x, local.y - reference.y);
			}
			set
			{
				Vector2 reference = anchorReference;
				localPosition = new Vector3(reference.x + value.x, reference.y + value.y, localPosition.z);
			}
		}

		public Vector3 anchoredPosition3D
		{
			get
			{
				Vector2 anchored = anchoredPosition;
				return new Vector3(anchored.x, anchored.y, localPosition.z);
			}
			set
			{
				Vector2 reference = anchorReference;
				localPosition = new Vector3(reference.x + value.x, reference.y + value.y, value.z);
			}
		}

		public Vector2 anchorMin
		{
			get { return m_AnchorMin; }
			set
			{
				Vector2 anchored = anchoredPosition;
				m_AnchorMin = value;
				anchoredPosition = anchored;
			}
		}

		public Vector2 anchorMax
		{
			get { return m_AnchorMax; }
			set
			{
				Vector2 anchored = anchoredPosition;
				m_AnchorMax = value;
				anchoredPosition = anchored;
			}
		}

		public Vector2 sizeDelta
		{
			get { return m_SizeDelta; }
			set { m_SizeDelta = value; }
		}

		public Vector2 pivot
		{
			get { return m_Pivot; }
			set
			{
				Vector2 anchored = anchoredPosition;
				m_Pivot = value;
				anchoredPosition = anchored;
			}
		}

		public Vector2 offsetMin
		{
			get { return anchoredPosition - Vector2.Scale(m_SizeDelta, m_Pivot); }
			set
			{
				Vector2 offset = value - (anchoredPosition - Vector2.Scale(m_SizeDelta, m_Pivot));
				Vector2 anchored = anchoredPosition;
				m_SizeDelta -= offset;
				anchoredPosition = anchored + Vector2.Scale(offset, Vector2.one - m_Pivot);
			}
		}

		public Vector2 offsetMax
		{
			get { return anchoredPosition + Vector2.Scale(m_SizeDelta, Vector2.one - m_Pivot); }
			set
			{
				Vector2 offset = value - (anchoredPosition + Vector2.Scale(m_SizeDelta, Vector2.one - m_Pivot));
				Vector2 anchored = anchoredPosition;
				m_SizeDelta += offset;
				anchoredPosition = anchored + Vector2.Scale(offset, m_Pivot);
			}
		}

		public void SetSizeWithCurrentAnchors(Axis axis, float size)
		{
			int i = (int)axis;
			Rect pr = parentRect;
			float parentSize = i == 0 ? pr.width : pr.height;
			Vector2 delta = m_SizeDelta;
			delta[i] = size - parentSize * (m_AnchorMax[i] - m_AnchorMin[i]);
			m_SizeDelta = delta;
		}
	}

	// Screen points go to the rect's plane along the camera's ray; with no camera (an overlay
	// canvas) the screen is the world's XY plane.
	public sealed class RectTransformUtility
	{
		private RectTransformUtility()
		{
		}

		private static Ray ScreenRay(Camera cam, Vector2 screenPos)
		{
			if (cam != null)
			{
				return cam.ScreenPointToRay(screenPos);
			}
			return new Ray(new Vector3(screenPos.x, screenPos.y, -100f), Vector3.forward);
		}

		public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
		{
			worldPoint = Vector2.zero;
			Ray ray = ScreenRay(cam, screenPoint);
			Plane plane = new Plane(rect.rotation * Vector3.back, rect.position);
			float dist;
			if (!plane.Raycast(ray, out dist))
			{
				// A plane the ray runs along: Unity answers false too.
				if (Mathf.Abs(Vector3.Dot(ray.direction, plane.normal)) < 1e-6f)
				{
					return false;
				}
			}
			worldPoint = ray.GetPoint(dist);
			return true;
		}

		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = Vector2.zero;
			Vector3 worldPoint;
			if (ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out worldPoint))
			{
				localPoint = rect.InverseTransformPoint(worldPoint);
				return true;
			}
			return false;
		}

		public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
		{
			Vector2 localPoint;
			if (rect == null || !ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out localPoint))
			{
				return false;
			}
			return rect.rect.Contains(localPoint);
		}
	}
}
