/*
 * Sets an Activity's layout with one retry and a last-resort exit. SetContentView tries the layout
 * once. On any exception it logs the error and calls SetContentViewCatched, which frees the
 * category image memory and tries again. If that second attempt also fails, the user sees a
 * restart toast and the process ends.
 */
using System;
using Android.App;
using Android.Support.V4.App;
using Android.Widget;
using Core.Shared;

namespace Core.Droid
{
    public static class SetContentViewHelper
    {
        private const string TAG = "SetContentViewHelper";

        public static void SetContentView(Activity activity, int resourceId)
        {
            Logger.Debug(TAG, "SetContentView");

            try
            {
                activity.SetContentView(resourceId);
            }
            catch (Exception ex)
            {
                //Showed up on Acer X10, Videos in ZImages aren't load yet, so I need to reload them
                //https://github.com/Microsoft/monodroid/blob/master/src/Mono.Android/Android.Runtime/InputStreamAdapter.cs
                Logger.Error(TAG, "SetContentView: catched exception: " + ex.Message);
                SetContentViewCatched(activity, resourceId);
            }
        }

        private static void SetContentViewCatched(Activity activity, int resourceId)
        {
            Logger.Debug(TAG, "SetContentViewCatched");

            try
            {
                // Category image memory is released first, so the second inflation of the same
                // layout has more room than the one that failed.
                LetMeTalk_Android.CategoryImageFragment.FreeImageMemory();
                activity.SetContentView(resourceId);
            }
            catch (Exception)
            {
                MessageAndHardExit();
            }
        }

        public static void MessageAndHardExit()
        {
            ShowToast.Show("Please restart app.\nThanks!", ToastLength.Long);
            // Ends the whole process with code 0, not just the current Activity.
            System.Environment.Exit(0);
        }

        public static void HardExit()
        {
            Logger.Debug(TAG, "HardExit: I will exit the app now");
            System.Environment.Exit(0);
        }
    }
}
