/*
 * Wraps Google Analytics as a lazily created singleton. On the first Send, the tracker is built
 * and configured with a 30-second local dispatch period and the app's analytics id. Before
 * sending, Send tags each hit as a pageview unless the caller has already set a hit type.
 * DispatchMessages sends the queued hits right away instead of waiting for the timer.
 */
using System.Collections.Generic;
using Android.App;
using Android.Gms.Analytics;
using Core.Shared;

namespace LetMeTalk_Android
{
    public class DalviraGoogleAnalytics
    {
        private const string TAG = "RenlatixGoogleAnalytics";
        private const int SecondsBetweenDispatches = 30;

	    private Tracker _gaTracker;
        private GoogleAnalytics _gaInstance;

	    /// <summary>
	    /// This is created on the first read of Current. No lock guards that creation.
	    /// </summary>
	    private static DalviraGoogleAnalytics _current = null;

	    public static DalviraGoogleAnalytics Current
	    {
		    get
		    {
			    if (_current == null)
			    {
				    _current = new DalviraGoogleAnalytics();
			    }

			    return _current;
		    }
	    }


        private Tracker GaTracker
        {
            get
            {
                if (_gaTracker == null)
                {
                    _gaTracker = Initialize();
                }

                return _gaTracker;
            }
        }

        private GoogleAnalytics GaInstance
        {
            get
            {
                if (_gaInstance == null)
                {
                    _gaInstance = GoogleAnalytics.GetInstance(Application.Context);
                }

                return _gaInstance;
            }
        }

        /// <summary>
        /// Sets the dispatch period on the shared GoogleAnalytics instance, then creates the
        /// tracker. Exception reporting and advertising-id collection are turned off, and automatic
        /// activity tracking is turned on.
        /// </summary>
        private Tracker Initialize()
        {
            Logger.Debug(TAG, "Initialize");

            GaInstance.SetLocalDispatchPeriod(SecondsBetweenDispatches);
            Tracker tracker = GaInstance.NewTracker(CurrentAppStore.GoogleAnalyticsAppId);
            tracker.EnableExceptionReporting(false);
            tracker.EnableAdvertisingIdCollection(false);
            tracker.EnableAutoActivityTracking(true);
            return tracker;
        }

        public void Send(string key, string value)
        {
            var dict = new Dictionary<string, string> { { key, value } };

            Send(dict);
        }

        /// <summary>
        /// If the map has no "t" entry, this adds one in the caller's own dictionary. So a map
        /// passed in without a hit type now holds "pageview" after the call.
        /// </summary>
        public void Send(Dictionary<string, string> map)
        {
            Logger.Debug(TAG, "Send (map)");
            if (!map.ContainsKey(GoogleHitTypes.Parameter))
            {
                map.Add(GoogleHitTypes.Parameter, GoogleHitTypes.PageView);
            }
            GaTracker.Send(map);
        }

        public void DispatchMessages()
        {
            Logger.Debug(TAG, "DispatchMessages");
            GaInstance.DispatchLocalHits();
        }
    }
}
