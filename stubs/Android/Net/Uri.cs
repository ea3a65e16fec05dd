// Stands in for Android.Net.Uri (Mono.Android): a parsed URI string (scheme, path, last segment).
namespace Android.Net
{
	public partial class Uri : Java.Lang.Object, Android.OS.IParcelable
	{
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri Parse (string uriString) { return new Uri (uriString); }
		/// <summary>
		/// The path is appended unescaped here, so a space stays a space; Android's Uri.fromFile
		/// encodes it, giving "%20".
		/// </summary>
		public static Uri FromFile (Java.IO.File file) { return new Uri ("file://" + file.AbsolutePath); }
		public string Scheme { get { int i = text.IndexOf (':'); return i > 0 && text.IndexOf ('/') > i ? text.Substring (0, i) : (i > 0 && text.IndexOf ('/') < 0 ? text.Substring (0, i) : null); } }
		string Rest { get { var s = Scheme; return s == null ? text : text.Substring (s.Length + 1); } }
		public string Authority { get { var r = Rest; if (!r.StartsWith ("//")) return null; r = r.Substring (2); int i = r.IndexOfAny (new [] { '/', '?', '#' }); return i < 0 ? r : r.Substring (0, i); } }
		public string Host { get { return Authority; } }
		public string Path { get { var p = EncodedPath; return p == null ? null : System.Uri.UnescapeDataString (p); } }
		// As Android: segments are split on the encoded path, then each is decoded (an escaped "/" stays in its segment).
		string EncodedPath {
			get {
				var r = Rest;
				if (r.StartsWith ("//")) { r = r.Substring (2); int a = r.IndexOf ('/'); if (a < 0) return ""; r = r.Substring (a); }
				else if (Scheme != null && !r.StartsWith ("/")) return null;
				int q = r.IndexOfAny (new [] { '?', '#' });
				return q < 0 ? r : r.Substring (0, q);
			}
		}
		public string LastPathSegment { get { var p = EncodedPath; if (string.IsNullOrEmpty (p)) return null; p = p.TrimEnd ('/'); return System.Uri.UnescapeDataString (p.Substring (p.LastIndexOf ('/') + 1)); } }
		public override string ToString () { return text; }
		public override bool Equals (object obj) { return obj is Uri u && u.text == text; }
		public override int GetHashCode () { return text.GetHashCode (); }
	}
}
