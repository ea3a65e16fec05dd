// Stands in for Google Play services' Android.Gms.Analytics (GoogleAnalytics, Tracker): hits are kept until
// they are dispatched and then printed by the device as "analytics: ...".
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Analytics
{
	public partial class GoogleAnalytics : Java.Lang.Object
	{
		static GoogleAnalytics instance;
		internal readonly List<string> LocalHits = new List<string>();

		GoogleAnalytics()
		{
		}

		public static GoogleAnalytics GetInstance(Context context)
		{
			if (instance == null)
			{
				instance = new GoogleAnalytics();
			}
			return instance;
		}

		/// <summary>Seconds between automatic dispatches; the device dispatches only on DispatchLocalHits.</summary>
		public void SetLocalDispatchPeriod(int dispatchPeriodInSeconds)
		{
		}

		public Tracker NewTracker(string trackingId)
		{
			return new Tracker(this, trackingId);
		}

		public void DispatchLocalHits()
		{
			string[] hits;
			lock (LocalHits)
			{
				hits = LocalHits.ToArray();
				LocalHits.Clear();
			}
			foreach (string hit in hits)
			{
				Device.Print("analytics: " + hit);
			}
		}
	}

	public partial class Tracker : Java.Lang.Object
	{
		readonly GoogleAnalytics analytics;
		readonly string trackingId;

		internal Tracker(GoogleAnalytics analytics, string trackingId)
		{
			this.analytics = analytics;
			this.trackingId = trackingId;
		}

		/// <summary>
		/// Empty, like the two methods below: unlike the Play services tracker, this stub never
		/// reports uncaught exceptions or sends screen hits when activities start.
		/// </summary>
		public void EnableExceptionReporting(bool enable)
		{
		}

		public void EnableAdvertisingIdCollection(bool enable)
		{
		}

		public void EnableAutoActivityTracking(bool enable)
		{
		}

		public void Send(IDictionary<string, string> @params)
		{
			var parts = new List<string> { "tid=" + trackingId };
			foreach (KeyValuePair<string, string> pair in @params)
			{
				parts.Add(pair.Key + "=" + pair.Value);
			}
			lock (analytics.LocalHits)
			{
				analytics.LocalHits.Add(string.Join("&", parts));
			}
		}
	}
}
