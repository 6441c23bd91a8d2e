/*
 * Wraps a scene object as quadtree user data, exposing its combined mesh bounds and activating or
 * deactivating it on swap in and swap out.
 */
using UnityEngine;


namespace MapSys
{
	public class MapObj : IQtUserData
	{
		private GameObject gameObject;
		private Bounds bound;
		public MapObj(GameObject go)
		{
			gameObject = go;
			bound = MapUtil.AABB(go);
			// The object starts inactive, so it stays hidden until SwapIn is called.
			go.SetActive(false);
		}

		public void Destroy()
		{
			gameObject = null;
		}

		public Vector3 GetCenter()
		{
			return bound.center;
		}

		public Vector3 GetExtends()
		{
			return bound.extents;
		}

		public void SwapIn()//显示模型回调函数
		{	
			gameObject.SetActive(true);
		}

		public void SwapOut()
		{
			gameObject.SetActive(false);
		}

		public bool IsSwapInCompleted()
		{
			return gameObject.activeInHierarchy;
		}

		public bool IsSwapOutCompleted()
		{
			return !gameObject.activeInHierarchy;
		}
	}
}
