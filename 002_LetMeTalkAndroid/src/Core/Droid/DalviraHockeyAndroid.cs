/*
 * Sets up HockeyApp crash reporting and metrics once per process, and wraps its usage tracking
 * calls. The first InitializeHockeyApp call registers the crash manager first and then the metrics
 * manager. The crash manager's listener uploads reports without asking and shows a toast on the UI
 * thread once they are sent. Later calls only log. DalviraActivity pairs StartUsageTracking and
 * StopUsageTracking in OnResume and OnPause.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Hardware;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Util;
using Android.Provider;

using HockeyApp.Android;
using HockeyApp.Android.Metrics;


using Core.Shared;

namespace Core.Droid
{
    public static class DalviraHockeyAndroid
    {
        const string TAG = "DalviraHockeyAndroid";

        class HockeyCrashManagerListener : CrashManagerListener
        {

            /// <summary>
            /// This is the activity passed to the first InitializeHockeyApp call. The sent-report
            /// toast is posted to its UI thread.
            /// </summary>
            Activity activity;

            public HockeyCrashManagerListener(Activity activity) : base()
            {
                this.activity = activity;
            }

            public override bool ShouldAutoUploadCrashes()
            {
                Logger.Debug(TAG, "ShouldAutoUploadCrashes");

                // Returning true uploads pending crash reports without asking the user first.
                return true;
            }

            public override void OnCrashesSent()
            {
                Logger.Debug(TAG, "OnCrashesSent");

                activity.RunOnUiThread(delegate{
                    ShowToast.Show("Crash report send!", ToastLength.Long);
                });
            }
        }

        /// <summary>
        /// Because the flag is static, it lasts for the whole process, and every later call from
        /// any activity skips registration.
        /// </summary>
        static bool _CrashHandlerRegistered = false;

        /// <summary>
        /// Inits the Hockey class.
        /// Initialise the Hockey class (must be done before everything e.g. before 
        /// crash managers etc. otherwise the xaprize does not work).
        /// </summary>
        /// <param name="activity">Activity.</param>
        /// <param name="hockeyAppId">Hockey app identifier.</param>
        public static void InitializeHockeyApp(Activity activity, string hockeyAppId)
        {
            Logger.Debug(TAG, "InitializeHockeyApp: already registered = " + _CrashHandlerRegistered);

            if (!_CrashHandlerRegistered)
            {
                // The flag is set before registering. If registration throws, the flag stays true
                // and registration is not tried again.
                _CrashHandlerRegistered = true;

                RegisterCrashManager(activity, hockeyAppId);
                MetricsManager.Register(activity.Application, hockeyAppId);

            }

        }

        public static void StartUsageTracking(Activity activity)
        {
            Tracking.StartUsage(activity);
        }

        public static void StopUsageTracking(Activity activity)
        {
            Tracking.StopUsage(activity);
        }

        static void RegisterCrashManager(Activity activity, string hockeyAppId)
        {
            CrashManager.Register(activity, hockeyAppId, new HockeyCrashManagerListener(activity));
        }

    }
}
