/*
 * LinearLayout that exposes its horizontal position as a fraction of its own width. Java animation
 * code can then slide it by fraction through the exported getXFraction and setXFraction.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Java.Interop;

namespace LetMeTalk_Android
{
	public class CategoryImageLinearLayout : LinearLayout
	{
		private const string TAG = "CategoryImageLinearLayout";

		public CategoryImageLinearLayout(Context context) : base(context)
		{
		}


		public CategoryImageLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}


		public CategoryImageLinearLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}


		/// <summary>
		/// Export makes these methods visible to Java reflection under the names in the attribute.
		/// </summary>
		[Export("getXFraction")]
		public float getXFraction()
		{
			var width = Width;

			// Before layout the width is 0, so 0 is returned instead of dividing by zero.
			if (width == 0)
				return (0);

			var xPos = GetX();

			return xPos / width;
		}


		[Export("setXFraction")]
		public void setXFraction(float xFraction)
		{
			var width = Width;

			if (width > 0)
			{
				// For width 400 and fraction 0.5 the view moves to x = 200.
				float xPos = xFraction * width;

				SetX(xPos);

			}
			else
			{
				// With no width yet, the view is placed far to the left so it is not drawn in its
				// resting spot.
				SetX(-9999);
			}
		}
	}
}
