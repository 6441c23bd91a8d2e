// Stand-in for UnityEngine.Canvas and CanvasGroup (UIModule). They hold their
// settings. A root canvas that is not in world space lays its RectTransform over the screen as
// Unity does for an overlay canvas: screen size over the scale factor, centred, scaled.
namespace UnityEngine
{
	public enum RenderMode
	{
		ScreenSpaceOverlay,
		ScreenSpaceCamera,
		WorldSpace
	}

	[RequireComponent(typeof(RectTransform))]
	[DisallowMultipleComponent]
	public sealed class Canvas : Behaviour
	{
		private RenderMode m_RenderMode;
		private float m_ScaleFactor = 1f;

		public Camera worldCamera { get; set; }
		public bool overrideSorting { get; set; }
		public int sortingOrder { get; set; }
		public float referencePixelsPerUnit { get; set; } = 100f;

		public RenderMode renderMode
		{
			get { return m_RenderMode; }
			set
			{
				m_RenderMode = value;
				FitToScreen();
			}
		}

		public float scaleFactor
		{
			get { return m_ScaleFactor; }
			set
			{
				m_ScaleFactor = value > 0f ? value : 1f;
				FitToScreen();
			}
		}

		public bool isRootCanvas
		{
			get
			{
				Transform p = transform.parent;
				return p == null || p.GetComponentInParent<Canvas>() == null;
			}
		}

		private void FitToScreen()
		{
			RectTransform rt = transform as RectTransform;
			if (rt == null || m_RenderMode == RenderMode.WorldSpace || !isRootCanvas)
			{
				return;
			}
			rt.anchorMin = Vector2.zero;
			rt.anchorMax = Vector2.zero;
			rt.pivot = new Vector2(0.5f, 0.5f);
			rt.sizeDelta = new Vector2(Screen.width / m_ScaleFactor, Screen.height / m_ScaleFactor);
			rt.localScale = new Vector3(m_ScaleFactor, m_ScaleFactor, m_ScaleFactor);
			rt.localPosition = new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0f);
		}
	}

	[DisallowMultipleComponent]
	public sealed class CanvasGroup : Behaviour
	{
		private float m_Alpha = 1f;

		public bool interactable { get; set; } = true;
		public bool ignoreParentGroups { get; set; }

		public float alpha
		{
			get { return m_Alpha; }
			set { m_Alpha = Mathf.Clamp01(value); }
		}
	}
}
