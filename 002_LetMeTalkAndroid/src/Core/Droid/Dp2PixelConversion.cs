/*
 * Converts a size in density-independent pixels to physical pixels, using the application's
 * display density.
 */
using Android.Content;
using Core.Shared;

using Debug = Android.Util.Log;
using Android.App;

namespace Core.Droid
{
    public static class Dp2PixelConversion
    {
        private const string TAG = "Dp2PixelConversion";

        //-----------------------------------------------------------------------------------

        public static int Dp2Pixel( int dpSize )
        {
            float density = Application.Context.Resources.DisplayMetrics.Density;
            // The cast truncates the result: 7 dp at density 1.5 is 10.5, which becomes 10 px.
            return (int)( dpSize * density );
        }
    }
}
