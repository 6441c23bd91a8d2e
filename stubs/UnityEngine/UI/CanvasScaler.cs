// Stand-in for UnityEngine.UI.CanvasScaler and GraphicRaycaster (com.unity.ugui). The scaler
// works out the canvas scale factor from Screen's size as Unity does; the raycaster hits the
// raycast-target graphics of its canvas whose rect holds the pointer's position.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	[RequireComponent(typeof(Canvas))]
	[ExecuteInEditMode]
	[DisallowMultipleComponent]
	public class CanvasScaler : UIBehaviour
	{
		public enum ScaleMode
		{
			ConstantPixelSize,
			ScaleWithScreenSize,
			ConstantPhysicalSize
		}

		public ScaleMode uiScaleMode { get; set; }
		public float scaleFactor { get; set; } = 1f;
		public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
		public float matchWidthOrHeight { get; set; }

		protected virtual void Update()
		{
			Handle();
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			Handle();
		}

		// With ScaleWithScreenSize the factor blends, in log2 space, the width and height ratios
		// of the screen to the reference resolution by matchWidthOrHeight.
		protected virtual void Handle()
		{
			Canvas canvas = GetComponent<Canvas>();
			if (canvas == null || !canvas.isRootCanvas || canvas.renderMode == RenderMode.WorldSpace)
			{
				return;
			}
			// ConstantPhysicalSize keeps scaleFactor here, where Unity works from the screen's
			// DPI. Unity's Expand and Shrink match modes are absent, and world-space canvases are
			// left alone instead of given pixels per unit.
			float factor = scaleFactor;
			if (uiScaleMode == ScaleMode.ScaleWithScreenSize && referenceResolution.x > 0f && referenceResolution.y > 0f && Screen.width > 0 && Screen.height > 0)
			{
				float logWidth = Mathf.Log(Screen.width / referenceResolution.x, 2f);
				float logHeight = Mathf.Log(Screen.height / referenceResolution.y, 2f);
				factor = Mathf.Pow(2f, Mathf.Lerp(logWidth, logHeight, matchWidthOrHeight));
			}
			canvas.scaleFactor = factor;
		}
	}

	[RequireComponent(typeof(Canvas))]
	public class GraphicRaycaster : BaseRaycaster
	{
		public override Camera eventCamera
		{
			get
			{
				Canvas c = GetComponent<Canvas>();
				if (c == null || c.renderMode == RenderMode.ScreenSpaceOverlay || (c.renderMode == RenderMode.ScreenSpaceCamera && c.worldCamera == null))
				{
					return null;
				}
				return c.worldCamera != null ? c.worldCamera : Camera.main;
			}
		}

		public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
		{
			Canvas c = GetComponent<Canvas>();
			if (c == null)
			{
				return;
			}
			Camera cam = eventCamera;
			Graphic[] graphics = c.GetComponentsInChildren<Graphic>();
			for (int i = 0; i < graphics.Length; i++)
			{
				Graphic graphic = graphics[i];
				if (!graphic.raycastTarget || !graphic.isActiveAndEnabled || graphic.rectTransform == null)
				{
					continue;
				}
				if (!RectTransformUtility.RectangleContainsScreenPoint(graphic.rectTransform, eventData.position, cam) || !graphic.Raycast(eventData.position, cam))
				{
					continue;
				}
				RaycastResult result = new RaycastResult();
				result.gameObject = graphic.gameObject;
				result.module = this;
				result.index = resultAppendList.Count;
				// Depth here is the graphic's order among the canvas's children, not Unity's draw
				// depth from the canvas renderer.
				result.depth = i;
				result.sortingOrder = c.sortingOrder;
				result.screenPosition = eventData.position;
				resultAppendList.Add(result);
			}
		}
	}
}
