// Stands in for the adapter views of Android.Widget (Mono.Android): IAdapter, BaseAdapter, AdapterView,
// AbsListView, GridView, ListView. Every item's view is asked from the adapter (GetView) whenever the adapter
// is set or reports a change; the item views are the view's children. Grid cells get positions in columns.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public partial interface IAdapter : Android.Runtime.IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		int GetItemViewType (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public partial interface IListAdapter : IAdapter
	{
		bool IsEnabled (int position);
	}

	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event Action DataSetChanged;
		public BaseAdapter () { }
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public virtual int GetItemViewType (int position) { return 0; }
		public virtual bool IsEnabled (int position) { return true; }
		/// <summary>
		/// Android notifies the registered DataSetObservers. This stub instead raises an internal
		/// event, which only an AdapterView showing this adapter handles, by populating again.
		/// </summary>
		public virtual void NotifyDataSetChanged () { var h = DataSetChanged; if (h != null) h (); }
	}

	public abstract partial class AdapterView : ViewGroup
	{
		public const int InvalidPosition = -1;
		IAdapter adapter;
		bool populating, again;
		readonly List<int> childTypes = new List<int> ();

		public AdapterView (Context context) : base (context) { }
		public AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AdapterView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }

		public partial class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (View view, int position) { View = view; Position = position; }
			public View View { get; private set; }
			public int Position { get; private set; }
		}
		public partial class ItemLongClickEventArgs : EventArgs
		{
			public ItemLongClickEventArgs (bool handled, View view, int position) { Handled = handled; View = view; Position = position; }
			public bool Handled { get; set; }
			public View View { get; private set; }
			public int Position { get; private set; }
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

		internal IAdapter RawAdapter {
			get { return adapter; }
			set {
				var old = adapter as BaseAdapter;
				if (old != null) old.DataSetChanged -= Changed;
				adapter = value;
				var now = adapter as BaseAdapter;
				if (now != null) now.DataSetChanged += Changed;
				// as Android, a new adapter clears the recycled views: every item view is asked for anew
				foreach (var c in children) c.parent = null;
				var dropped = new List<View> (children);
				children.Clear ();
				childTypes.Clear ();
				foreach (var c in dropped) c.DispatchAttached (false);
				Populate ();
			}
		}

		public virtual int Count { get { return adapter == null ? 0 : adapter.Count; } }
		/// <summary>
		/// This is always 0 in this stub, because every item has a view among the children.
		/// Android's returns the position of the first item on screen, which grows as the list
		/// scrolls.
		/// </summary>
		public virtual int FirstVisiblePosition { get { return 0; } }

		public virtual bool PerformItemClick (View view, int position, long id)
		{
			bool handled = false;
			var h = ItemClick;
			if (h != null) { h (this, new ItemClickEventArgs (view, position)); handled = true; }
			return handled;
		}

		internal bool PerformItemLongClick (View view, int position, long id)
		{
			var h = ItemLongClick;
			if (h == null) return false;
			var args = new ItemLongClickEventArgs (true, view, position);
			h (this, args);
			return args.Handled;
		}

		// The items are laid out again on the UI thread (a change reported from another thread waits for it).
		void Changed () { if (UiThread.IsCurrent) Populate (); else UiThread.Post (Populate); }

		// Asks the adapter for every item's view; a view of the same type at the same position is handed back as convertView.
		void Populate ()
		{
			if (populating) { again = true; return; }
			populating = true;
			try {
				do {
					again = false;
					var old = new List<View> (children);
					var oldTypes = new List<int> (childTypes);
					foreach (var c in old) c.parent = null;
					children.Clear ();
					childTypes.Clear ();
					int count = adapter == null ? 0 : adapter.Count;
					var keep = new HashSet<View> ();
					// Android asks the adapter only for the items that fit on screen. This stub
					// asks for every item, so GetView runs Count times on each populate.
					for (int i = 0; i < count; i++) {
						int type = adapter.GetItemViewType (i);
						// Android offers convertView from recycled views of the same type at any
						// position. Here it is only the view that held position i before, when the
						// type matches and no earlier position has already taken that view back.
						var convert = i < old.Count && oldTypes [i] == type && !keep.Contains (old [i]) ? old [i] : null;
						var v = adapter.GetView (i, convert, this);
						if (v == null) throw new Java.Lang.NullPointerException ("Adapter.GetView returned null for position " + i);
						if (v.parent != null) ((ViewGroup) v.parent).RemoveView (v);
						if (v.LayoutParameters == null) v.LayoutParameters = new AbsListView.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
						keep.Add (v);
						v.parent = this;
						children.Add (v);
						childTypes.Add (type);
					}
					foreach (var c in old) if (!keep.Contains (c)) c.DispatchAttached (false);
					if (IsAttachedToWindow) foreach (var c in children.ToArray ()) c.DispatchAttached (true);
					PlaceChildren ();
				} while (again);
			} finally {
				populating = false;
			}
		}

		internal virtual void PlaceChildren ()
		{
			// Items stack top to bottom by their Height, with no padding or scrolling. Android's
			// ListView also adds the height of the divider it draws by default between items; this
			// stub adds none.
			float y = 0;
			foreach (var c in children) { c.Place (0, y); y += c.Height; }
		}

		internal override void DispatchAttached (bool attached)
		{
			base.DispatchAttached (attached);
			if (attached) PlaceChildren ();
		}

		public override void DeviceDump (TextWriter w, string indent)
		{
			w.WriteLine (indent + DeviceLine () + " (" + ChildCount + " items)" + (this is GridView ? " " + ((GridView) this).NumColumns + " columns" : ""));
			if (Visibility != ViewStates.Visible) return;
			for (int i = 0; i < ChildCount; i++) {
				var list = this as AbsListView;
				bool selected = list != null && IsFocused && list.DeviceSelected == i + FirstVisiblePosition;
				w.WriteLine (indent + "  item " + (i + FirstVisiblePosition) + ":" + (selected ? " [selected]" : ""));
				GetChildAt (i).DeviceDump (w, indent + "    ");
			}
		}

		public override bool DeviceTap (int position)
		{
			if (position < 0) return base.DeviceTap (position);
			var view = GetChildAt (position - FirstVisiblePosition);
			if (view == null || adapter == null || !adapter.IsEnabledAt (position)) return false;
			// a touch listener on the item takes the press first (a drag it starts is dropped where it began)
			if (view.HasTouchHandler && DeliverDrag (view, view.GetX () + view.Width / 2f, view.GetY () + view.Height / 2f)) return true;
			if (view.HasClickHandler) return view.PerformClick ();
			// with no item click handler, a finger on the row's text lands on the clickable view around it
			var inner = ItemClick == null ? Around (view, v => v.HasClickHandler) : null;
			if (inner != null) return inner.PerformClick ();
			return PerformItemClick (view, position, adapter.GetItemId (position));
		}

		public override bool DeviceHold (int position)
		{
			if (position < 0) return base.DeviceHold (position);
			var view = GetChildAt (position - FirstVisiblePosition);
			if (view == null || adapter == null) return false;
			if (view.HasLongClickHandler) return view.PerformLongClick ();
			var inner = ItemLongClick == null ? Around (view, v => v.HasLongClickHandler) : null;
			if (inner != null) return inner.PerformLongClick ();
			return PerformItemLongClick (view, position, adapter.GetItemId (position));
		}

		static View Around (View row, Func<View, bool> match)
		{
			for (var v = First (row, x => x is TextView && !string.IsNullOrEmpty (((TextView) x).Text)); v != null && v != row; v = v.parent)
				if (match (v)) return v;
			return null;
		}

		static View First (View v, Func<View, bool> match)
		{
			if (match (v)) return v;
			var g = v as ViewGroup;
			if (g != null)
				for (int i = 0; i < g.ChildCount; i++) {
					var found = First (g.GetChildAt (i), match);
					if (found != null) return found;
				}
			return null;
		}

		public override bool DeviceDrag (int from, int to)
		{
			var item = GetChildAt (from - FirstVisiblePosition);
			var target = GetChildAt (to - FirstVisiblePosition);
			if (item == null || target == null) return false;
			return DeliverDrag (item, target.GetX () + target.Width / 2f, target.GetY () + target.Height / 2f);
		}
	}

	internal static class AdapterExtensions
	{
		internal static bool IsEnabledAt (this IAdapter adapter, int position)
		{
			var list = adapter as IListAdapter;
			return list == null || list.IsEnabled (position);
		}
	}

	public abstract partial class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		public AdapterView (Context context) : base (context) { }
		public AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AdapterView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public virtual T Adapter { get { return (T) RawAdapter; } set { RawAdapter = value; } }
	}

	public abstract partial class AbsListView : AdapterView<IListAdapter>
	{
		public AbsListView (Context context) : base (context) { Focusable = true; }
		public AbsListView (Context context, IAttributeSet attrs) : base (context, attrs) { Focusable = true; }
		public AbsListView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { Focusable = true; }

		// Keys (D-pad, watch): with focus the list selects item 0; arrows move the selection (a grid by rows
		// and columns) and return false at the edge, so that the window moves the focus on; a confirm key
		// (Enter, D-pad centre, Space) pressed and released clicks the selected item.
		internal int DeviceSelected = InvalidPosition;
		bool keyPressed;
		internal virtual int DeviceColumns { get { return 1; } }
		public override bool RequestFocus ()
		{
			if (!base.RequestFocus ()) return false;
			if (DeviceSelected < 0 && Count > 0) DeviceSelected = 0;
			return true;
		}
		public override bool DispatchKeyEvent (Android.Views.KeyEvent e)
		{
			int n = DeviceColumns, sel = DeviceSelected, next = sel;
			var code = e.KeyCode;
			if (code == Keycode.Enter || code == Keycode.DpadCenter || code == Keycode.Space) {
				if (e.Action == KeyEventActions.Down) { keyPressed = sel >= 0; return true; }
				bool click = keyPressed && sel >= 0 && sel < Count;
				keyPressed = false;
				if (click) PerformItemClick (GetChildAt (sel - FirstVisiblePosition), sel, RawAdapter.GetItemId (sel));
				return true;
			}
			if (sel < 0 || e.Action != KeyEventActions.Down) return false;
			int rowStart = sel - sel % n, rowEnd = Math.Min (rowStart + n - 1, Count - 1);
			if (code == Keycode.DpadRight && sel < rowEnd) next = sel + 1;
			else if (code == Keycode.DpadLeft && sel > rowStart) next = sel - 1;
			else if (code == Keycode.DpadDown && rowEnd < Count - 1) next = Math.Min (sel + n, Count - 1);
			else if (code == Keycode.DpadUp && rowStart > 0) next = Math.Max (0, sel - n);
			if (next == sel) return false;
			DeviceSelected = next;
			return true;
		}
		internal override ViewGroup.LayoutParams CreateLayoutParams (int width, int height) { return new LayoutParams (width, height); }

		public new partial class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	public partial class GridView : AbsListView
	{
		public const int AutoFit = -1;
		int numColumns = 1; // as Android's, when the layout sets none

		public GridView (Context context) : base (context) { }
		public GridView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public GridView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }

		internal override void ApplyXml (Func<string, string> attr)
		{
			int n;
			if (attr ("numColumns") == "auto_fit") numColumns = AutoFit;
			else if (int.TryParse (attr ("numColumns"), out n)) numColumns = n;
			ColumnWidth = LayoutInflater.Dimension (attr ("columnWidth"), 0);
			HorizontalSpacing = LayoutInflater.Dimension (attr ("horizontalSpacing"), 0);
			VerticalSpacing = LayoutInflater.Dimension (attr ("verticalSpacing"), 0);
		}

		public int HorizontalSpacing { get; private set; }
		public int VerticalSpacing { get; private set; }
		public int ColumnWidth { get; private set; }
		public void SetHorizontalSpacing (int horizontalSpacing) { HorizontalSpacing = horizontalSpacing; PlaceChildren (); }
		public void SetVerticalSpacing (int verticalSpacing) { VerticalSpacing = verticalSpacing; PlaceChildren (); }
		public void SetColumnWidth (int columnWidth) { ColumnWidth = columnWidth; PlaceChildren (); }

		/// <summary>The set number of columns, or for auto_fit as many cells of ColumnWidth as fit in the width (as Android counts them).</summary>
		public int NumColumns {
			get {
				if (numColumns > 0) return numColumns;
				if (ColumnWidth <= 0 || Width <= 0) return 1;
				return Math.Max (1, (Width + HorizontalSpacing) / (ColumnWidth + HorizontalSpacing));
			}
		}

		internal override int DeviceColumns { get { return NumColumns; } }

		internal override void PlaceChildren ()
		{
			int n = NumColumns;
			float y = 0, rowHeight = 0;
			for (int i = 0; i < ChildCount; i++) {
				var c = GetChildAt (i);
				int column = i % n;
				if (column == 0 && i > 0) { y += rowHeight + VerticalSpacing; rowHeight = 0; }
				int cell = c.Width > 0 ? c.Width : ColumnWidth;
				// Unlike Android's default stretch mode, columns are not stretched to fill the
				// width. A cell's x is its column times (its own width, or ColumnWidth when that
				// is 0, plus HorizontalSpacing). So column 2 with 100-pixel cells and spacing 8
				// sits at 216.
				c.Place (column * (cell + HorizontalSpacing), y);
				rowHeight = Math.Max (rowHeight, c.Height);
			}
		}
	}

	public partial class ListView : AbsListView
	{
		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}
