/*
 * Precomputes pixel sizes and layout parameters for grid cells from one dp size and an optional
 * text height. SetDpSize recomputes all properties and creates new LayoutParams objects each time,
 * so views that still hold the old objects keep the old size. The shadow size, which
 * CategoryImageHelper derives from the pixel size, sets the cell width. The text height is added
 * only to the taller cell variant.
 */
using Android.Content;
using Core.Shared;

using Debug = Android.Util.Log;
using Android.Widget;

namespace Core.Droid
{
    public class GridDpSize
    {
        public GridDpSize( int dpSize, int textHeight )
        {
            this.textHeight = textHeight;
            SetDpSize( dpSize );
        }

        //---------------------------------------------------------------------

        public GridDpSize( int dpSize ) : this( dpSize, 0 )
        {
        }

        //---------------------------------------------------------------------

        private const string TAG = "GridDpSize";
        /// <summary>
        /// The text height in dp; the one-argument constructor sets it to 0.
        /// </summary>
        private int textHeight;

        //---------------------------------------------------------------------

        public int DpSize { get; private set; }
        public int PixelSize { get; private set; }
        public int ShadowPixelSize { get; private set; }

        public AbsListView.LayoutParams LayoutParamsWithHeight { get; private set; }
        public AbsListView.LayoutParams LayoutParamsWithoutHeight { get; private set; }

        public AbsListView.LayoutParams PureImageViewParams { get; private set; }
        public RelativeLayout.LayoutParams ImageViewParams { get; private set; }
        public RelativeLayout.LayoutParams ShadowLayoutParams { get; private set; }

        //---------------------------------------------------------------------

        public void SetDpSize( int dpSize )
        {
            DpSize = dpSize;
            PixelSize = Dp2PixelConversion.Dp2Pixel( dpSize );
            ShadowPixelSize = GetShadowPixelSize( dpSize );

            // Example: at density 2, 100 dp with a text height of 20 gives PixelSize 200, and the
            // cell height is the shadow size plus 40 px.
            int fullPixelSize = ShadowPixelSize + Dp2PixelConversion.Dp2Pixel( textHeight );

            Logger.Debug( TAG, "SetDpSize: PixelSize = " + PixelSize + ", shadowPixelSize = " + ShadowPixelSize );

            // Both variants share the shadow size as their width. One adds the text height, the
            // other is square.
            LayoutParamsWithHeight = new AbsListView.LayoutParams( ShadowPixelSize, fullPixelSize );
            LayoutParamsWithoutHeight = new AbsListView.LayoutParams( ShadowPixelSize, ShadowPixelSize );

            // The image itself uses the plain pixel size, while the shadow layout uses the larger
            // shadow size around it.
            ImageViewParams = new RelativeLayout.LayoutParams( PixelSize, PixelSize );
            PureImageViewParams = new AbsListView.LayoutParams( PixelSize, PixelSize );
            ShadowLayoutParams = new RelativeLayout.LayoutParams( ShadowPixelSize, ShadowPixelSize );
        }

        //---------------------------------------------------------------------

        public static int GetShadowPixelSize( int dpSize )
        {
            int pixelSize = Dp2PixelConversion.Dp2Pixel( dpSize );
            // Static, so a shadow size can be computed without building an instance.
            return Core.Shared.CategoryImageHelper.GetShadowImageSize( pixelSize );
        }
    }
}
