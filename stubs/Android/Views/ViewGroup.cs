// Stands in for Android.Views.ViewGroup (Mono.Android): the children of a view, its layout params classes,
// attachment of children to the window, layout transitions, and dumping/dragging through children.
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Util;

namespace Android.Views
{
	public partial class ViewGroup : View, IViewParent
	{
		internal readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			string animate;
			if (xmlAttributes != null && xmlAttributes.TryGetValue ("animateLayoutChanges", out animate) && animate == "true")
				LayoutTransition = new Android.Animation.LayoutTransition ();
		}
		public ViewGroup (Context context, IAttributeSet attrs, int defStyle) : this (context, attrs) { }

		public Android.Animation.LayoutTransition LayoutTransition { get; set; }
		public int ChildCount { get { return children.Count; } }
		public View GetChildAt (int index) { return index >= 0 && index < children.Count ? children [index] : null; }
		public int IndexOfChild (View child) { return children.IndexOf (child); }

		public virtual void AddView (View child) { AddView (child, -1, child.LayoutParameters ?? GenerateDefaultLayoutParams ()); }
		public virtual void AddView (View child, LayoutParams @params) { AddView (child, -1, @params); }
		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child.parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = @params;
			InsertChild (child, index);
		}

		internal void InsertChild (View child, int index)
		{
			child.parent = this;
			// An index past the end appends the child in this stub. Android's ViewGroup throws
			// IndexOutOfBoundsException for an index greater than the child count.
			if (index < 0 || index > children.Count) children.Add (child); else children.Insert (index, child);
			if (IsAttachedToWindow) child.DispatchAttached (true);
			OnChildrenChanged ();
		}

		public virtual void RemoveView (View view) { RemoveViewAt (children.IndexOf (view)); }
		public virtual void RemoveViewAt (int index)
		{
			if (index < 0 || index >= children.Count) return;
			var child = children [index];
			children.RemoveAt (index);
			child.parent = null;
			child.DispatchAttached (false);
			OnChildrenChanged ();
		}
		public virtual void RemoveAllViews ()
		{
			while (children.Count > 0) RemoveViewAt (children.Count - 1);
		}
		public virtual void RemoveAllViewsInLayout () { RemoveAllViews (); }

		internal virtual void OnChildrenChanged () { }

		protected virtual LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent); }

		internal override void DispatchAttached (bool attached)
		{
			base.DispatchAttached (attached);
			foreach (var child in children.ToArray ()) child.DispatchAttached (attached);
		}

		internal override View FindViewTraversal (int id)
		{
			if (id == Id) return this;
			foreach (var child in children.ToArray ()) {
				var v = child.FindViewTraversal (id);
				if (v != null) return v;
			}
			return null;
		}

		public override View FindFocus ()
		{
			if (IsFocused) return this;
			foreach (var child in children.ToArray ()) {
				var v = child.FindFocus ();
				if (v != null) return v;
			}
			return null;
		}

		public override void DeviceDump (TextWriter w, string indent)
		{
			base.DeviceDump (w, indent);
			if (Visibility != ViewStates.Visible) return;
			foreach (var child in children.ToArray ()) child.DeviceDump (w, indent + "  ");
		}

		public override bool DeviceDrag (int from, int to)
		{
			var item = GetChildAt (from);
			var target = GetChildAt (to);
			if (item == null || target == null) return false;
			return DeliverDrag (item, target.GetX () + target.Width / 2f, target.GetY () + target.Height / 2f);
		}

		// Presses the item; if that starts a drag, sends the drag's events as Android does for a drag
		// from the item to the point (x, y) of this view, and drops it there.
		internal bool DeliverDrag (View item, float x, float y)
		{
			View.CurrentDrag = null;
			item.DispatchTouchEvent (new MotionEvent (MotionEventActions.Down));
			var drag = View.CurrentDrag;
			View.CurrentDrag = null;
			if (drag == null) return false;
			var listeners = new List<View> ();
			Collect (RootView, listeners);
			var interested = new List<View> ();
			foreach (var v in listeners)
				if (v.DispatchDragEvent (drag.With (DragAction.Started, item.GetX (), item.GetY ()))) interested.Add (v);
			bool dropped = false;
			if (interested.Contains (this)) {
				DispatchDragEvent (drag.With (DragAction.Entered, x, y));
				DispatchDragEvent (drag.With (DragAction.Location, x, y));
				dropped = DispatchDragEvent (drag.With (DragAction.Drop, x, y));
				DispatchDragEvent (drag.With (DragAction.Exited, x, y));
			}
			foreach (var v in interested)
				v.DispatchDragEvent (drag.With (DragAction.Ended, x, y, dropped));
			return true;
		}

		static void Collect (View v, List<View> into)
		{
			if (v.HasDragHandler) into.Add (v);
			var g = v as ViewGroup;
			if (g != null) foreach (var c in g.children.ToArray ()) Collect (c, into);
		}

		public partial class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		public partial class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			/// <summary>
			/// This stub drops the margins. Android's MarginLayoutParams stores them in its left,
			/// top, right and bottom margin fields.
			/// </summary>
			public void SetMargins (int left, int top, int right, int bottom) { }
		}
	}
}
