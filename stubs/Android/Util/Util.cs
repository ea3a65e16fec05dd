// Stands in for Android.Util (Mono.Android): Log (only errors, which the device shows),
// DisplayMetrics of the device screen, TypedValue, ComplexUnitType, IAttributeSet.

namespace Android.Util
{
	public static partial class Log
	{
		public static int Error (string tag, string msg) { Device.Print ("log: " + tag + ": " + msg); return 0; }
	}

	public partial class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// Fixed values here, a 360 by 640 pixel screen at density 1; on Android they come from the
		/// real display.
		/// </summary>
		public float Density = 1.0f;
		public float ScaledDensity = 1.0f;
		public int WidthPixels = 360;
		public int HeightPixels = 640;
		public float Xdpi = 160f;
	}

	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

	public partial class TypedValue : Java.Lang.Object
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Dip: return value * metrics.Density;
			case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
			case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
			case ComplexUnitType.In: return value * metrics.Xdpi;
			case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
			}
			return value;
		}
	}

	public partial interface IAttributeSet : Android.Runtime.IJavaObject
	{
	}
}

namespace Android.Util
{
	public partial class AndroidRuntimeException : Java.Lang.RuntimeException
	{
		public AndroidRuntimeException (string message) : base (message) { }
	}
}
