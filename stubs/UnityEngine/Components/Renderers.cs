// Stand-in for UnityEngine's renderers (Unity engine): Renderer, MeshRenderer, SkinnedMeshRenderer,
// SpriteRenderer and TrailRenderer. They hold what is set and give it back; nothing is drawn. As
// in Unity, reading `material(s)` gives this renderer its own copies of the shared materials.
namespace UnityEngine
{
	public class Renderer : Component
	{
		private Material[] m_SharedMaterials = new Material[0];
		private bool m_Instanced;
		private MaterialPropertyBlock m_PropertyBlock;
		private bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set { m_Enabled = value; }
		}

		// Without meshes the box is the point where the renderer stands.
		public Bounds bounds
		{
			get { return new Bounds(transform.position, Vector3.zero); }
		}

		public Material sharedMaterial
		{
			get { return m_SharedMaterials.Length > 0 ? m_SharedMaterials[0] : null; }
			set
			{
				if (m_SharedMaterials.Length == 0)
				{
					m_SharedMaterials = new Material[1];
				}
				m_SharedMaterials[0] = value;
				m_Instanced = false;
			}
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])m_SharedMaterials.Clone(); }
			set
			{
				m_SharedMaterials = value != null ? (Material[])value.Clone() : new Material[0];
				m_Instanced = false;
			}
		}

		private void InstantiateMaterials()
		{
			if (m_Instanced)
			{
				return;
			}
			for (int i = 0; i < m_SharedMaterials.Length; i++)
			{
				if (m_SharedMaterials[i] != null)
				{
					Material copy = new Material(m_SharedMaterials[i]);
					copy.name = m_SharedMaterials[i].name + " (Instance)";
					m_SharedMaterials[i] = copy;
				}
			}
			m_Instanced = true;
		}

		public Material material
		{
			get
			{
				InstantiateMaterials();
				return sharedMaterial;
			}
			set
			{
				sharedMaterial = value;
				m_Instanced = true;
			}
		}

		public Material[] materials
		{
			get
			{
				InstantiateMaterials();
				return sharedMaterials;
			}
			set
			{
				sharedMaterials = value;
				m_Instanced = true;
			}
		}

		public void SetPropertyBlock(MaterialPropertyBlock properties)
		{
			m_PropertyBlock = null;
			if (properties != null)
			{
				m_PropertyBlock = new MaterialPropertyBlock();
				m_PropertyBlock.m_Store = properties.m_Store.Copy();
			}
		}

		public void GetPropertyBlock(MaterialPropertyBlock dest)
		{
			dest.m_Store = m_PropertyBlock != null ? m_PropertyBlock.m_Store.Copy() : new PropertyStore();
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public sealed class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = Color.white;
		public Sprite sprite { get; set; }
		public Vector2 size { get; set; }
	}

	public sealed class TrailRenderer : Renderer
	{
		/// <summary>
		/// No trail points are kept, so there is nothing to remove; in Unity this erases the points
		/// the trail has built up.
		/// </summary>
		public void Clear()
		{
		}
	}
}
