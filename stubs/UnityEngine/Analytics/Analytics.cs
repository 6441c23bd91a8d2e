// Stand-in for UnityEngine.Analytics.Analytics (UnityAnalyticsModule): the switches are held; no
// event leaves this machine.
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult
	{
		Ok,
		NotInitialized,
		AnalyticsDisabled,
		TooManyItems,
		SizeLimitReached,
		TooManyRequests,
		InvalidData,
		UnsupportedPlatform
	}

	public static class Analytics
	{
		public static bool enabled { get; set; } = true;
		public static bool deviceStatsEnabled { get; set; } = true;
		public static bool limitUserTracking { get; set; }

		public static AnalyticsResult CustomEvent(string customEventName)
		{
			return enabled ? AnalyticsResult.Ok : AnalyticsResult.AnalyticsDisabled;
		}

		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			return enabled ? AnalyticsResult.Ok : AnalyticsResult.AnalyticsDisabled;
		}
	}
}
