// Stands in for Android.Content.Context and ContextWrapper (Mono.Android): storage folders under the
// device's data folder, resources, assets, system services, starting activities and sending broadcasts.
using System.IO;

namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";
		public const string LayoutInflaterService = "layout_inflater";
		public const string SearchService = "search";
		public const string WindowService = "window";

		static string Folder (params string[] parts)
		{
			var dir = Path.Combine (Device.DataFolder, Path.Combine (parts));
			Directory.CreateDirectory (dir);
			return dir;
		}

		public virtual string PackageName { get { return Device.PackageName; } }
		public virtual Android.Content.Res.Resources Resources { get { return Android.Content.Res.Resources.Instance; } }
		public virtual Android.Content.Res.AssetManager Assets { get { return Android.Content.Res.AssetManager.Instance; } }
		public virtual Android.Content.PM.PackageManager PackageManager { get { return Android.Content.PM.PackageManager.Instance; } }
		public virtual ContentResolver ContentResolver { get { return ContentResolver.Instance; } }
		public virtual Java.IO.File GetExternalFilesDir (string type)
		{
			return new Java.IO.File (type == null ? Folder ("sdcard", "Android", "data", PackageName, "files") : Folder ("sdcard", "Android", "data", PackageName, "files", type));
		}

		public string GetString (int resId) { return Resources.GetString (resId); }

		public virtual object GetSystemService (string name)
		{
			object service = null;
			CreateViewService (name, ref service);
			if (service != null) return service;
			switch (name) {
			case ConnectivityService: return new Android.Net.ConnectivityManager ();
			// A new manager is built on each call, whereas Android hands out one cached instance
			// per context.
			case SearchService: return new Android.App.SearchManager ();
			}
			return null;
		}
		// android-views supplies the services that are views (layout_inflater, window, input_method).
		partial void CreateViewService (string name, ref object service);

		public virtual void StartActivity (Intent intent) { Device.Activities.Start (intent, null, -1); }
	}

	public partial class ContextWrapper : Context
	{
		public ContextWrapper () { }
		/// <summary>
		/// This stub gives the wrapper itself, whereas Android gives the wrapped base context.
		/// </summary>
		public Context BaseContext { get { return this; } }
	}
}
