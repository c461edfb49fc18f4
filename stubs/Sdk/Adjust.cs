// Stand-in for the Adjust SDK, com.adjust.sdk (an analytics service, not rebuilt): tracked events
// are logged and kept in Adjust.Tracked.
using System.Collections.Generic;
using UnityEngine;

namespace com.adjust.sdk
{
	public class AdjustEvent
	{
		public string eventToken { get; }
		public double? revenue { get; private set; }
		public string currency { get; private set; }
		public AdjustEvent(string eventToken) { this.eventToken = eventToken; }
		public void setRevenue(double amount, string currency) { revenue = amount; this.currency = currency; }
	}

	public static class Adjust
	{
		public static readonly List<AdjustEvent> Tracked = new List<AdjustEvent>();
		public static void trackEvent(AdjustEvent adjustEvent)
		{
			Tracked.Add(adjustEvent);
			Debug.Log("Adjust event " + adjustEvent.eventToken + (adjustEvent.revenue.HasValue ? " " + adjustEvent.revenue + " " + adjustEvent.currency : ""));
		}
	}
}
