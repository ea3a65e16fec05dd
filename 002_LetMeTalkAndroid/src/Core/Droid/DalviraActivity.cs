/*
 * Base activity that subclasses start through OnCreate(tag, bundle), which records the log tag,
 * sets up crash reporting, publishes the activity as CurrentActivity and builds a Wear API client.
 * The client connects in OnStart. Once it is connected, the activity listens for Wear messages and
 * turns each message path into a key press injected into the focused window. OnStop removes that
 * listener and disconnects. The other lifecycle callbacks log and forward to the base class, and
 * OnResume also restarts usage tracking and publishes the activity again.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Android.Gms.Wearable;
using Android.Gms.Common.Apis;

using Core.Shared;

namespace Core.Droid
{
    [Activity(Label = "DalviraActivity")]
    public class DalviraActivity : Activity, IMessageApiMessageListener, IDataApiDataListener, GoogleApiClient.IConnectionCallbacks
    {

        string TAG = "NOT OVERWRITTEN YET! SHOULD NOT HAPPEN!";
        GoogleApiClient googleApiClient;

        /// <summary>
        /// This holds the activity most recently created or resumed, and AndroidWaitIndicator posts
        /// its dialog work to it. Nothing in this class sets it back to null.
        /// </summary>
        public static Activity CurrentActivity
        {
            get;
            private set;
        }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            // Any subclass that calls base.OnCreate(bundle) fails here at once. The tagged
            // overload must be called instead, because it supplies the tag that every later log
            // line uses.
            throw new Exception("DalviraActivity: OnCreate got called without TAG! this is not allowed!");
        }

        protected void OnCreate(string tag, Android.OS.Bundle bundle)
        {
            TAG = tag;

            DalviraHockeyAndroid.InitializeHockeyApp(this, "YOUR_HOCKEYAPP_APP_ID");

            // A null bundle means a fresh start. A non-null bundle means the activity is being
            // recreated with saved state, for example after a rotation.
            if (bundle == null)
            {
                Logger.Debug(TAG, "OnCreate: bundle == null");
            }
            else
            {
                Logger.Debug(TAG, "OnCreate: bundle != null");
            }

            // This is set before base.OnCreate runs, so anything triggered during the base call
            // already sees this activity.
            CurrentActivity = this;

            base.OnCreate(bundle);

            // The client is only built here. It connects in OnStart and disconnects in OnStop, and
            // passing this to AddConnectionCallbacks routes OnConnected and OnConnectionSuspended
            // back to this class.
            googleApiClient = new GoogleApiClient.Builder(this).AddConnectionCallbacks(this)
                                .AddApi(WearableClass.Api)
                                .Build();

        }

        /// <summary>
        /// Callback called when the activity is going to be destroyed because the device orientation
        /// was changed (bug in Xamarin).
        /// This is a workaround that we do not loose our data when the device orientation is changed
        /// (see https://bugzilla.xamarin.com/show_bug.cgi?id=19917)
        /// </summary>
        /// <param name="outState">Out state.</param>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            Logger.Debug(TAG, "OnSaveInstanceState");
            outState.PutString("WORKAROUND_FOR_BUG_19917_KEY", "WORKAROUND_FOR_BUG_19917_VALUE");
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestart()
        {
            Logger.Debug(TAG, "OnRestart");
            base.OnRestart();
        }

        protected override void OnStart()
        {
            Logger.Debug(TAG, "OnStart:");

            base.OnStart();
            // Connect returns before the connection is made. The message listener is added later,
            // in OnConnected.
            googleApiClient.Connect();

        }

        protected override void OnResume()
        {
            Logger.Debug(TAG, "OnResume:");
            // Calling this again on each resume does no harm: after the first call the static flag
            // in DalviraHockeyAndroid makes it only log.
            DalviraHockeyAndroid.InitializeHockeyApp(this, "YOUR_HOCKEYAPP_APP_ID");
            DalviraHockeyAndroid.StartUsageTracking(this);
            // Setting it again on every resume means that, after returning from another activity,
            // CurrentActivity points to the activity in front.
            CurrentActivity = this;
            base.OnResume();

        }

        protected override void OnPause()
        {
            Logger.Debug(TAG, "OnPause");
            // This is the counterpart of StartUsageTracking in OnResume.
            DalviraHockeyAndroid.StopUsageTracking(this);
            base.OnPause();
        }

        protected override void OnStop()
        {
            Logger.Debug(TAG, "OnStop");
            base.OnStop();

            // The listener is removed before disconnecting. This mirrors OnConnected, which adds
            // it once the connection started in OnStart is up.
            WearableClass.MessageApi.RemoveListener(googleApiClient, this);
            googleApiClient.Disconnect();

        }

        protected override void OnDestroy()
        {
            Logger.Debug(TAG, "OnDestroy");
            base.OnDestroy();
        }

        public override void OnLowMemory()
        {
            Logger.Debug(TAG, "OnLowMemory: ON LOW MEMORY!!");
            base.OnLowMemory();
        }

        public override void OnTrimMemory(TrimMemory level)
        {
            Logger.Debug(TAG, "OnTrimMemory: level = " + level);
            base.OnTrimMemory(level);
        }

        public override void OnDetachedFromWindow()
        {
            Logger.Debug(TAG, "OnDetachedFromWindow");
            base.OnDetachedFromWindow();
        }


        public void OnConnected(Android.OS.Bundle bundle)
        {
            System.Console.WriteLine(TAG + "OnConnected");
            WearableClass.MessageApi.AddListener(googleApiClient, this);
        }

        // Handle your logic in case the API client is suspended
        public void OnConnectionSuspended(int cause)
        {
            const int causeServiceDisconnected = 1;
            const int causeNetworkLost = 2;

            System.Console.WriteLine(TAG + "OnConnectionSuspended");

            // Only the two causes named above get their own text. Any other value is logged as
            // unknown, together with its number.
            if (cause == causeNetworkLost)
            {
                System.Console.WriteLine(TAG + "OnConnectionSuspended: Cause: Network Lost. Cause ID: " + cause);
            }
            else if (cause == causeServiceDisconnected)
            {
                System.Console.WriteLine(TAG + "OnConnectionSuspended: Cause: Service Disconnected. Cause ID: " + cause);
            }
            else
            {
                System.Console.WriteLine(TAG + "OnConnectionSuspended: Cause: Unknown. Cause ID: " + cause);
            }
        }

        void IMessageApiMessageListener.OnMessageReceived(IMessageEvent messageEvent)
        {
            // The payload is decoded only for this log line. The key that gets sent depends on the
            // path alone.
            var payload = System.Text.Encoding.Default.GetString(messageEvent.GetData());
            Logger.Debug(TAG, "OnMessageReceived: path = " + messageEvent.Path + ", message = " + payload);

            SendKeyCode(WearPath2KeyCode(messageEvent.Path));
        }

        private Keycode WearPath2KeyCode(string wearablePath)
        {
            // Space is the fallback, so a path that matches none of the cases below is sent as a
            // space key press.
            Keycode keyCodeToSend = Keycode.Space;

            switch (wearablePath)
            {
                case WearPathes.Left:
                    keyCodeToSend = Keycode.DpadLeft;
                    break;

                case WearPathes.Right:
                    keyCodeToSend = Keycode.DpadRight;
                    break;

                case WearPathes.Up:
                    keyCodeToSend = Keycode.DpadUp;
                    break;

                case WearPathes.Down:
                    keyCodeToSend = Keycode.DpadDown;
                    break;

                case WearPathes.Enter:
                    keyCodeToSend = Keycode.Enter;
                    break;
            }

            return keyCodeToSend;
        }

        private void SendKeyCode(Keycode keyCode)
        {
            Android.App.Instrumentation instr = new Android.App.Instrumentation();
            // Injects a key down/up pair into the focused window and waits until the pair has been
            // handled. Android refuses this on the main thread, where the Wear listener is called,
            // so it runs on a pool thread.
            System.Threading.ThreadPool.QueueUserWorkItem(state => instr.SendKeyDownUpSync(keyCode));
        }

        void IDataApiDataListener.OnDataChanged(DataEventBuffer dataEvents)
        {
            // Data item changes are logged here and otherwise ignored.
            Logger.Debug(TAG, "OnDataChanged");
        }
    }
}
