/*
 * Draws the four edges of a rectangle as debug lines in the horizontal plane at height y, with the
 * Rect's y axis mapped to world z.
 */
using UnityEngine;

namespace MapSys
{
	public static class QTreeUtil
	{
		public static void DrawRect(Rect r, float y, Color c, float padding = 0f)
		{
			// Padding moves every edge inward, so a padding of 1 on a 0 to 10 rect draws from 1 to
			// 9.
			Debug.DrawLine(new Vector3(r.xMin + padding, y, r.yMin + padding), new Vector3(r.xMin + padding, y, r.yMax - padding), c);
			Debug.DrawLine(new Vector3(r.xMin + padding, y, r.yMin + padding), new Vector3(r.xMax - padding, y, r.yMin + padding), c);
			Debug.DrawLine(new Vector3(r.xMax - padding, y, r.yMax - padding), new Vector3(r.xMin + padding, y, r.yMax - padding), c);
			Debug.DrawLine(new Vector3(r.xMax - padding, y, r.yMax - padding), new Vector3(r.xMax - padding, y, r.yMin + padding), c);
		}
	}
}
