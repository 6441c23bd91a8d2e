// Stand-in for UnityEngine.UI.Graphic and MaskableGraphic (com.unity.ugui): they hold colour,
// material and raycast settings; nothing is drawn, so no mesh is ever built.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	[DisallowMultipleComponent]
	[RequireComponent(typeof(RectTransform))]
	public abstract class Graphic : UIBehaviour
	{
		private static Material s_DefaultUI;

		[SerializeField]
		protected Material m_Material;
		[SerializeField]
		private Color m_Color = Color.white;
		[SerializeField]
		private bool m_RaycastTarget = true;

		[System.NonSerialized]
		private Canvas m_Canvas;

		protected bool useLegacyMeshGeneration { get; set; }

		protected Graphic()
		{
			useLegacyMeshGeneration = true;
		}

		public virtual Color color
		{
			get { return m_Color; }
			set { m_Color = value; }
		}

		public virtual bool raycastTarget
		{
			get { return m_RaycastTarget; }
			set { m_RaycastTarget = value; }
		}

		public RectTransform rectTransform
		{
			get { return transform as RectTransform; }
		}

		public Canvas canvas
		{
			get
			{
				if (m_Canvas == null)
				{
					m_Canvas = GetComponentInParent<Canvas>();
				}
				return m_Canvas;
			}
		}

		// Unity's default UI material when none is set.
		public virtual Material material
		{
			get
			{
				if (m_Material != null)
				{
					return m_Material;
				}
				if (s_DefaultUI == null)
				{
					s_DefaultUI = new Material(Shader.Find("UI/Default"));
				}
				return s_DefaultUI;
			}
			set { m_Material = value; }
		}

		protected virtual void OnPopulateMesh(VertexHelper vh)
		{
		}

		public virtual void SetNativeSize()
		{
		}

		/// <summary>
		/// Unity also asks each ICanvasRaycastFilter and CanvasGroup up the parents, which this
		/// stub skips.
		/// </summary>
		public virtual bool Raycast(Vector2 sp, Camera eventCamera)
		{
			return isActiveAndEnabled && raycastTarget;
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			m_Canvas = null;
		}
	}

	public abstract class MaskableGraphic : Graphic
	{
	}
}
