// Stands in for Android.Net.ConnectivityManager and NetworkInfo (Mono.Android): the device is online.
namespace Android.Net
{
	public partial class ConnectivityManager : Java.Lang.Object
	{
		public NetworkInfo ActiveNetworkInfo { get { return new NetworkInfo (); } }
	}

	public partial class NetworkInfo : Java.Lang.Object
	{
		public bool IsConnectedOrConnecting { get { return true; } }
	}
}
