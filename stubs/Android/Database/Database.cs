// Stands in for Android.Database.ICursor, Android.Provider.OpenableColumns and Android.Content.ContentProvider /
// UriMatcher (Mono.Android).
namespace Android.Database
{
	public partial interface ICursor : Android.Runtime.IJavaObject
	{
		bool MoveToFirst ();
		string GetString (int columnIndex);
		void Close ();
	}
}

namespace Android.Provider
{
	// The columns every openable content uri answers (a document's name as the user sees it).
	public abstract partial class OpenableColumns : Java.Lang.Object
	{
		public const string DisplayName = "_display_name";
	}
}

namespace Android.Content
{
	public abstract partial class ContentProvider : Java.Lang.Object
	{
		public abstract bool OnCreate ();
		public abstract Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder);
		public abstract string GetType (Android.Net.Uri uri);
		public abstract Android.Net.Uri Insert (Android.Net.Uri uri, ContentValues values);
		public abstract int Delete (Android.Net.Uri uri, string selection, string[] selectionArgs);
		public abstract int Update (Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs);
	}

	public partial class UriMatcher : Java.Lang.Object
	{
		public const int NoMatch = -1;
		readonly int root;
		readonly System.Collections.Generic.List<System.Tuple<string, string[], int>> entries = new System.Collections.Generic.List<System.Tuple<string, string[], int>> ();
		public UriMatcher (int code) { root = code; }
		public void AddURI (string authority, string path, int code)
		{
			entries.Add (System.Tuple.Create (authority, (path ?? "").Trim ('/').Split (new [] { '/' }, System.StringSplitOptions.RemoveEmptyEntries), code));
		}
		// Segments match literally, "*" any text, "#" digits.
		public int Match (Android.Net.Uri uri)
		{
			var segs = (uri.Path ?? "").Trim ('/').Split (new [] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
			foreach (var e in entries) {
				if (e.Item1 != uri.Authority || e.Item2.Length != segs.Length) continue;
				bool ok = true;
				for (int i = 0; i < segs.Length && ok; i++)
					ok = e.Item2[i] == "*" || (e.Item2[i] == "#" ? long.TryParse (segs[i], out _) : e.Item2[i] == segs[i]);
				if (ok) return e.Item3;
			}
			// An empty path gives the root code whatever the authority, whereas Android gives it
			// only when the uri also has no authority.
			return segs.Length == 0 ? root : NoMatch;
		}
	}
}
