using UnityEngine;

namespace MapSys
{
	/// <summary>
	/// Something the quadtree holds: its box on the map, and how to show (swap in) and hide
	/// (swap out) it.
	/// </summary>
	public interface IQtUserData
	{
		Vector3 GetCenter();
		Vector3 GetExtends();
		void SwapIn();
		void SwapOut();
		bool IsSwapInCompleted();
		bool IsSwapOutCompleted();
	}
}
