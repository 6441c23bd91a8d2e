// Stand-in for UnityEngine.Analytics.Analytics (UnityAnalyticsModule): the switches are held; no
// event leaves this machine.
namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		public static bool enabled { get; set; } = true;
		public static bool deviceStatsEnabled { get; set; } = true;
		public static bool limitUserTracking { get; set; }
	}
}
