// Stands in for Android.Content.PM (Mono.Android): PackageManager answering from the device's activity
// table (the app's activities plus the few outside handlers the device knows), ResolveInfo, manifest enums.
using System;
using System.Collections.Generic;

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags { MatchDefaultOnly = 0x10000 }

	[Flags]
	public enum ConfigChanges { KeyboardHidden = 32, Orientation = 128 }

	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

	public partial class ResolveInfo : Java.Lang.Object
	{
		internal string Name;
		public override string ToString () { return "ResolveInfo{" + Name + "}"; }
	}

	public partial class PackageManager : Java.Lang.Object
	{
		internal static PackageManager Instance = new PackageManager ();

		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags)
		{
			var list = new List<ResolveInfo> ();
			// The flags are ignored, so MatchDefaultOnly does not filter by the default category.
			foreach (var handler in Device.Activities.Resolve (intent))
				list.Add (new ResolveInfo { Name = handler.Package + "/" + handler.Name });
			return list;
		}

		public ResolveInfo ResolveActivity (Intent intent, PackageInfoFlags flags)
		{
			var list = QueryIntentActivities (intent, flags);
			// When there are several handlers, Android may give its chooser activity, while this
			// stub takes the first one.
			return list.Count == 0 ? null : list[0];
		}

		public Intent GetLaunchIntentForPackage (string packageName)
		{
			if (packageName != Device.PackageName) return null;
			var intent = new Intent (Intent.ActionMain);
			intent.AddCategory (Intent.CategoryLauncher);
			intent.SetClassName (packageName, Device.Activities.MainLauncher.FullName);
			intent.AddFlags (ActivityFlags.NewTask);
			return intent;
		}
	}
}
