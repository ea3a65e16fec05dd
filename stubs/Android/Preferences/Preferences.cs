// Stands in for Android.Preferences (Mono.Android): PreferenceActivity with its PreferenceScreen, categories,
// plain, check box and list preferences, and their change and click listeners called as Android calls them.
// PreferenceDevice is the device's way to show the screen and to tap or set a preference.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Preferences
{
	public partial class Preference : Java.Lang.Object
	{
		public partial interface IOnPreferenceChangeListener : Android.Runtime.IJavaObject { bool OnPreferenceChange (Preference preference, Java.Lang.Object newValue); }
		public partial class PreferenceClickEventArgs : EventArgs
		{
			public PreferenceClickEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}

		public Preference (Context context) { Context = context; Enabled = true; }
		public Context Context { get; private set; }
		public string Key { get; set; }
		public string Title { get; set; }
		public string Summary { get; set; }
		public bool Enabled { get; set; }
		public Intent Intent { get; set; }
		/// <summary>
		/// The default value is dropped here; Android keeps it and writes it to the shared
		/// preferences when the preference is attached without a saved value.
		/// </summary>
		public void SetDefaultValue (Java.Lang.Object defaultValue) { }
		public IOnPreferenceChangeListener OnPreferenceChangeListener { get; set; }
		public event EventHandler<PreferenceClickEventArgs> PreferenceClick;

		/// <summary>As Android: the change listeners decide whether the new value is taken.</summary>
		protected bool CallChangeListener (Java.Lang.Object newValue)
		{
			return OnPreferenceChangeListener == null || OnPreferenceChangeListener.OnPreferenceChange (this, newValue);
		}

		protected virtual void OnClick () { }

		// As Android's performClick: the preference's own click, then its click listener, then its intent.
		internal virtual void PerformClick ()
		{
			if (!Enabled) return;
			OnClick ();
			var h = PreferenceClick;
			if (h != null) { var args = new PreferenceClickEventArgs (true); h (this, args); if (args.Handled) return; }
			if (Intent != null) Context.StartActivity (Intent);
		}

		/// <summary>A value the device sets; null if it is taken, else why not.</summary>
		internal virtual string DeviceSet (string value) { return "error: preference " + (Key ?? Title) + " takes no value"; }
		internal virtual string DeviceState () { return null; }
	}

	public partial class TwoStatePreference : Preference
	{
		bool isChecked;
		public TwoStatePreference (Context context) : base (context) { }
		/// <summary>
		/// Nothing is persisted here; Android also writes the checked state to the shared
		/// preferences under Key.
		/// </summary>
		public bool Checked { get { return isChecked; } set { isChecked = value; } }
		protected override void OnClick ()
		{
			bool newValue = !Checked;
			if (CallChangeListener (newValue)) Checked = newValue;
		}
		internal override string DeviceSet (string value)
		{
			bool b;
			if (!bool.TryParse (value, out b)) return "error: preference " + (Key ?? Title) + " takes true or false";
			if (!Enabled) return "error: preference " + (Key ?? Title) + " is disabled";
			if (b != Checked && CallChangeListener (b)) Checked = b;
			return null;
		}
		internal override string DeviceState () { return Checked ? "[x]" : "[ ]"; }
	}

	public partial class CheckBoxPreference : TwoStatePreference
	{
		public CheckBoxPreference (Context context) : base (context) { }
	}

	public partial class DialogPreference : Preference
	{
		public DialogPreference (Context context) : base (context) { }
		public string DialogTitle { get; set; }
	}

	public partial class ListPreference : DialogPreference
	{
		string[] entries = new string[0], entryValues = new string[0];
		public ListPreference (Context context) : base (context) { }
		public string Value { get; set; }
		public void SetEntries (string[] entries) { this.entries = entries ?? new string[0]; }
		public void SetEntryValues (string[] entryValues) { this.entryValues = entryValues ?? new string[0]; }
		public int FindIndexOfValue (string value) { return Array.IndexOf (entryValues, value); }
		public string Entry { get { int i = FindIndexOfValue (Value); return i >= 0 && i < entries.Length ? entries [i] : null; } }

		// The device picks an entry (by its value or its text) as the list dialog would.
		internal override string DeviceSet (string value)
		{
			int i = Array.IndexOf (entryValues, value);
			if (i < 0) i = Array.FindIndex (entries, e => string.Equals (e, value, StringComparison.OrdinalIgnoreCase));
			if (i < 0 || i >= entryValues.Length) return "error: preference " + (Key ?? Title) + " takes one of: " + string.Join (", ", entryValues.Select ((v, k) => v + (k < entries.Length ? " (" + entries [k] + ")" : "")));
			if (!Enabled) return "error: preference " + (Key ?? Title) + " is disabled";
			if (CallChangeListener (entryValues [i])) Value = entryValues [i];
			return null;
		}
		internal override string DeviceState () { return "value " + Android.Views.View.Quote (Value) + (Entry != null && Entry != Value ? " (" + Entry + ")" : ""); }
		/// <summary>
		/// No dialog and no click listener here: the device only prints the choices, whereas
		/// Android calls the listener and shows the list dialog.
		/// </summary>
		internal override void PerformClick () { if (Enabled) Device.Print ("list " + (Key ?? Title) + ": " + string.Join (", ", entryValues.Select ((v, k) => v + (k < entries.Length ? " (" + entries [k] + ")" : "")))); }
	}

	public partial class PreferenceGroup : Preference
	{
		readonly List<Preference> preferences = new List<Preference> ();
		public PreferenceGroup (Context context) : base (context) { }
		public bool AddPreference (Preference preference) { preferences.Add (preference); return true; }
		internal int Count { get { return preferences.Count; } }
		public Preference GetPreference (int index) { return preferences [index]; }
		internal IEnumerable<Preference> All () { foreach (var p in preferences) { yield return p; var g = p as PreferenceGroup; if (g != null) foreach (var c in g.All ()) yield return c; } }
	}

	public partial class PreferenceCategory : PreferenceGroup
	{
		public PreferenceCategory (Context context) : base (context) { }
	}

	public sealed partial class PreferenceScreen : PreferenceGroup
	{
		internal PreferenceScreen (Context context) : base (context) { }
	}

	public partial class PreferenceManager : Java.Lang.Object
	{
		public PreferenceScreen CreatePreferenceScreen (Context context) { return new PreferenceScreen (context); }
	}

	public partial class PreferenceActivity : Activity
	{
		PreferenceManager preferenceManager;
		public PreferenceManager PreferenceManager { get { return preferenceManager ?? (preferenceManager = new PreferenceManager ()); } }
		public PreferenceScreen PreferenceScreen { get; set; }
		protected override void OnCreate (Bundle savedInstanceState) { base.OnCreate (savedInstanceState); }
	}

	/// <summary>The device's side of a preference screen: print it, tap or set a preference.</summary>
	public static partial class PreferenceDevice
	{
		static IEnumerable<Preference> Items (Activity activity)
		{
			var pa = activity as PreferenceActivity;
			return pa == null || pa.PreferenceScreen == null ? Enumerable.Empty<Preference> () : pa.PreferenceScreen.All ();
		}

		/// <summary>Finds a preference by key, else by title, else by its number in the dump; taps it (value null) or sets the value.</summary>
		public static string Set (Activity activity, string key, string value)
		{
			var items = Items (activity).ToList ();
			if (!(activity is PreferenceActivity)) return "error: no preference screen";
			int n;
			var p = items.FirstOrDefault (x => x.Key == key)
				?? items.FirstOrDefault (x => string.Equals (x.Title, key, StringComparison.OrdinalIgnoreCase))
				?? (int.TryParse (key, out n) && n >= 0 && n < items.Count ? items [n] : null);
			if (p == null) return "error: no preference " + key;
			if (value == null) { p.PerformClick (); return null; }
			return p.DeviceSet (value);
		}

		/// <summary>One line per preference: number, key (or -), type, title, state, summary; categories without number.</summary>
		public static void Dump (Activity activity, TextWriter w)
		{
			int i = 0;
			var pa = activity as PreferenceActivity;
			if (pa == null || pa.PreferenceScreen == null) return;
			Dump (pa.PreferenceScreen, w, "  ", ref i);
		}

		static void Dump (PreferenceGroup group, TextWriter w, string indent, ref int i)
		{
			for (int k = 0; k < group.Count; k++) {
				var p = group.GetPreference (k);
				var line = indent + i++ + ": " + (p.Key ?? "-") + " " + p.GetType ().Name + " " + Android.Views.View.Quote (p.Title);
				var state = p.DeviceState ();
				if (state != null) line += " " + state;
				if (!string.IsNullOrEmpty (p.Summary)) line += " summary " + Android.Views.View.Quote (p.Summary);
				if (!p.Enabled) line += " [disabled]";
				w.WriteLine (line);
				var g = p as PreferenceGroup;
				if (g != null) Dump (g, w, indent + "  ", ref i);
			}
		}
	}
}
