/*
 * Static helpers that apply a stored grid-column size to a GridView and turn a category item's
 * integer color into an Android Color.
 */
using Android.Graphics;
using Android.Widget;
using Core.Shared;
using DataClasses;

namespace LetMeTalk_Android
{
	class CategoryImageFunctions
	{
		private const string TAG = "CategoryImageFunctions";

		public static int SetGetPreferenceGridSize(GridView grid, string preferenceKey)
		{
			// The stored value is in dp; GetShadowPixelSize turns it into the pixel column width,
			// and the dp value is what gets returned.
			var dpSize = ReadWriteSettings.ReadValueInt(preferenceKey);
			var pixelSize = Core.Droid.GridDpSize.GetShadowPixelSize(dpSize); //for shadows

			grid.SetColumnWidth(pixelSize);

			Logger.Debug(TAG, "SetGetPreferenceGridSize: preferenceKey = " + preferenceKey + ", dpSize = " + dpSize);

			return (dpSize);
		}

		public static Color GetItemBackgroundColor(CategoryItem item)
		{
			return (IntToColor(CategoryImageHelper.ItemToIntColor(item)));
		}

		public static Color IntToColor(int colorInt)
		{
			// X6 pads to six hex digits, so 0x99CC33 (10079283) becomes "#99CC33" and 255 becomes
			// "#0000FF".
			var hexColor = "#" + $"{colorInt:X6}";
			return (Color.ParseColor(hexColor));
		}
	}
}
