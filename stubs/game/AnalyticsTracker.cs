// Stands in for the analytics service: sends nothing; keeps the page paths it was given.
using System.Collections.Generic;

namespace analytics
{
	public class AnalyticsTracker
	{
		/** 送られたページのパス */
		public static List<string> pages_ = new List<string>();

		/** dispatch: send at once (nothing is sent here; every path is kept) */
		public static void TrackPageView(bool dispatch, string[] paths)
		{
			pages_.AddRange(paths);
		}
	}
}
