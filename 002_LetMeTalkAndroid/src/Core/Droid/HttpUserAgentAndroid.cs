/*
 * Builds an HTTP User-Agent string from device build data and a marketplace tag.
 */
using Android.Content;
using Core.Shared;
using Android.OS;

using Debug = Android.Util.Log;

namespace Core.Droid
{
    public class HttpUserAgentAndroid
    {
        private const string TAG = "HttpUserAgent";
        private const string SEPARATOR = ";";

        //---------------------------------------------------------------------
        
        public HttpUserAgentAndroid()
        {
        }

        //---------------------------------------------------------------------

        public static string GetUserAgent( string marketPlaceTag )
        {
            // After a fixed prefix come the OS release, brand, manufacturer, model, product and
            // the tag, each separated by semicolons. All values are inserted as they are.
            string userAgent = "Mozilla/4.0 (compatible;LMT1.4.28;Android" + Build.VERSION.Release + SEPARATOR + Build.Brand + SEPARATOR
                    + Build.Manufacturer + SEPARATOR + Build.Model + SEPARATOR + Build.Product + SEPARATOR + marketPlaceTag + ";)";

            Logger.Debug( TAG, "userAgent = " + userAgent );

            return userAgent;
        }
    }
}
