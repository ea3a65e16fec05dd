// Stands in for small Android.Content pieces (Mono.Android): ContentResolver (content: and file: URIs),
// BroadcastReceiver, DialogClickEventArgs, IDialogInterface, TrimMemory, ActivityNotFoundException, ClipData,
// ContentValues.
using System;
using System.IO;

namespace Android.Content
{
	public partial class ContentResolver : Java.Lang.Object
	{
		internal static ContentResolver Instance = new ContentResolver ();

		// The phone's external storage documents provider (what a file manager hands on): a document id
		// "primary:<path>" is that file under the external storage.
		const string ExternalStorageDocuments = "com.android.externalstorage.documents";

		static string FilePath (Android.Net.Uri uri)
		{
			if (uri.Scheme == null || uri.Scheme == "file") return uri.Path;
			var id = DocumentId (uri);
			if (id != null) return Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, id.Substring ("primary:".Length));
			throw new Java.IO.FileNotFoundException ("No content provider: " + uri);
		}

		static string DocumentId (Android.Net.Uri uri)
		{
			var path = uri.Path ?? "";
			int at = path.LastIndexOf ("/document/", StringComparison.Ordinal);
			if (uri.Scheme != "content" || uri.Authority != ExternalStorageDocuments || at < 0) return null;
			var id = path.Substring (at + "/document/".Length);
			return id.StartsWith ("primary:", StringComparison.Ordinal) ? id : null;
		}
		public Stream OpenInputStream (Android.Net.Uri uri)
		{
			var p = FilePath (uri);
			if (!File.Exists (p)) throw new Java.IO.FileNotFoundException (p + ": open failed: ENOENT (No such file or directory)");
			return File.OpenRead (p);
		}
		public Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			var id = DocumentId (uri);
			if (id == null) return Device.Providers.Query (uri, projection, selection, selectionArgs, sortOrder);
			var file = new FileInfo (FilePath (uri));
			if (!file.Exists) throw new Java.IO.FileNotFoundException ("Missing file for " + id + " at " + file.FullName);
			var names = new [] { "document_id", "mime_type", "_display_name", "last_modified", "flags", "_size" };
			// Every file is reported as application/octet-stream with flags 0, whatever the real
			// document's type is.
			var values = new [] { id, "application/octet-stream", file.Name, new DateTimeOffset (file.LastWriteTimeUtc).ToUnixTimeMilliseconds ().ToString (), "0", file.Length.ToString () };
			return new RowCursor (projection == null ? values : Array.ConvertAll (projection, c => values[Array.IndexOf (names, c)]));
		}

		// A provider's answer of one row (as Android's MatrixCursor).
		sealed class RowCursor : Java.Lang.Object, Android.Database.ICursor
		{
			readonly string[] row;
			int position = -1;
			internal RowCursor (string[] row) { this.row = row; }
			public bool MoveToFirst () { position = 0; return true; }
			public string GetString (int columnIndex)
			{
				// Android's cursors throw CursorIndexOutOfBoundsException here, while this stub
				// throws IllegalStateException with the same message.
				if (position != 0) throw new Java.Lang.IllegalStateException ("Index " + position + " requested, with a size of 1");
				return row[columnIndex];
			}
			public void Close () { }
		}
	}

	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public enum TrimMemory { Complete = 80 }

	public partial class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}

	public enum DialogButtonType { Positive = -1, Negative = -2 }

	public partial interface IDialogInterface : Android.Runtime.IJavaObject
	{
	}

	public partial class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; private set; }
	}

	public partial class ClipData : Java.Lang.Object
	{
		/// <summary>
		/// The label and text are ignored, and an empty ClipData is returned, unlike Android.
		/// </summary>
		public static ClipData NewPlainText (string label, string text) { return new ClipData (); }
	}

	public sealed partial class ContentValues : Java.Lang.Object { }
}
