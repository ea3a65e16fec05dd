// Stands in for Android.Telephony.TelephonyManager (Mono.Android): the phone-state broadcast's names.
namespace Android.Telephony
{
	public partial class TelephonyManager : Java.Lang.Object
	{
		public const string ActionPhoneStateChanged = "android.intent.action.PHONE_STATE";
		public const string ExtraState = "state";
		public const string ExtraIncomingNumber = "incoming_number";
		public static readonly string ExtraStateIdle = "IDLE";
		public static readonly string ExtraStateRinging = "RINGING";
		public static readonly string ExtraStateOffhook = "OFFHOOK";
	}
}
