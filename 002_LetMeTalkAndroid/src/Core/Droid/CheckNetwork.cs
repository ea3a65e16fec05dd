/*
 * Reports whether the device has an active network that is connected or still connecting, using
 * the system connectivity service. No active network at all counts as unavailable.
 */
using Android.Content;
using Android.Net;

using Core.Shared;

namespace Core.Droid
{
    public class CheckNetwork
    {

        const string TAG = "CheckNetwork";

        public CheckNetwork()
        {

        }

        public static bool IsNetworkAvailable(Context context)
        {
            ConnectivityManager connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);

            NetworkInfo activeNetworkInfo = connectivityManager.ActiveNetworkInfo;

            return activeNetworkInfo != null && activeNetworkInfo.IsConnectedOrConnecting;
        }
    }
}
