/*
 * Opens a URL in whichever app handles the view intent, started from the given activity. If
 * starting it throws, for example because no app can handle the intent, a translated toast (text
 * 66) is shown instead of the exception propagating.
 */
using Core.Droid;
using Core.Shared;
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Provider;
using Android.Widget;

namespace LetMeTalk_Android
{
    public static class OpenUrl
    {
        private const string TAG = "OpenUrl";

        public static void OpenUrlInBrowser(Activity activity, string url)
        {
            Logger.Debug(TAG, "OpenUrlInBrowser: url = " + url);

            var browserIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));

            try
            {
                activity.StartActivity(browserIntent);
            }
            catch (Exception)
            {
                ShowToast.Show(UiTranslations.GetText(66), ToastLength.Long);
            }
        }
    }
}
