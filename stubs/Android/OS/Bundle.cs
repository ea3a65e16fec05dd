// Stands in for Android.OS.Bundle and IParcelable (Mono.Android): a string-keyed map of values.
using System.Collections.Generic;

namespace Android.OS
{
	public partial interface IParcelable : Android.Runtime.IJavaObject { }

	public sealed partial class Bundle : Java.Lang.Object, IParcelable
	{
		internal readonly Dictionary<string, object> Map = new Dictionary<string, object> ();
		public Bundle () { }
		public Bundle (Bundle b) { if (b != null) foreach (var kv in b.Map) Map[kv.Key] = kv.Value; }
		public bool ContainsKey (string key) { return Map.ContainsKey (key); }
		T Read<T> (string key, T def) { object v; return key != null && Map.TryGetValue (key, out v) && v is T t ? t : def; }

		/// <summary>
		/// A null key throws here because Dictionary rejects it; Android's Bundle accepts null
		/// keys.
		/// </summary>
		public void PutString (string key, string value) { Map[key] = value; }
		public string GetString (string key) { return Read<string> (key, null); }
		public void PutInt (string key, int value) { Map[key] = value; }
		public int GetInt (string key) { return Read (key, 0); }
		public int GetInt (string key, int defaultValue) { return Read (key, defaultValue); }
		public void PutStringArrayList (string key, IList<string> value) { Map[key] = value; }
		public void PutParcelable (string key, IParcelable value) { Map[key] = value; }
		public void PutParcelableArrayList (string key, IList<IParcelable> value) { Map[key] = value; }
	}
}

namespace Android.OS
{
}
