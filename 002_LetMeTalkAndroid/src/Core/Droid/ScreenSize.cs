/*
 * Reads the current screen-size class from the application-wide resource configuration, maps it
 * onto the local Sizes enum, logs the result and returns it. Only the ScreenLayout value of the
 * current configuration is consulted, so the answer follows whatever configuration the application
 * context holds at call time.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Widget;
using Core.Shared;
using Java.Util;

namespace Core.Droid
{
    public static class ScreenSize
    {
        private const string TAG = "ScreenSize";

        public enum Sizes
        {
            Small = 0, Normal = 1, Large = 2, XLarge = 3
        }

        private static ScreenLayout GetScreenLayout()
        {
            return Android.App.Application.Context.Resources.Configuration.ScreenLayout;
        }

        public static Sizes GetScreenSize()
        {
            ScreenLayout sl = GetScreenLayout();
            Sizes returnSize;
            // The flags are tested in a fixed order (Large, Normal, XLarge, Small) and the first
            // one that matches wins; when none matches, Normal is the fallback.
            if (sl.HasFlag(ScreenLayout.LayoutsizeLarge))
                returnSize = Sizes.Large;
            else if (sl.HasFlag(ScreenLayout.LayoutsizeNormal))
                returnSize = Sizes.Normal;
            else if (sl.HasFlag(ScreenLayout.LayoutsizeXlarge))
                returnSize = Sizes.XLarge;
            else if (sl.HasFlag(ScreenLayout.LayoutsizeSmall))
                returnSize = Sizes.Small;
            else
                returnSize = Sizes.Normal;

            Logger.Debug(TAG, "GetScreenSize: returnSize = " + returnSize);
            return returnSize;
        }
    }
}
