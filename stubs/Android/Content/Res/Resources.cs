// Stands in for Android.Content.Res.Resources, AssetManager and Configuration (Mono.Android): the app's
// Resources/ and Assets/ folders beside its assembly, a medium-density normal-size screen.
using System;
using System.IO;

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		internal static Resources Instance = new Resources ();
		readonly Android.Util.DisplayMetrics metrics = new Android.Util.DisplayMetrics ();
		readonly Configuration configuration = new Configuration ();

		public Android.Util.DisplayMetrics DisplayMetrics { get { return metrics; } }
		public Configuration Configuration { get { return configuration; } }

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string message) : base (message) { }
		}

		internal static string FolderPath { get { return Path.Combine (AppContext.BaseDirectory, "Resources"); } }

		public int GetIdentifier (string name, string defType, string defPackage)
		{
			if (name.IndexOf ('/') < 0) name = defType + "/" + name;
			if (defPackage == "android" && !name.StartsWith ("android:")) name = "android:" + name;
			return Android.Views.ResourceLookup.Reference ("@" + name);
		}

		public string GetString (int id)
		{
			var text = Android.Views.ResourceLookup.String (id);
			if (text == null) throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));
			// Only the \' and \n escapes are undone here, at read time, whereas Android resolves
			// all string escapes when it builds the app.
			return text.Replace ("\\'", "'").Replace ("\\n", "\n");
		}

		public Stream OpenRawResource (int id)
		{
			var name = Android.Views.ResourceLookup.Name ("Raw", id);
			if (name != null) {
				var dir = Path.Combine (FolderPath, "raw");
				if (Directory.Exists (dir))
					foreach (var f in Directory.GetFiles (dir, name + ".*")) return File.OpenRead (f);
			}
			throw new NotFoundException ("Raw resource ID #0x" + id.ToString ("x"));
		}
	}

	public partial class AssetManager : Java.Lang.Object
	{
		internal static AssetManager Instance = new AssetManager ();
		internal static string FolderPath { get { return Path.Combine (AppContext.BaseDirectory, "Assets"); } }
		/// <summary>
		/// A missing asset raises .NET's FileNotFoundException here, not
		/// Java.IO.FileNotFoundException as in Mono.Android.
		/// </summary>
		public Stream Open (string fileName) { return File.OpenRead (Path.Combine (FolderPath, fileName)); }
	}

	[Flags]
	public enum ScreenLayout { LayoutsizeSmall = 1, LayoutsizeNormal = 2, LayoutsizeLarge = 3, LayoutsizeXlarge = 4 }

	public partial class Configuration : Java.Lang.Object
	{
		public ScreenLayout ScreenLayout = ScreenLayout.LayoutsizeNormal;
	}
}
