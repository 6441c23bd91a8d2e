// Stand-in for UnityEngine.Camera (Unity engine). A camera holds its settings and
// does the projection math (perspective or orthographic) between world, viewport and screen
// points; it renders nothing. Camera.main is the first enabled camera tagged "MainCamera".
using System.Collections.Generic;

namespace UnityEngine
{
	public enum CameraClearFlags
	{
		Skybox = 1,
		Color = 2,
		SolidColor = 2,
		Depth = 3,
		Nothing = 4
	}

	public enum RenderingPath
	{
		UsePlayerSettings = -1,
		VertexLit = 0,
		Forward = 1,
		DeferredLighting = 2,
		DeferredShading = 3
	}

	public sealed class Camera : Behaviour
	{
		private float m_Aspect = -1f;

		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float depth { get; set; }
		public int cullingMask { get; set; } = -1;
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public RenderTexture targetTexture { get; set; }
		public bool allowHDR { get; set; }
		public bool allowMSAA { get; set; } = true;
		public bool useOcclusionCulling { get; set; } = true;
		public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;

		public static Camera main
		{
			get
			{
				foreach (Camera cam in Object.FindObjectsOfType<Camera>())
				{
					if (cam.enabled && cam.CompareTag("MainCamera"))
					{
						return cam;
					}
				}
				return null;
			}
		}

		public static Camera[] allCameras
		{
			get
			{
				List<Camera> cameras = new List<Camera>();
				foreach (Camera cam in Object.FindObjectsOfType<Camera>())
				{
					if (cam.enabled)
					{
						cameras.Add(cam);
					}
				}
				return cameras.ToArray();
			}
		}

		/// <summary>
		/// Private here, as are worldToCameraMatrix, projectionMatrix and the viewport conversions
		/// below; Unity's Camera makes pixelRect and these public, and lets pixelRect,
		/// worldToCameraMatrix and projectionMatrix be set.
		/// </summary>
		private Rect pixelRect
		{
			get
			{
				float w = targetTexture != null ? targetTexture.width : Screen.width;
				float h = targetTexture != null ? targetTexture.height : Screen.height;
				Rect r = rect;
				return new Rect(r.x * w, r.y * h, r.width * w, r.height * h);
			}
		}

		public float aspect
		{
			get
			{
				if (m_Aspect > 0f)
				{
					return m_Aspect;
				}
				Rect r = pixelRect;
				return r.height > 0f ? r.width / r.height : 1f;
			}
			set { m_Aspect = value; }
		}

		// View space looks down -z, as OpenGL and Unity do.
		private Matrix4x4 worldToCameraMatrix
		{
			get { return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse; }
		}

		private Matrix4x4 projectionMatrix
		{
			get
			{
				if (orthographic)
				{
					float half = orthographicSize;
					return Matrix4x4.Ortho(-half * aspect, half * aspect, -half, half, nearClipPlane, farClipPlane);
				}
				return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
			}
		}

		// Viewport x, y in 0..1 and z the distance in front of the camera; a point in the camera's
		// plane has no projection and gives (0, 0, 0), as in Unity.
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 view = worldToCameraMatrix.MultiplyPoint3x4(position);
			Vector4 clip = projectionMatrix * new Vector4(view.x, view.y, view.z, 1f);
			if (Mathf.Abs(clip.w) < 1e-7f)
			{
				return Vector3.zero;
			}
			return new Vector3((clip.x / clip.w + 1f) * 0.5f, (clip.y / clip.w + 1f) * 0.5f, -view.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return ViewportToScreenPoint(WorldToViewportPoint(position));
		}

		private Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
		}

		private Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(r.width > 0f ? (position.x - r.x) / r.width : 0f, r.height > 0f ? (position.y - r.y) / r.height : 0f, position.z);
		}

		private Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float ndcX = position.x * 2f - 1f;
			float ndcY = position.y * 2f - 1f;
			float distance = position.z;
			Vector3 view;
			if (orthographic)
			{
				view = new Vector3(ndcX * orthographicSize * aspect, ndcY * orthographicSize, -distance);
			}
			else
			{
				float tan = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
				view = new Vector3(ndcX * distance * tan * aspect, ndcY * distance * tan, -distance);
			}
			return worldToCameraMatrix.inverse.MultiplyPoint3x4(view);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return ViewportToWorldPoint(ScreenToViewportPoint(position));
		}

		private Ray ViewportPointToRay(Vector3 position)
		{
			Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			if (orthographic)
			{
				return new Ray(near, transform.forward);
			}
			Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
			return new Ray(near, (far - near).normalized);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return ViewportPointToRay(ScreenToViewportPoint(position));
		}

		/// <summary>
		/// Does nothing in this stub, unlike Unity, where Render draws the camera's view at once,
		/// into targetTexture when one is set.
		/// </summary>
		public void Render()
		{
		}

		/// <summary>
		/// Unlike Unity, whose CopyFrom also sets this camera's layer to the other camera's, the
		/// GameObject's layer is left as it is here.
		/// </summary>
		public void CopyFrom(Camera other)
		{
			if (other == null)
			{
				return;
			}
			fieldOfView = other.fieldOfView;
			nearClipPlane = other.nearClipPlane;
			farClipPlane = other.farClipPlane;
			orthographic = other.orthographic;
			orthographicSize = other.orthographicSize;
			depth = other.depth;
			cullingMask = other.cullingMask;
			clearFlags = other.clearFlags;
			backgroundColor = other.backgroundColor;
			rect = other.rect;
			targetTexture = other.targetTexture;
			allowHDR = other.allowHDR;
			allowMSAA = other.allowMSAA;
			useOcclusionCulling = other.useOcclusionCulling;
			m_Aspect = other.m_Aspect;
			transform.position = other.transform.position;
			transform.rotation = other.transform.rotation;
		}
	}
}
