/*
 * Receives phone-state broadcasts and mutes the speech engine's audio when a call starts ringing.
 * Only the ringing state acts. Offhook and idle states are only logged, so nothing here unmutes
 * the audio after the call.
 */
using Android.Content;
using Android.Telephony;
using Core.Shared;

namespace LetMeTalk_Android
{
    [BroadcastReceiver]
    [Android.App.IntentFilter(new[] { "android.intent.action.PHONE_STATE" })]
    public class IncomingCallReceiver : BroadcastReceiver
    {
        private const string TAG = "IncomingCallReceiver";

        public override void OnReceive(Context context, Intent intent)
        {
            Logger.Debug(TAG, "OnReceive");

            // Without extras the broadcast carries no state and is ignored.
            if (intent.Extras != null)
            {
                string state = intent.GetStringExtra(TelephonyManager.ExtraState);
                Logger.Debug(TAG, "OnReceive: Intent.Extras != null, state = " + state);

                if (state == TelephonyManager.ExtraStateRinging)
                {
                    string incomingNumber = intent.GetStringExtra(TelephonyManager.ExtraIncomingNumber);
                    // A null or empty number becomes empty text before it is logged.
                    if (string.IsNullOrEmpty(incomingNumber))
                    {
                        incomingNumber = string.Empty;
                    }
                    Logger.Debug(TAG, "OnReceive: incoming number = " + incomingNumber);

                    // Reads the static engine on CategoryImageMainActivity, so that engine has to
                    // exist when a call rings.
                    CategoryImageMainActivity.TextToSpeechEngine.MuteAudio();
                }
                else if (state == TelephonyManager.ExtraStateOffhook)
                {
                    Logger.Debug(TAG, "OnReceive: Hörer abgehoben");
                }
                else if (state == TelephonyManager.ExtraStateIdle)
                {
                    Logger.Debug(TAG, "OnReceive: call ended");

                }
            }
        }
    }
}
