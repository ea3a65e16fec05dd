// Stands in for the HockeyApp SDK (HockeyApp.Android: CrashManager, CrashManagerListener, Tracking;
// HockeyApp.Android.Metrics: MetricsManager): registrations and usage tracking are printed.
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
		public static void Register(Context context, string appIdentifier, CrashManagerListener listener)
		{
			// The listener is ignored and no stored crash reports are looked for or sent, unlike
			// the SDK.
			global::Android.Device.Print("hockeyapp: crash manager registered for " + appIdentifier);
		}
	}

	public static class Tracking
	{
		public static void StartUsage(Activity activity)
		{
			global::Android.Device.Print("hockeyapp: usage started " + activity.GetType().Name);
		}

		public static void StopUsage(Activity activity)
		{
			global::Android.Device.Print("hockeyapp: usage stopped " + activity.GetType().Name);
		}
	}
}

namespace HockeyApp.Android.Metrics
{
	public static class MetricsManager
	{
		public static void Register(Application application, string appIdentifier)
		{
			global::Android.Device.Print("hockeyapp: metrics registered for " + appIdentifier);
		}
	}
}
