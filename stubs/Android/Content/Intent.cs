// Stands in for Android.Content.Intent, ComponentName and ActivityFlags (Mono.Android).
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 0x1, NoHistory = 0x40000000, SingleTop = 0x20000000,
		NewTask = 0x10000000, ClearTop = 0x04000000, ClearTask = 0x00008000,
	}

	public partial class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls) { PackageName = pkg; ClassName = cls; }
		/// <summary>
		/// ClassName is the .NET full type name here, whereas Mono.Android uses the type's Java
		/// class name; a null context gives a null package instead of throwing.
		/// </summary>
		public ComponentName (Context pkg, Type cls) { PackageName = pkg == null ? null : pkg.PackageName; ClassName = cls.FullName; }
		public string PackageName { get; private set; }
		public string ClassName { get; private set; }
		public string FlattenToString () { return PackageName + "/" + ClassName; }
		/// <summary>
		/// Android's ComponentName.toString wraps this in ComponentInfo{...}, but here it is the
		/// bare flattened form.
		/// </summary>
		public override string ToString () { return FlattenToString (); }
	}

	public partial class Intent : Java.Lang.Object, IParcelable
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
		public const string ActionSearch = "android.intent.action.SEARCH";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraTitle = "android.intent.extra.TITLE";
		public const string ExtraIntent = "android.intent.extra.INTENT";

		Bundle extras;
		readonly List<string> categories = new List<string> ();

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { Component = new ComponentName (packageContext, type); }
		public Intent (Intent o)
		{
			Action = o.Action; Data = o.Data; Type = o.Type; Package = o.Package; Component = o.Component; Flags = o.Flags;
			categories.AddRange (o.categories); if (o.extras != null) extras = new Bundle (o.extras);
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public string Package { get; set; }
		public ComponentName Component { get; set; }
		public ActivityFlags Flags { get; set; }
		public ICollection<string> Categories { get { return categories.Count == 0 ? null : categories; } }
		public Bundle Extras { get { return extras == null ? null : new Bundle (extras); } }
		Bundle E { get { return extras ?? (extras = new Bundle ()); } }

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; Type = null; return this; }
		public Intent SetType (string type) { Type = type; Data = null; return this; }
		public Intent SetPackage (string packageName) { Package = packageName; return this; }
		public Intent SetComponent (ComponentName component) { Component = component; return this; }
		public Intent SetClassName (string packageName, string className) { Component = new ComponentName (packageName, className); return this; }
		/// <summary>
		/// Duplicates are kept because this stub uses a list, while Android holds categories in a
		/// set.
		/// </summary>
		public Intent AddCategory (string category) { categories.Add (category); return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }

		public Intent PutExtra (string name, string value) { E.PutString (name, value); return this; }
		public Intent PutExtra (string name, int value) { E.PutInt (name, value); return this; }
		public Intent PutExtra (string name, IParcelable value) { E.PutParcelable (name, value); return this; }
		public Intent PutStringArrayListExtra (string name, IList<string> value) { E.PutStringArrayList (name, value); return this; }
		public Intent PutParcelableArrayListExtra (string name, IList<IParcelable> value) { E.PutParcelableArrayList (name, value); return this; }

		public bool HasExtra (string name) { return extras != null && extras.ContainsKey (name); }
		public string GetStringExtra (string name) { return extras == null ? null : extras.GetString (name); }
		public int GetIntExtra (string name, int defaultValue) { return extras == null ? defaultValue : extras.GetInt (name, defaultValue); }

		public static Intent CreateChooser (Intent target, string title)
		{
			var i = new Intent (ActionChooser);
			i.PutExtra (ExtraIntent, target);
			if (title != null) i.PutExtra (ExtraTitle, title);
			return i;
		}

		/// <summary>
		/// The text format differs from Android's Intent.toString: fields use full words, and extra
		/// values are listed in full, with nested intents in braces.
		/// </summary>
		public override string ToString ()
		{
			var parts = new List<string> ();
			if (Action != null) parts.Add ("action=" + Action);
			if (Data != null) parts.Add ("data=" + Data);
			if (Type != null) parts.Add ("type=" + Type);
			if (categories.Count > 0) parts.Add ("categories=" + string.Join ("|", categories));
			if (Package != null) parts.Add ("package=" + Package);
			if (Component != null) parts.Add ("class=" + Component.ClassName);
			if (extras != null)
				foreach (var key in extras.Map.Keys) {
					object v = extras.Map[key];
					string s = v is System.Collections.IEnumerable seq && !(v is string) ? "[" + string.Join (", ", System.Linq.Enumerable.Cast<object> (seq)) + "]" : Convert.ToString (v, System.Globalization.CultureInfo.InvariantCulture);
					parts.Add (key + "=" + (v is Intent ? "{" + s + "}" : s));
				}
			return string.Join (" ", parts);
		}
	}
}
