/*
 * Static helpers: an axis-aligned box that merges all mesh renderers under an object, and the
 * pointer position taken from the first touch or else from the mouse.
 */
using UnityEngine;

namespace MapSys
{
	public class MapUtil
	{

		
		//包围盒
		public static Bounds AABB( GameObject go )
		{
			//模型包围盒
			MeshRenderer[] meshRenderers = go.GetComponentsInChildren<MeshRenderer>();
			Vector3 min = Vector3.zero;
			Vector3 max = Vector3.zero;

			// With no mesh renderers, min and max stay at the origin and the result is a zero-size
			// box at (0,0,0).
			if ( meshRenderers.Length > 0 )
			{
				min = meshRenderers[0].bounds.min;
				max = meshRenderers[0].bounds.max;
			}

			// Each axis grows on its own; for example, mins of (0,1,0) and (-2,3,0) merge to
			// (-2,1,0).
			for ( int i = 1; i < meshRenderers.Length; ++i )
			{

				Bounds bounds = meshRenderers [i].bounds;

				if ( bounds.min.x < min.x ) min.x = bounds.min.x;
				if ( bounds.min.y < min.y ) min.y = bounds.min.y;
				if ( bounds.min.z < min.z ) min.z = bounds.min.z; 

				if ( bounds.max.x > max.x ) max.x = bounds.max.x;
				if ( bounds.max.y > max.y ) max.y = bounds.max.y;
				if ( bounds.max.z > max.z ) max.z = bounds.max.z;

			}

			Bounds meshAABB = new Bounds();
			meshAABB.SetMinMax(min, max);	

			return meshAABB;
		}

		public MapUtil()
		{

		}

		public static Vector3 GetTouchPos()
		{
			if ( Input.touchCount > 0 )
			{
				return Input.GetTouch(0).position;
			}
			else
			{
				return Input.mousePosition;
			}
		}
	}
}
