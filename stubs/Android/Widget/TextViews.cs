// Stands in for the text and button widgets of Android.Widget (Mono.Android): TextView, EditText, Button,
// CompoundButton, CheckBox, ImageView, SearchView.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	public partial class TextView : View
	{
		string text = "";
		float textSize; // in pixels, as Android keeps it; 0 until the app sets one
		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		internal override void ApplyXml (Func<string, string> attr)
		{
			var t = attr ("text");
			if (t != null) text = LayoutInflater.Text (t) ?? "";
			Hint = LayoutInflater.Text (attr ("hint"));
			// Only textPassword is understood here; Android maps every inputType flag name, and
			// any other value leaves InputType at none in this stub.
			if (attr ("inputType") == "textPassword") InputType = InputTypes.ClassText | InputTypes.TextVariationPassword;
		}

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public virtual string Text {
			get { return text; }
			set {
				text = value ?? "";
				var handler = TextChanged;
				if (handler != null) handler (this, new TextChangedEventArgs ());
			}
		}
		public virtual string Hint { get; set; }
		public virtual InputTypes InputType { get; set; }
		public virtual ImeAction ImeOptions { get; set; }
		public virtual void SetTextSize (ComplexUnitType unit, float size) { textSize = TypedValue.ApplyDimension (unit, size, Resources.DisplayMetrics); }
		/// <summary>
		/// Colour and text appearance are ignored in this stub, whereas Android applies them to the
		/// drawn text.
		/// </summary>
		public virtual void SetTextColor (Color color) { }
		public virtual void SetTextAppearance (Context context, int resId) { }
		public virtual void SetWidth (int pixels) { SetExplicitWidth (pixels); }

		// The text (or hint), then the text size where one is set.
		protected internal override string DeviceDescription ()
		{
			var size = textSize > 0 ? " text size " + textSize.ToString (System.Globalization.CultureInfo.InvariantCulture) : "";
			if (!string.IsNullOrEmpty (Text)) return Quote ((InputType & InputTypes.TextVariationPassword) == InputTypes.TextVariationPassword && (InputType & InputTypes.ClassText) != 0 ? new string ('*', Text.Length) : Text) + size;
			return ((string.IsNullOrEmpty (Hint) ? "" : "hint " + Quote (Hint)) + size).Trim ();
		}

	}

	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context) { Focusable = true; }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { Focusable = true; }
		/// <summary>
		/// Both do nothing here, whereas Android moves or widens the cursor selection.
		/// </summary>
		public void SetSelection (int index) { }
		public void SelectAll () { }

		/// <summary>Typing replaces the text.</summary>
		public override bool DeviceType (string text)
		{
			if (!Enabled) return false;
			RequestFocus ();
			Text = text;
			return true;
		}
	}

	public partial class Button : TextView
	{
		public Button (Context context) : base (context) { Clickable = true; }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { Clickable = true; }
	}

	public partial class CompoundButton : Button
	{
		bool isChecked;
		public CompoundButton (Context context) : base (context) { }
		public CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal override void ApplyXml (Func<string, string> attr) { base.ApplyXml (attr); isChecked = attr ("checked") == "true"; }

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs () { }
		}
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual bool Checked {
			get { return isChecked; }
			set {
				if (value == isChecked) return;
				isChecked = value;
				var h = CheckedChange;
				if (h != null) h (this, new CheckedChangeEventArgs ());
			}
		}
		public virtual void Toggle () { Checked = !Checked; }
		/// <summary>
		/// This returns true whether or not a click listener ran, whereas Android returns whether
		/// one was called.
		/// </summary>
		public override bool PerformClick () { Toggle (); base.PerformClick (); return true; }
		protected internal override string DeviceDescription () { return (Checked ? "[x]" : "[ ]") + (string.IsNullOrEmpty (Text) ? "" : " " + Quote (Text)); }
	}

	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public partial class ImageView : View
	{
		Drawable drawable;
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal override void ApplyXml (Func<string, string> attr)
		{
			var src = attr ("src");
			// Only @drawable/ sources are read here; Android also loads @mipmap/ and colour
			// references given as src.
			if (src != null && src.StartsWith ("@drawable/", StringComparison.Ordinal)) SetImageResource (ResourceLookup.Reference (src));
		}

		public virtual Drawable Drawable { get { return drawable; } }
		public virtual void SetImageDrawable (Drawable drawable) { this.drawable = drawable; deviceResId = 0; }
		public virtual void SetImageResource (int resId) { SetImageDrawable (resId == 0 ? null : Resources.GetDrawable (resId)); deviceResId = resId; }
		// the drawable resource shown, so that the device can name it (status icons differ only by it)
		int deviceResId;

		// The picture, then a background colour where one is set (tiles and sentence-bar items carry their colour there).
		protected internal override string DeviceDescription ()
		{
			var background = Background as ColorDrawable;
			var size = LayoutParameters != null && LayoutParameters.Width > 0 && LayoutParameters.Height > 0 ? " size " + Width + "x" + Height : "";
			return DevicePicture () + (background == null ? "" : " background " + background.Color.DeviceName) + size;
		}

		string DevicePicture ()
		{
			var bd = drawable as BitmapDrawable;
			if (bd != null && bd.Bitmap != null && !bd.Bitmap.IsRecycled) return "image " + bd.Bitmap.Width + "x" + bd.Bitmap.Height + (deviceResId == 0 ? "" : " " + ResourceLookup.Name ("Drawable", deviceResId));
			if (bd != null) return "no image";
			var cd = drawable as ColorDrawable;
			if (cd != null) return "colour " + cd.Color.DeviceName;
			return drawable == null ? "no image" : "image";
		}
	}

	public partial class SearchView : LinearLayout
	{
		readonly EditText query;
		Android.App.SearchableInfo searchable;

		public SearchView (Context context) : this (context, null) { }
		public SearchView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			query = new EditText (context) { Id = Android.Resource.Id.SearchSrcText };
			query.TextChanged += (s, e) => {
				var h = QueryTextChange;
				if (h != null) { var args = new QueryTextChangeEventArgs (true); h (this, args); if (args.Handled) return; }
				QuerySuggestions (query.Text);
			};
			AddView (query);
		}

		public partial class QueryTextChangeEventArgs : EventArgs
		{
			public QueryTextChangeEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}
		public partial class QueryTextSubmitEventArgs : EventArgs
		{
			public QueryTextSubmitEventArgs (bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}
		public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
		public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

		public string Query { get { return query.Text; } }
		/// <summary>
		/// This is only stored; unlike Android, no submit button is shown.
		/// </summary>
		public bool SubmitButtonEnabled { get; set; }
		/// <summary>
		/// Ignored in this stub, which has no collapsed icon state, whereas Android starts
		/// iconified by default.
		/// </summary>
		public void SetIconifiedByDefault (bool iconified) { }
		public void SetSearchableInfo (Android.App.SearchableInfo searchable) { this.searchable = searchable; }
		public void SetQuery (string query, bool submit)
		{
			this.query.Text = query;
			if (submit) Submit ();
		}

		// As Android: an empty query is not submitted; the listener may take it; else the searchable activity gets ACTION_SEARCH.
		void Submit ()
		{
			var q = query.Text;
			if (string.IsNullOrWhiteSpace (q)) return;
			var h = QueryTextSubmit;
			if (h != null) { var args = new QueryTextSubmitEventArgs (true); h (this, args); if (args.Handled) return; }
			if (searchable == null) return;
			var intent = new Intent (Intent.ActionSearch);
			intent.SetComponent (searchable.SearchActivity);
			intent.PutExtra (Android.App.SearchManager.Query, q);
			Context.StartActivity (intent);
		}

		// As Android's suggestions adapter: from the threshold on, each text asks the searchable's suggestion
		// provider (content://<authority>/search_suggest_query/<text>?limit=50) off the UI thread.
		void QuerySuggestions (string text)
		{
			var authority = Searchable ("searchSuggestAuthority");
			int threshold;
			if (!int.TryParse (Searchable ("searchSuggestThreshold"), out threshold)) threshold = 0;
			if (authority == null || text.Length == 0 || text.Length < threshold) return;
			var uri = Android.Net.Uri.Parse ("content://" + authority + "/search_suggest_query/" + Uri.EscapeDataString (text) + "?limit=50");
			var resolver = Context.ContentResolver;
			// The returned cursor is dropped, never shown or closed, whereas Android's suggestions
			// adapter lists its rows under the field.
			System.Threading.ThreadPool.QueueUserWorkItem (_ => resolver.Query (uri, null, null, null, null));
		}

		// An attribute of the searchable XML named by the search activity's [MetaData("android.app.searchable")].
		string Searchable (string attribute)
		{
			if (searchable == null) return null;
			var type = Device.Activities.FindType (searchable.SearchActivity.ClassName);
			if (type == null) return null;
			foreach (Android.App.MetaDataAttribute m in type.GetCustomAttributes (typeof (Android.App.MetaDataAttribute), false)) {
				if (m.Name != "android.app.searchable") continue;
				var id = ResourceLookup.Reference (m.Resource);
				var path = id == 0 ? null : ResourceLookup.XmlPath (id);
				var a = path == null ? null : System.Xml.Linq.XDocument.Load (path).Root.Attribute (System.Xml.Linq.XName.Get (attribute, "http://schemas.android.com/apk/res/android"));
				return a == null ? null : a.Value;
			}
			return null;
		}

		/// <summary>Typing into the search field (its suggestions follow); the device does not press the search key.</summary>
		public override bool DeviceType (string text)
		{
			RequestFocus ();
			SetQuery (text, false);
			return true;
		}
		protected internal override string DeviceDescription () { return string.IsNullOrEmpty (Query) ? null : Quote (Query); }
		public override void DeviceDump (System.IO.TextWriter w, string indent) { w.WriteLine (indent + DeviceLine ()); }
	}
}
