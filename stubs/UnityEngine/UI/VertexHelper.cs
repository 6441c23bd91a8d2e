// Stand-in for UnityEngine.UI.VertexHelper (com.unity.ugui): the list of UI vertices that a
// Graphic's OnPopulateMesh fills and mesh effects edit (no mesh is built in this stand-in).
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class VertexHelper : IDisposable
	{
		private readonly List<UIVertex> m_Vertices = new List<UIVertex>();
		private readonly List<int> m_Indices = new List<int>();

		public int currentVertCount
		{
			get { return m_Vertices.Count; }
		}

		public void Clear()
		{
			m_Vertices.Clear();
			m_Indices.Clear();
		}

		public void Dispose()
		{
			Clear();
		}

		public void PopulateUIVertex(ref UIVertex vertex, int i)
		{
			vertex = m_Vertices[i];
		}

		public void SetUIVertex(UIVertex vertex, int i)
		{
			m_Vertices[i] = vertex;
		}
	}
}
