// Stands in for Android.Views.LayoutInflater (Mono.Android): reads Resources/layout/<name>.xml and builds the
// view tree, by Android widget short name or, for the app's own views, by full .NET class name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Util;

namespace Android.Views
{
	public partial class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		static readonly string[] WidgetNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };
		readonly Context context;

		public LayoutInflater (Context context) { this.context = context; }

		public View Inflate (int resource, ViewGroup root) { return Inflate (resource, root, root != null); }

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var path = ResourceLookup.LayoutPath (resource);
			if (path == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Resource ID #0x" + resource.ToString ("x") + " (layout " + (ResourceLookup.Name ("Layout", resource) ?? "?") + ")");
			var element = XDocument.Load (path).Root;
			var view = Create (element);
			if (root != null) {
				var lp = ReadLayoutParams (element, root);
				if (attachToRoot) { root.AddView (view, lp); return root; }
				view.LayoutParameters = lp;
			}
			return view;
		}

		View Create (XElement element)
		{
			// Tags such as merge, include and fragment have no type here and throw
			// InflateException, unlike Android, whose inflater handles them itself.
			var type = FindType (element.Name.LocalName);
			var attrs = new XmlAttributeSet (element);
			View view;
			// A view with no (Context, IAttributeSet) constructor is still built with (Context)
			// alone, and a constructor's exception is rethrown as is, unlike Android, which
			// requires the two-argument constructor and wraps failures in InflateException.
			var withAttrs = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof (Context), typeof (IAttributeSet) }, null);
			try {
				if (withAttrs != null)
					view = (View) withAttrs.Invoke (new object[] { context, attrs });
				else
					view = (View) Activator.CreateInstance (type, context);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			if (view.xmlAttributes == null) view.xmlAttributes = attrs.Map;
			Apply (view, element);
			var group = view as ViewGroup;
			if (group != null)
				foreach (var child in element.Elements ()) group.AddView (Create (child), ReadLayoutParams (child, group));
			return view;
		}

		static Type FindType (string name)
		{
			Type type = null;
			if (name.IndexOf ('.') < 0) {
				foreach (var ns in WidgetNamespaces)
					if ((type = typeof (View).Assembly.GetType (ns + name)) != null) break;
			} else {
				var app = ResourceLookup.App;
				type = app != null ? app.GetType (name) : null;
			}
			if (type == null || !typeof (View).IsAssignableFrom (type))
				throw new Android.Views.InflateException ("Binary XML file: Error inflating class " + name);
			return type;
		}

		static string Attr (XElement e, string name)
		{
			var a = e.Attribute (AndroidNs + name) ?? e.Attributes ().FirstOrDefault (x => x.Name.LocalName == name);
			return a == null ? null : a.Value;
		}

		internal static int Dimension (string value, int otherwise)
		{
			if (string.IsNullOrEmpty (value)) return otherwise;
			switch (value) {
			case "match_parent": case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
			case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
			}
			var metrics = Android.App.Application.Context.Resources.DisplayMetrics;
			foreach (var unit in new[] { "dip", "dp", "sp", "px", "pt", "in", "mm" })
				if (value.EndsWith (unit, StringComparison.Ordinal)) {
					float n;
					if (!float.TryParse (value.Substring (0, value.Length - unit.Length), NumberStyles.Float, CultureInfo.InvariantCulture, out n)) return otherwise;
					var u = unit == "dp" || unit == "dip" ? ComplexUnitType.Dip : unit == "sp" ? ComplexUnitType.Sp : unit == "pt" ? ComplexUnitType.Pt : unit == "in" ? ComplexUnitType.In : unit == "mm" ? ComplexUnitType.Mm : ComplexUnitType.Px;
					return (int) (TypedValue.ApplyDimension (u, n, metrics) + 0.5f);
				}
			int i;
			return int.TryParse (value, out i) ? i : otherwise;
		}

		static ViewGroup.LayoutParams ReadLayoutParams (XElement e, ViewGroup parent)
		{
			// A missing layout_width or layout_height becomes wrap_content here, unlike Android,
			// which throws because both attributes must be supplied.
			int w = Dimension (Attr (e, "layout_width"), ViewGroup.LayoutParams.WrapContent);
			int h = Dimension (Attr (e, "layout_height"), ViewGroup.LayoutParams.WrapContent);
			return parent.CreateLayoutParams (w, h);
		}

		void Apply (View view, XElement e)
		{
			var id = ResourceLookup.Reference (Attr (e, "id"));
			if (id != 0) view.Id = id;
			switch (Attr (e, "visibility")) {
			case "invisible": view.Visibility = ViewStates.Invisible; break;
			case "gone": view.Visibility = ViewStates.Gone; break;
			}
			var background = Attr (e, "background");
			if (background != null) {
				// Only # colors and @drawable/ references set a background; others such as @color/
				// are ignored, unlike Android, which accepts them.
				if (background.StartsWith ("#", StringComparison.Ordinal)) view.SetBackgroundColor (Android.Graphics.Color.ParseColor (background));
				else if (background.StartsWith ("@drawable/", StringComparison.Ordinal)) view.SetBackgroundResource (ResourceLookup.Reference (background));
			}
			if (Attr (e, "enabled") == "false") view.Enabled = false;
			view.ApplyXml (name => Attr (e, name));
		}

		internal static string Text (string value)
		{
			if (value == null || !value.StartsWith ("@string/", StringComparison.Ordinal)) return value;
			return Android.App.Application.Context.Resources.GetString (ResourceLookup.Reference (value));
		}
	}

	public partial class InflateException : Java.Lang.RuntimeException
	{
		public InflateException (string message) : base (message) { }
	}

	/// <summary>The attributes of a layout element, as the views' (Context, IAttributeSet) constructors get them.</summary>
	internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
	{
		internal readonly Dictionary<string, string> Map = new Dictionary<string, string> ();
		readonly List<XAttribute> all;
		internal XmlAttributeSet (XElement e)
		{
			all = e.Attributes ().Where (a => !a.IsNamespaceDeclaration).ToList ();
			foreach (var a in all) Map [a.Name.LocalName] = a.Value;
		}
		internal static Dictionary<string, string> Values (IAttributeSet attrs)
		{
			var set = attrs as XmlAttributeSet;
			return set == null ? null : set.Map;
		}
	}

	public partial class View
	{
		/// <summary>Reads the widget's own layout attributes (text, hint, src, orientation, ...).</summary>
		internal virtual void ApplyXml (Func<string, string> attr) { }
	}

	public partial class ViewGroup
	{
		/// <summary>The layout params class of this kind of group (LinearLayout.LayoutParams, ...).</summary>
		internal virtual LayoutParams CreateLayoutParams (int width, int height) { return new MarginLayoutParams (width, height); }
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		partial void CreateViewService (string name, ref object service)
		{
			switch (name) {
			case LayoutInflaterService: service = new Android.Views.LayoutInflater (this); break;
			case WindowService: service = Android.Views.DeviceWindowManager.Instance; break;
			}
		}
	}
}
