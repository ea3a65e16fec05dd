// Stands in for small Android.Content pieces (Mono.Android): ContentResolver (content: and file: URIs),
// BroadcastReceiver, DialogClickEventArgs, IDialogInterface, TrimMemory, ActivityNotFoundException, ClipData,
// ContentValues.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.Content
{
	public partial class ContentResolver : Java.Lang.Object
	{
		internal static ContentResolver Instance = new ContentResolver ();

		static string FilePath (Android.Net.Uri uri)
		{
			if (uri.Scheme == null || uri.Scheme == "file") return uri.Path;
			throw new Java.IO.FileNotFoundException ("No content provider: " + uri);
		}
		public Stream OpenInputStream (Android.Net.Uri uri)
		{
			var p = FilePath (uri);
			if (!File.Exists (p)) throw new Java.IO.FileNotFoundException (p + ": open failed: ENOENT (No such file or directory)");
			return File.OpenRead (p);
		}
		public Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			return Device.Providers.Query (uri, projection, selection, selectionArgs, sortOrder);
		}
	}

	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public enum TrimMemory { Complete = 80, Moderate = 60, Background = 40, UiHidden = 20, RunningCritical = 15, RunningLow = 10, RunningModerate = 5 }

	public partial class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException () { }
		public ActivityNotFoundException (string message) : base (message) { }
	}

	public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

	public partial interface IDialogInterface : Android.Runtime.IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; private set; }
	}

	public partial class ClipData : Java.Lang.Object
	{
		public ClipData (string label, string text) { Label = label; Text = text; }
		public string Label { get; private set; }
		internal string Text { get; private set; }
		public static ClipData NewPlainText (string label, string text) { return new ClipData (label, text); }
	}

	public sealed partial class ContentValues : Java.Lang.Object { }
}
