// Stands in for the layouts of Android.Widget (Mono.Android): LinearLayout, RelativeLayout, FrameLayout,
// ScrollView, HorizontalScrollView, with their LayoutParams classes. Children are kept, not measured.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation { Horizontal = 0, Vertical = 1 }

	public enum LayoutRules
	{
		LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignBaseline = 4, AlignLeft = 5, AlignTop = 6, AlignRight = 7, AlignBottom = 8,
		AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15,
		StartOf = 16, EndOf = 17, AlignStart = 18, AlignEnd = 19, AlignParentStart = 20, AlignParentEnd = 21
	}

	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		internal override void ApplyXml (Func<string, string> attr) { if (attr ("orientation") == "vertical") Orientation = Orientation.Vertical; }
		public virtual Orientation Orientation { get; set; }
		public virtual GravityFlags Gravity { get; set; }
		internal override ViewGroup.LayoutParams CreateLayoutParams (int width, int height) { return new LayoutParams (width, height); }
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent); }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public GravityFlags Gravity { get; set; }
		}
	}

	public partial class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		public virtual GravityFlags Gravity { get; set; }
		internal override ViewGroup.LayoutParams CreateLayoutParams (int width, int height) { return new LayoutParams (width, height); }
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent); }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int> ();
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public void AddRule (LayoutRules verb) { rules [verb] = -1; }
			public void AddRule (LayoutRules verb, int anchor) { rules [verb] = anchor; }
		}
	}

	public partial class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		internal override ViewGroup.LayoutParams CreateLayoutParams (int width, int height) { return new LayoutParams (width, height); }
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent); }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, GravityFlags gravity) : base (width, height) { Gravity = gravity; }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public GravityFlags Gravity { get; set; }
		}
	}

	public partial class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { Focusable = true; }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { Focusable = true; }
		public ScrollView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { Focusable = true; }
		public void SmoothScrollTo (int x, int y) { ScrollTo (x, y); }
	}

	public partial class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context) { Focusable = true; }
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { Focusable = true; }
		public HorizontalScrollView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { Focusable = true; }
		public void SmoothScrollTo (int x, int y) { ScrollTo (x, y); }
	}
}
