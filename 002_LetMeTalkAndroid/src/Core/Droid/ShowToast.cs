/*
 * Shows a long or short toast with the application context, always posting to the UI thread of
 * DalviraActivity.CurrentActivity; the instance method fulfils IShowToast and always uses the long
 * duration.
 */
using Android.Content;
using Android.Content.Res;
using Android.Widget;
using Core.Shared;
using System;

namespace Core.Droid
{
    public class ShowToast : IShowToast
    {
        private const string TAG = "ShowToast";

        public ShowToast()
        {
        }

        /// <summary>
        /// Toasts must be created on the UI thread, so the work is queued there; this means it runs
        /// later, not before Show returns.
        /// </summary>
        public static void Show(String message, ToastLength length = ToastLength.Long)
        {
            DalviraActivity.CurrentActivity.RunOnUiThread(delegate
            {
                Toast.MakeText(Android.App.Application.Context, message, length).Show();
            });
        }

        public void Show(string message)
        {
            Show(message, ToastLength.Long);
        }
    }
}
