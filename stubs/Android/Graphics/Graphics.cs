// Stands in for Android.Graphics (Mono.Android): Color, Bitmap, BitmapFactory (pictures decoded, scaled and
// encoded through SkiaSharp, the graphics library that Android's own are built on).
using System;
using System.IO;
using System.Threading.Tasks;
using SkiaSharp;

namespace Android.Graphics
{
	public partial struct Color
	{
		readonly int argb;
		public Color (int argb) { this.argb = argb; }
		public Color (int r, int g, int b) : this (r, g, b, 255) { }
		public Color (int r, int g, int b, int a) { argb = (a & 255) << 24 | (r & 255) << 16 | (g & 255) << 8 | (b & 255); }
		public byte A { get { return (byte) (argb >> 24); } }
		public byte R { get { return (byte) (argb >> 16); } }
		public byte G { get { return (byte) (argb >> 8); } }
		public byte B { get { return (byte) argb; } }
		public int ToArgb () { return argb; }
		public static explicit operator int (Color c) { return c.argb; }
		public override bool Equals (object obj) { return obj is Color && ((Color) obj).argb == argb; }
		public override int GetHashCode () { return argb; }
		public override string ToString () { return "Color [A=" + A + ", R=" + R + ", G=" + G + ", B=" + B + "]"; }
		/// <summary>#RRGGBB, or #AARRGGBB when not opaque (the device's dump).</summary>
		internal string DeviceName { get { return A == 255 ? "#" + (argb & 0xFFFFFF).ToString ("X6") : "#" + ((uint) argb).ToString ("X8"); } }


		/// <summary>
		/// Only black, white, gray or grey and transparent are known by name here; Android's table
		/// also holds names such as red, blue and cyan.
		/// </summary>
		public static Color ParseColor (string colorString)
		{
			if (colorString != null && colorString.StartsWith ("#", StringComparison.Ordinal) && (colorString.Length == 7 || colorString.Length == 9)) {
				uint value;
				if (uint.TryParse (colorString.Substring (1), System.Globalization.NumberStyles.HexNumber, null, out value))
					return new Color ((int) (colorString.Length == 7 ? value | 0xFF000000 : value));
			}
			switch ((colorString ?? "").ToLowerInvariant ()) {
			case "black": return Black;
			case "white": return White;
			case "gray": case "grey": return Gray;
			case "transparent": return Transparent;
			}
			throw new Java.Lang.IllegalArgumentException ("Unknown color");
		}

		public static Color Transparent { get { return new Color (0); } }
		public static Color Black { get { return new Color (unchecked ((int) 0xFF000000)); } }
		public static Color White { get { return new Color (unchecked ((int) 0xFFFFFFFF)); } }
		public static Color Gray { get { return new Color (unchecked ((int) 0xFF808080)); } }
		public static Color LightGreen { get { return new Color (unchecked ((int) 0xFF90EE90)); } }
	}

	public partial class Bitmap : Java.Lang.Object
	{
		SKBitmap pixels;
		/// <summary>
		/// The config is only recorded; the pixels keep whatever format SkiaSharp decoded them
		/// into.
		/// </summary>
		internal Bitmap (SKBitmap pixels, Config config) { Width = pixels.Width; Height = pixels.Height; this.pixels = pixels; BitmapConfig = config ?? Config.Argb8888; }
		public int Width { get; private set; }
		public int Height { get; private set; }
		public Config BitmapConfig { get; private set; }
		public bool IsRecycled { get; private set; }

		public void Recycle () { IsRecycled = true; if (pixels != null) pixels.Dispose (); pixels = null; }

		/// <summary>Encodes the pixels in the format and quality asked for.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			if (IsRecycled) throw new Java.Lang.IllegalStateException ("Can't compress a recycled bitmap");
			return pixels.Encode (stream, format.Format, quality);
		}

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			if (src.IsRecycled) throw new Java.Lang.IllegalStateException ("Can't scale a recycled bitmap");
			if (src.Width == dstWidth && src.Height == dstHeight) return src;
			return new Bitmap (src.pixels.Resize (new SKSizeI (dstWidth, dstHeight), new SKSamplingOptions (filter ? SKFilterMode.Linear : SKFilterMode.Nearest)), src.BitmapConfig);
		}

		public sealed partial class Config : Java.Lang.Object
		{
			readonly string name;
			Config (string name) { this.name = name; }
			public override string ToString () { return name; }
			public static readonly Config Alpha8 = new Config ("ALPHA_8"), Argb8888 = new Config ("ARGB_8888");
		}

		public sealed partial class CompressFormat : Java.Lang.Object
		{
			readonly string name;
			internal readonly SKEncodedImageFormat Format;
			CompressFormat (string name, SKEncodedImageFormat format) { this.name = name; Format = format; }
			public override string ToString () { return name; }
			/// <summary>
			/// Only JPEG is offered here; Android's CompressFormat also has PNG and WEBP.
			/// </summary>
			public static readonly CompressFormat Jpeg = new CompressFormat ("JPEG", SKEncodedImageFormat.Jpeg);
		}
	}

	public partial class BitmapFactory : Java.Lang.Object
	{
		public partial class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds;
			public int InSampleSize;
			public Bitmap.Config InPreferredConfig = Bitmap.Config.Argb8888;
			public bool InDither;
			public bool InPurgeable;
			public int OutWidth;
			public int OutHeight;
		}

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length) { return DecodeByteArray (data, offset, length, null); }
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length, Options opts)
		{
			// A length past the end is cut short here, so 10 bytes with offset 4 and length 20
			// decode 6 bytes; Android throws ArrayIndexOutOfBoundsException in that case.
			var bytes = new byte [Math.Max (0, Math.Min (length, data.Length - offset))];
			Array.Copy (data, offset, bytes, 0, bytes.Length);
			return Decode (bytes, opts);
		}
		public static Task<Bitmap> DecodeByteArrayAsync (byte[] data, int offset, int length, Options opts) { return Task.Run (() => DecodeByteArray (data, offset, length, opts)); }
		public static Bitmap DecodeFile (string pathName) { return DecodeFile (pathName, null); }
		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			byte[] bytes;
			try { bytes = File.ReadAllBytes (pathName); } catch (IOException) { return NoPicture (opts); } catch (UnauthorizedAccessException) { return NoPicture (opts); }
			return Decode (bytes, opts);
		}
		public static Bitmap DecodeStream (Stream stream)
		{
			if (stream == null) return null;
			var ms = new MemoryStream ();
			stream.CopyTo (ms);
			return Decode (ms.ToArray (), null);
		}
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id, Options opts)
		{
			var path = Android.Views.ResourceLookup.DrawablePath (id);
			return path == null ? NoPicture (opts) : DecodeFile (path, opts);
		}

		static Bitmap NoPicture (Options opts)
		{
			if (opts != null) { opts.OutWidth = -1; opts.OutHeight = -1; }
			return null;
		}

		// As Android: bounds only with InJustDecodeBounds (no bitmap); InSampleSize divides by the power of two at or below it.
		static Bitmap Decode (byte[] bytes, Options opts)
		{
			var info = SKBitmap.DecodeBounds (bytes);
			int w = info.Width, h = info.Height;
			if (w <= 0 || h <= 0) return NoPicture (opts);
			if (opts != null) {
				int sample = 1;
				while (sample * 2 <= opts.InSampleSize) sample *= 2;
				w = (w + sample - 1) / sample;
				h = (h + sample - 1) / sample;
				opts.OutWidth = w; opts.OutHeight = h;
				if (opts.InJustDecodeBounds) return null;
			}
			var pixels = SKBitmap.Decode (bytes);
			if (pixels.Width != w) { var sampled = pixels.Resize (new SKSizeI (w, h), SKSamplingOptions.Default); pixels.Dispose (); pixels = sampled; }
			return new Bitmap (pixels, opts == null ? null : opts.InPreferredConfig);
		}
	}
}
