using System.Linq;


namespace Core.Shared {
	/// <summary>
	/// This class provides handling voor ARGB color values. Each single value
	/// has a range ob 0-255.
	/// It can be used on iOS and Android.
	/// </summary>
	public static class ColorHelper {

		/// <summary>
		/// Gets the color of the let me talk green.
		/// Should be [153,204,51].
		/// </summary>
		/// <returns>The let me talk green color.</returns>
		public static ARGBColor GetLetMeTalkGreenColor() {

			// Alpha 255 makes the colour fully opaque; the same RGB is used for the iOS switch
			// tint.
			return new ARGBColor( 255, 153, 204, 51 );
		}

		/// <summary>
		/// Gets the color of the background.
		/// Should be 
		/// [255,230,230,230]
		/// </summary>
		/// <returns>The background color</returns>
		public static ARGBColor GetBackgroundColor() {

			// Same RGB as DonationHelper.GetBackgroundColor.
			return new ARGBColor( 255, 230, 230, 230 );
		}

		/// <summary>
		/// Gets the text color.
		/// Should be
		/// [255,136,136,136]
		/// </summary>
		/// <returns>The text color</returns>
		public static ARGBColor GetTextColor() {

			return new ARGBColor( 255, 136, 136, 136 );
		}

		/// <summary>
		/// Gets the url color.
		/// Should be 
		/// [255,64,170,245]
		/// </summary>
		/// <returns>The url color</returns>
		public static ARGBColor GetUrlColor() {

			return new ARGBColor( 255, 64, 170, 245 );
		}



		/// <summary>
		/// Gets the UIView header background color iPAD.
		/// Should be like on the screenshots of other iOS apps for the iPAD.
		/// Most of them use [255 199 199 204]
		/// </summary>
		/// <returns>The UIView header background color iPAD</returns>
		public static ARGBColor GetUIViewHeaderBackgroundColorIPAD() {

			return new ARGBColor( 255, 199, 199, 204 );
		}


		/// <summary>
		/// Gets the UIView header text color iPAD.
		/// Should be like on the screenshots of other iOS apps for the iPAD.
		/// Most of them use [255, 0, 0, 0]
		/// </summary>
		/// <returns>The UIView header text color iPAD.</returns>
		public static ARGBColor GetUIViewHeaderTextColorIPAD() {
			
			return new ARGBColor( 255, 0, 0, 0 );
		}


		/// <summary>
		/// Gets the URL color for iOS devices. 
		/// The url color for Android can be found in the strings.xml.
		/// This value is more or less copied from iPad screenshot from
		/// another app.
		/// </summary>
		/// <returns>The URL color for iOS</returns>
		public static ARGBColor GetUrlColorIOS() {
			
			// Used only on iOS; Android takes its URL colour from strings.xml.
			return new ARGBColor( 255, 0, 122, 255 );
		}


		/// <summary>
		/// Gets the UISwitch tabs color for ios.
		/// This should be the LetMeTalk color.
		/// </summary>
		/// <returns>The UISwitch tabs color for ios</returns>
		public static ARGBColor GetUISwitchOnTintColor() {
			
			// Same value as GetLetMeTalkGreenColor; change both together.
			return new ARGBColor( 255, 153, 204, 51 );
		}


		/// <summary>
		/// This classes holds a single color value including 
		/// several ARGB values.
		/// </summary>
		public class ARGBColor {
			
			/// <summary>
			/// Argument order is alpha first, then red, green, blue; values are not range-checked.
			/// </summary>
			public ARGBColor( int a, int r, int g, int b) {
				A = a;
				R = r;
				G = g;
				B = b;
			}
			public int A { get; private set; }
			public int R { get; private set; }
			public int G { get; private set; }
			public int B { get; private set; }
		}
	}
}
