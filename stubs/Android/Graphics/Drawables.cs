// Stands in for Android.Graphics.Drawables (Mono.Android): Drawable, ColorDrawable, BitmapDrawable (holding
// a stand-in Bitmap); nothing is drawn.
using System.IO;

namespace Android.Graphics.Drawables
{
	public abstract partial class Drawable : Java.Lang.Object
	{
		int alpha = 255;
		public virtual int Alpha { get { return alpha; } set { alpha = value; } }
		public virtual void SetAlpha (int alpha) { Alpha = alpha; }
	}

	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color) { Color = color; }
		public virtual Color Color { get; set; }
		public override int Alpha { get { return Color.A; } set { var c = Color; Color = new Color (c.R, c.G, c.B, value); } }
	}

	public partial class BitmapDrawable : Drawable
	{
		public BitmapDrawable () { }
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		/// <summary>
		/// The resources argument is ignored here; Android uses it to set the drawable's target
		/// density.
		/// </summary>
		public BitmapDrawable (Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (Stream @is) { Bitmap = BitmapFactory.DecodeStream (@is); }
		public Bitmap Bitmap { get; private set; }
	}

}

namespace Android.Content.Res
{
	public partial class Resources
	{
		/// <summary>The drawable resource as a BitmapDrawable of Resources/drawable*/&lt;name&gt;.</summary>
		public Android.Graphics.Drawables.Drawable GetDrawable (int id)
		{
			var path = Android.Views.ResourceLookup.DrawablePath (id);
			if (path == null) throw new NotFoundException ("Drawable resource ID #0x" + id.ToString ("x"));
			// Every drawable resource comes back as a BitmapDrawable here; Android picks the class
			// from the resource, so XML drawables give other types.
			return new Android.Graphics.Drawables.BitmapDrawable (this, Android.Graphics.BitmapFactory.DecodeFile (path));
		}
	}
}
