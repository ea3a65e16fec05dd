// Stands in for the aapt resource table (Android build): maps the ids of the app's generated Resource class
// (and of Android.Resource) to names and to the files under <AppContext.BaseDirectory>/Resources/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Views
{
	public static partial class ResourceLookup
	{
		static Assembly app;
		static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>> ();
		static readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>> ();
		static Dictionary<string, string> strings;

		public static void SetApp (Assembly assembly)
		{
			lock (names) { app = assembly; names.Clear (); ids.Clear (); strings = null; }
		}

		public static Assembly App {
			get {
				if (app == null)
					app = AppDomain.CurrentDomain.GetAssemblies ().FirstOrDefault (a => ResourceType (a) != null);
				return app;
			}
		}

		static Type ResourceType (Assembly a)
		{
			if (a == null || a.IsDynamic || a == typeof (ResourceLookup).Assembly)
				return null;
			try {
				var root = a.GetName ().Name + ".Resource";
				return a.GetType (root) ?? a.GetTypes ().FirstOrDefault (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null && t.GetNestedType ("Id") != null);
			} catch (ReflectionTypeLoadException) {
				return null;
			}
		}

		static void Load (string kind)
		{
			if (names.ContainsKey (kind))
				return;
			var n = new Dictionary<int, string> ();
			var i = new Dictionary<string, int> ();
			// The app's ids first; Android.Resource ids are named "android:<name>".
			foreach (var (type, prefix) in new[] { (ResourceType (App), ""), (typeof (ResourceLookup).Assembly.GetType ("Android.Resource"), "android:") }) {
				var nested = type == null ? null : type.GetNestedType (kind);
				if (nested == null)
					continue;
				foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int))) {
					var value = (int) f.GetValue (null);
					var name = prefix + (prefix.Length > 0 ? f.Name.Substring (0, 1).ToLowerInvariant () + f.Name.Substring (1) : f.Name);
					if (!n.ContainsKey (value))
						n [value] = name;
					i [name] = value;
				}
			}
			names [kind] = n;
			ids [kind] = i;
		}

		/// <summary>Name of a resource id of a kind ("Layout", "Id", "Drawable", "String", "Menu", ...), or null.</summary>
		public static string Name (string kind, int id)
		{
			lock (names) {
				Load (kind);
				string name;
				return names [kind].TryGetValue (id, out name) ? name : null;
			}
		}

		/// <summary>Id of a resource name of a kind, 0 if there is none.</summary>
		public static int Id (string kind, string name)
		{
			lock (names) {
				Load (kind);
				int id;
				if (ids [kind].TryGetValue (name, out id))
					return id;
				// A name that differs only in case still resolves here, unlike Android, whose
				// resource names are case-sensitive.
				var match = ids [kind].FirstOrDefault (p => string.Equals (p.Key, name, StringComparison.OrdinalIgnoreCase));
				return match.Key == null ? 0 : match.Value;
			}
		}

		/// <summary>Resolves "@+id/x", "@id/x", "@android:id/x", "@drawable/x", ... to an id.</summary>
		public static int Reference (string value)
		{
			if (string.IsNullOrEmpty (value) || value [0] != '@')
				return 0;
			var s = value.Substring (1).TrimStart ('+');
			var android = s.StartsWith ("android:", StringComparison.Ordinal);
			if (android)
				s = s.Substring ("android:".Length);
			var slash = s.IndexOf ('/');
			if (slash < 0)
				return 0;
			var kind = KindOf (s.Substring (0, slash));
			var name = s.Substring (slash + 1);
			return Id (kind, android ? "android:" + name.Replace ("_", "") : name.Replace ('.', '_'));
		}

		static string KindOf (string folder)
		{
			switch (folder) {
			case "anim": return "Animation";
			case "dimen": return "Dimension";
			case "attr": return "Attribute";
			default: return char.ToUpperInvariant (folder [0]) + folder.Substring (1);
			}
		}

		public static string ResourcesFolder { get { return Path.Combine (AppContext.BaseDirectory, "Resources"); } }

		static string FileOf (string folder, string kind, int id, params string[] extensions)
		{
			var name = Name (kind, id);
			if (name == null)
				return null;
			// Folders are not chosen by configuration: every folder whose name starts with the
			// kind's folder is searched, shortest name first, so layout wins over layout-land,
			// unlike Android, which picks by the device's configuration; a file name also matches
			// regardless of case.
			var dirs = Directory.Exists (ResourcesFolder) ? Directory.GetDirectories (ResourcesFolder, folder + "*").OrderBy (d => d.Length).ToArray () : new string[0];
			foreach (var dir in dirs)
				foreach (var ext in extensions) {
					var path = Path.Combine (dir, name + ext);
					if (File.Exists (path))
						return path;
					var other = Directory.GetFiles (dir, "*" + ext).FirstOrDefault (f => string.Equals (Path.GetFileNameWithoutExtension (f), name, StringComparison.OrdinalIgnoreCase));
					if (other != null)
						return other;
				}
			return null;
		}

		public static string LayoutPath (int id) { return FileOf ("layout", "Layout", id, ".xml"); }
		public static string MenuPath (int id) { return FileOf ("menu", "Menu", id, ".xml"); }
		public static string XmlPath (int id) { return FileOf ("xml", "Xml", id, ".xml"); }
		public static string DrawablePath (int id) { return FileOf ("drawable", "Drawable", id, ".png", ".jpg", ".jpeg", ".gif", ".xml"); }

		/// <summary>Text of a string resource (Resources/values/*.xml), or null.</summary>
		public static string String (int id)
		{
			var name = Name ("String", id);
			if (name == null)
				return null;
			lock (names) {
				if (strings == null) {
					strings = new Dictionary<string, string> ();
					// Only Resources/values is read, with no locale folders, and each text is
					// taken raw, without the escape and quote handling that aapt applies to
					// Android string resources.
					var dir = Path.Combine (ResourcesFolder, "values");
					if (Directory.Exists (dir))
						foreach (var file in Directory.GetFiles (dir, "*.xml"))
							foreach (var e in XDocument.Load (file).Root.Elements ("string"))
								strings [(string) e.Attribute ("name")] = e.Value;
				}
				string text;
				return strings.TryGetValue (name, out text) ? text : null;
			}
		}
	}
}
