// Stands in for the HockeyApp SDK (HockeyApp.Android: CrashManager, CrashManagerListener, Tracking;
// HockeyApp.Android.Metrics: MetricsManager): registrations and usage tracking are recorded and printed.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace HockeyApp.Android
{
	public abstract partial class CrashManagerListener : Java.Lang.Object
	{
		protected CrashManagerListener()
		{
		}

		public virtual bool ShouldAutoUploadCrashes()
		{
			return false;
		}

		public virtual void OnCrashesSent()
		{
		}
	}

	public static class CrashManager
	{
		internal static string AppIdentifier;
		internal static CrashManagerListener Listener;

		public static void Register(Context context, string appIdentifier, CrashManagerListener listener)
		{
			AppIdentifier = appIdentifier;
			Listener = listener;
			global::Android.Device.Print("hockeyapp: crash manager registered for " + appIdentifier);
		}
	}

	public static class Tracking
	{
		static readonly Dictionary<Activity, DateTime> started = new Dictionary<Activity, DateTime>();
		internal static TimeSpan UsageTime;

		public static void StartUsage(Activity activity)
		{
			started[activity] = DateTime.UtcNow;
			global::Android.Device.Print("hockeyapp: usage started " + activity.GetType().Name);
		}

		public static void StopUsage(Activity activity)
		{
			DateTime start;
			if (started.TryGetValue(activity, out start))
			{
				started.Remove(activity);
				UsageTime += DateTime.UtcNow - start;
			}
			global::Android.Device.Print("hockeyapp: usage stopped " + activity.GetType().Name);
		}
	}
}

namespace HockeyApp.Android.Metrics
{
	public static class MetricsManager
	{
		internal static string AppIdentifier;

		public static void Register(Application application, string appIdentifier)
		{
			AppIdentifier = appIdentifier;
			global::Android.Device.Print("hockeyapp: metrics registered for " + appIdentifier);
		}
	}
}
