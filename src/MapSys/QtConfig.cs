/*
 * Shared static tuning for the quadtree: the minimum cell size, the swap-in and swap-out
 * distances, and the swap timing intervals.
 */
namespace MapSys
{
	public static class QtConfig
	{
		public static float CellSizeThreshold = 10f;  /* cell最小 取值同阀值 */ 
		public static float CellSwapInDist = 20f;    /*换入包容区的阀值*/
		public static float CellSwapOutDist = 28f;   /*换出可视区的阀值*/

		public static float SwapTriggerInterval = 0.8f; /* 触发换入换出的间隔 */ 
		public static float SwapProcessInterval = 0.5f; /* 落实换入换出的间隔 */
	}
}
