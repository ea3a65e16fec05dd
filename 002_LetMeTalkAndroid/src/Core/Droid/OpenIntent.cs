/*
 * Starts a prepared share intent. If that start throws, it shows a translated toast naming the app
 * and opens the app's store page, first with the market scheme and then with the web store URL.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Widget;
using Core.Shared;

namespace Core.Droid
{
    [Activity(Label="OpenIntent")]
    public static class OpenIntent
    {
        public static void Open(Intent sendIntent, string name, string packageId)
        {
            try
            {
                DalviraActivity.CurrentActivity.StartActivity(sendIntent);
            }
            catch (System.Exception)
            {
                string showText = UiTranslations.GetTextReplace(68, name);
                ShowToast.Show(showText, ToastLength.Long);
                // The market URI needs a store app to handle it; when none is found, the web link
                // is opened instead.
                try
                {
                    DalviraActivity.CurrentActivity.StartActivity(new Intent(Intent.ActionView, Uri.Parse("market://details?id=" + packageId)));
                }
                catch (ActivityNotFoundException)
                {
                    DalviraActivity.CurrentActivity.StartActivity(new Intent(Intent.ActionView, Uri.Parse("https://play.google.com/store/apps/details?id=" + packageId)));
                }
            }
        }
    }
}
