// Stands in for Android.Views.View (Mono.Android): a real view object with id, tags, visibility, background,
// layout params, position, click/long-click/touch/drag listeners, Animate, and the device's
// dump/tap/hold/type/drag entry points. Sizes are not laid out: Width/Height come from the layout params.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public enum MeasureSpecMode { Exactly = 1073741824, AtMost = -2147483648 }

	public enum OverScrollMode { Always = 0 }

	[Flags]
	public enum SystemUiFlags { Fullscreen = 4 }

	[Flags]
	public enum StatusBarVisibility { }

	[Flags]
	public enum GravityFlags { Left = 3 }

	public partial interface IViewParent : Android.Runtime.IJavaObject
	{
		IViewParent Parent { get; }
		void RequestLayout ();
	}

	public partial class View : Java.Lang.Object
	{
		public const int MeasuredSizeMask = 16777215;

		readonly Context context;
		Dictionary<int, Java.Lang.Object> keyedTags;
		IOnTouchListener touchListener;
		IOnDragListener dragListener;
		ViewPropertyAnimator animator;
		int measuredHeight;
		internal ViewGroup parent;
		internal Dictionary<string, string> xmlAttributes;

		public View (Context context) { this.context = context; Enabled = true; Alpha = 1f; ScaleX = 1f; ScaleY = 1f; }
		public View (Context context, IAttributeSet attrs) : this (context) { xmlAttributes = Android.Views.XmlAttributeSet.Values (attrs); }

		public Context Context { get { return context; } }
		public virtual int Id { get; set; } = -1;
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual Java.Lang.Object GetTag (int key)
		{
			Java.Lang.Object value = null;
			if (keyedTags != null) keyedTags.TryGetValue (key, out value);
			return value;
		}
		public virtual void SetTag (int key, Java.Lang.Object tag)
		{
			if ((key >> 24) < 2) throw new Java.Lang.IllegalArgumentException ("The key must be an application-specific resource id.");
			if (keyedTags == null) keyedTags = new Dictionary<int, Java.Lang.Object> ();
			keyedTags [key] = tag;
		}

		public virtual ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; }
		public virtual bool Focusable { get; set; }
		public virtual bool Clickable { get; set; }
		public virtual bool LongClickable { get; set; }
		public virtual bool IsFocused { get; private set; }
		public virtual bool RequestFocus () { if (Visibility != ViewStates.Visible) return false; IsFocused = true; return true; }
		public virtual void ClearFocus () { IsFocused = false; }
		public virtual View FindFocus () { return IsFocused ? this : null; }
		public virtual void RequestLayout () { }
		public virtual StatusBarVisibility SystemUiVisibility { get; set; }
		public virtual OverScrollMode OverScrollMode { get; set; }

		public virtual IViewParent Parent { get { return parent; } }
		public virtual View RootView { get { View v = this; while (v.parent != null) v = v.parent; return v; } }
		public virtual Android.Content.Res.Resources Resources { get { return context != null ? context.Resources : Android.App.Application.Context.Resources; } }

		// Background
		Drawable background;
		public virtual Drawable Background { get { return background; } set { background = value; } }
		public virtual void SetBackgroundColor (Color color) { Background = new ColorDrawable (color); }
		public virtual void SetBackgroundResource (int resid) { Background = resid == 0 ? null : Resources.GetDrawable (resid); }

		// Layout params and sizes (not laid out: the layout params' pixel values, a matching parent's size, or 0)
		ViewGroup.LayoutParams layoutParameters;
		public virtual ViewGroup.LayoutParams LayoutParameters { get { return layoutParameters; } set { layoutParameters = value; RequestLayout (); } }
		internal bool IsContentRoot;
		public static int DeviceScreenWidth { get { return Metrics.WidthPixels; } }
		public static int DeviceScreenHeight { get { return Metrics.HeightPixels; } }
		static DisplayMetrics Metrics { get { return Android.App.Application.Context.Resources.DisplayMetrics; } }
		int Size (bool width)
		{
			var explicitSize = width ? explicitWidth : 0;
			if (explicitSize > 0) return explicitSize;
			int value = layoutParameters == null ? (IsContentRoot ? ViewGroup.LayoutParams.MatchParent : 0) : (width ? layoutParameters.Width : layoutParameters.Height);
			if (value >= 0) return value;
			if (value == ViewGroup.LayoutParams.MatchParent) {
				if (parent != null) return width ? parent.Width : parent.Height;
				if (IsContentRoot) return width ? DeviceScreenWidth : DeviceScreenHeight;
			}
			return 0;
		}
		int explicitWidth;
		internal void SetExplicitWidth (int w) { explicitWidth = w; }
		public int Width { get { return Size (true); } }
		public int Height { get { return Size (false); } }
		public int MeasuredHeight { get { return measuredHeight & MeasuredSizeMask; } }
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (GetDefaultSize (Width, widthMeasureSpec), GetDefaultSize (Height, heightMeasureSpec));
		}
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { this.measuredHeight = measuredHeight; }
		public static int GetDefaultSize (int size, int measureSpec)
		{
			return MeasureSpec.GetMode (measureSpec) == MeasureSpecMode.Exactly ? MeasureSpec.GetSize (measureSpec) : size;
		}

		public static partial class MeasureSpec
		{
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) { return (size & MeasuredSizeMask) | (int) mode; }
			public static MeasureSpecMode GetMode (int measureSpec) { return (MeasureSpecMode) (measureSpec & unchecked ((int) 0xC0000000)); }
			public static int GetSize (int measureSpec) { return measureSpec & 0x3FFFFFFF; }
		}

		// Position and transformations (set at once; nothing is drawn)
		internal float left, top;
		public virtual float TranslationX { get; set; }
		public virtual float TranslationY { get; set; }
		public virtual float GetX () { return left + TranslationX; }
		public virtual float GetY () { return top + TranslationY; }
		public virtual void SetX (float x) { TranslationX = x - left; }
		public virtual void SetY (float y) { TranslationY = y - top; }
		public virtual float Alpha { get; set; }
		public virtual float Rotation { get; set; }
		public virtual float ScaleX { get; set; }
		public virtual float ScaleY { get; set; }
		public virtual void ScrollTo (int x, int y) { }
		internal void Place (float x, float y) { left = x; top = y; }

		// Animations end at once
		public virtual ViewPropertyAnimator Animate () { return animator ?? (animator = new ViewPropertyAnimator (this)); }
		public virtual void ClearAnimation () { }

		// Window attachment
		public bool IsAttachedToWindow { get; private set; }
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }
		internal virtual void DispatchAttached (bool attached)
		{
			if (attached == IsAttachedToWindow) return;
			IsAttachedToWindow = attached;
			if (attached) OnAttachedToWindow (); else OnDetachedFromWindow ();
		}

		public bool Post (Java.Lang.IRunnable action) { UiThread.Post (action.Run); return true; }

		// Lookup
		public View FindViewById (int id) { return FindViewTraversal (id); }
		public T FindViewById<T> (int id) where T : View { return (T) FindViewTraversal (id); }
		internal virtual View FindViewTraversal (int id) { return id == Id ? this : null; }

		// Listeners and events
		public partial interface IOnTouchListener : Android.Runtime.IJavaObject { bool OnTouch (View v, MotionEvent e); }
		public partial interface IOnDragListener : Android.Runtime.IJavaObject { bool OnDrag (View v, DragEvent e); }
		public partial interface IOnCreateContextMenuListener : Android.Runtime.IJavaObject { void OnCreateContextMenu (IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo); }

		public partial class LongClickEventArgs : EventArgs { public LongClickEventArgs (bool handled) { Handled = handled; } public bool Handled { get; set; } }
		public partial class TouchEventArgs : EventArgs { public TouchEventArgs (bool handled) { Handled = handled; } public bool Handled { get; set; } }
		public partial class DragEventArgs : EventArgs { public DragEventArgs (bool handled) { Handled = handled; } public bool Handled { get; set; } }

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<DragEventArgs> Drag;

		public virtual void SetOnTouchListener (IOnTouchListener l) { touchListener = l; }
		public virtual void SetOnDragListener (IOnDragListener l) { dragListener = l; }
		public virtual void SetOnCreateContextMenuListener (IOnCreateContextMenuListener l) { if (l != null) LongClickable = true; }

		internal bool HasClickHandler { get { return Click != null; } }
		internal bool HasLongClickHandler { get { return LongClick != null; } }
		internal bool HasDragHandler { get { return Drag != null || dragListener != null; } }
		internal bool HasTouchHandler { get { return Touch != null || touchListener != null; } }

		public virtual bool PerformClick ()
		{
			var h = Click;
			if (h != null) h (this, EventArgs.Empty);
			return h != null;
		}

		public virtual bool PerformLongClick ()
		{
			var h = LongClick;
			if (h == null) return false;
			var args = new LongClickEventArgs (true);
			h (this, args);
			return args.Handled;
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (touchListener != null && Enabled && touchListener.OnTouch (this, e)) return true;
			var h = Touch;
			if (h != null) { var args = new TouchEventArgs (true); h (this, args); if (args.Handled) return true; }
			return OnTouchEvent (e);
		}
		public virtual bool OnTouchEvent (MotionEvent e) { return false; }

		public virtual bool DispatchDragEvent (DragEvent e)
		{
			if (dragListener != null && Enabled && dragListener.OnDrag (this, e)) return true;
			var h = Drag;
			if (h != null) { var args = new DragEventArgs (true); h (this, args); if (args.Handled) return true; }
			return OnDragEvent (e);
		}
		public virtual bool OnDragEvent (DragEvent e) { return false; }

		public virtual bool DispatchKeyEvent (KeyEvent e) { return false; }

		// Drag and drop: StartDrag keeps the drag; the device's DeviceDrag delivers its events.
		internal static DragEvent CurrentDrag;
		public partial class DragShadowBuilder : Java.Lang.Object
		{
			public DragShadowBuilder (View view) { }
		}
		public bool StartDrag (ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags)
		{
			CurrentDrag = new DragEvent (DragAction.Started, 0, 0, myLocalState, data);
			return true;
		}

		// ---- the device's entry points ----

		/// <summary>Name of the view's id as in Resource.Id ("-" if it has none).</summary>
		public string DeviceIdName { get { return Id <= 0 ? "-" : (ResourceLookup.Name ("Id", Id) ?? Id.ToString ()); } }

		/// <summary>What the line of this view shows after its type (text, image, url, state); null for nothing.</summary>
		protected internal virtual string DeviceDescription () { return null; }

		public virtual void DeviceDump (TextWriter w, string indent)
		{
			w.WriteLine (indent + DeviceLine ());
		}

		internal string DeviceLine ()
		{
			var line = DeviceIdName + " " + GetType ().Name;
			var description = DeviceDescription ();
			if (!string.IsNullOrEmpty (description)) line += " " + description;
			var background = Background as ColorDrawable; // an image view shows its own, before its size
			if (background != null && !(this is Android.Widget.ImageView)) line += " background " + background.Color.DeviceName;
			if (Visibility == ViewStates.Gone) line += " [gone]";
			else if (Visibility == ViewStates.Invisible) line += " [invisible]";
			if (!Enabled) line += " [disabled]";
			return line;
		}

		internal static string Quote (string text)
		{
			return "\"" + (text ?? "").Replace ("\\", "\\\\").Replace ("\n", "\\n").Replace ("\"", "\\\"") + "\"";
		}

		/// <summary>The view that a command "ID [N]" means: the view with the id; with N given, the one in
		/// adapter item N (when the id is inside an adapter view's items), the child N of the only view group
		/// with that id, or else the Nth view with that id; N then becomes -1 (the view itself). An adapter
		/// view's own id keeps N (its item N).</summary>
		public static View DeviceFind (View root, int id, ref int position)
		{
			var view = root == null ? null : root.FindViewById (id);
			if (view == null || position < 0 || view is Android.Widget.AdapterView) return view;
			for (var p = view.parent; p != null; p = p.parent) {
				var list = p as Android.Widget.AdapterView;
				if (list == null) continue;
				var item = list.GetChildAt (position - list.FirstVisiblePosition);
				var inner = item == null ? null : item.FindViewById (id);
				if (inner != null) position = -1;
				return inner;
			}
			var all = new List<View> ();
			Collect (root, id, all);
			// the only view with this id holds views (rows the app adds in code, without ids): N is its child N
			var group = all.Count == 1 ? view as ViewGroup : null;
			if (group != null) { view = position < group.ChildCount ? group.GetChildAt (position) : null; position = -1; return view; }
			if (position >= all.Count) return null;
			view = all [position];
			position = -1;
			return view;
		}

		static void Collect (View v, int id, List<View> into)
		{
			if (v.Id == id) into.Add (v);
			var g = v as ViewGroup;
			if (g != null) foreach (var c in g.children.ToArray ()) Collect (c, id, into);
		}

		/// <summary>A tap: position -1 taps this view; N taps the adapter item N (AdapterView). As on Android,
		/// a view that takes no touch or click passes the tap to its parent (an adapter view: an item click).</summary>
		public virtual bool DeviceTap (int position)
		{
			if (position >= 0) return false;
			for (var v = this; v != null; v = v.parent) {
				if (!v.Enabled || v.Visibility != ViewStates.Visible) return false;
				if (v.HasTouchHandler) {
					bool used = v.DispatchTouchEvent (new MotionEvent (MotionEventActions.Down));
					v.DispatchTouchEvent (new MotionEvent (MotionEventActions.Up));
					if (used) return true;
				}
				if (v.HasClickHandler || v.Clickable) return v.PerformClick ();
				var list = v.parent as Android.Widget.AdapterView;
				if (list != null) return list.DeviceTap (list.IndexOfChild (v) + list.FirstVisiblePosition);
			}
			return false;
		}

		/// <summary>A long press: position -1 holds this view; N holds the adapter item N (AdapterView); passed
		/// up to the parent like a tap.</summary>
		public virtual bool DeviceHold (int position)
		{
			if (position >= 0) return false;
			for (var v = this; v != null; v = v.parent) {
				if (!v.Enabled || v.Visibility != ViewStates.Visible) return false;
				if (v.HasLongClickHandler || v.LongClickable) return v.PerformLongClick ();
				var list = v.parent as Android.Widget.AdapterView;
				if (list != null) return list.DeviceHold (list.IndexOfChild (v) + list.FirstVisiblePosition);
			}
			return false;
		}

		/// <summary>Typing into the view (EditText, SearchView); false for views that take no text.</summary>
		public virtual bool DeviceType (string text) { return false; }

		/// <summary>A drag of the child (or adapter item) at <paramref name="from"/> onto the one at <paramref name="to"/>.</summary>
		public virtual bool DeviceDrag (int from, int to) { return false; }
	}

	/// <summary>Animates a view's properties: every value is set at once and the end action runs.</summary>
	public partial class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		internal ViewPropertyAnimator (View view) { this.view = view; }
		public ViewPropertyAnimator X (float value) { view.SetX (value); return this; }
		public ViewPropertyAnimator Y (float value) { view.SetY (value); return this; }
		public ViewPropertyAnimator SetDuration (long duration) { return this; }
		public ViewPropertyAnimator SetInterpolator (Android.Animation.ITimeInterpolator interpolator) { return this; }
		public void Cancel () { }
	}
}
