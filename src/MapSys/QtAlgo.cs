using UnityEngine;

namespace MapSys
{
	/// <summary>
	/// Geometry of the quadtree on the x/z plane: Rect.x/y are world x/z.
	/// </summary>
	public static class QtAlgo
	{
		/// <summary>
		/// True when the data's box overlaps the rect; touching edges count.
		/// </summary>
		public static bool Intersects(Rect bound, IQtUserData userData)
		{
			Vector3 center = userData.GetCenter();
			Vector3 extends = userData.GetExtends();
			return center.x + extends.x >= bound.xMin && center.x - extends.x <= bound.xMax
				&& center.z + extends.z >= bound.yMin && center.z - extends.z <= bound.yMax;
		}

		/// <summary>
		/// Distance on x/z from a point to the rect, 0 inside it.
		/// </summary>
		public static float Distance(Rect bound, Vector3 point)
		{
			float dx = Mathf.Max(bound.xMin - point.x, 0f, point.x - bound.xMax);
			float dz = Mathf.Max(bound.yMin - point.z, 0f, point.z - bound.yMax);
			return Mathf.Sqrt(dx * dx + dz * dz);
		}
	}
}
