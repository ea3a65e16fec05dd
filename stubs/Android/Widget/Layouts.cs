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
		AlignParentTop = 10, CenterInParent = 13
	}

	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		/// <summary>
		/// Of the layout XML only orientation="vertical" is read; Android's LinearLayout also reads
		/// gravity, weightSum and baseline attributes, which are ignored here.
		/// </summary>
		internal override void ApplyXml (Func<string, string> attr) { if (attr ("orientation") == "vertical") Orientation = Orientation.Vertical; }
		public virtual Orientation Orientation { get; set; }
		internal override ViewGroup.LayoutParams CreateLayoutParams (int width, int height) { return new LayoutParams (width, height); }
		/// <summary>
		/// This always gives wrap_content both ways, whereas Android gives a vertical LinearLayout
		/// match_parent width and wrap_content height.
		/// </summary>
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent); }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public GravityFlags Gravity { get; set; }
		}
	}

	public partial class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }
		internal override ViewGroup.LayoutParams CreateLayoutParams (int width, int height) { return new LayoutParams (width, height); }
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent); }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int> ();
			public LayoutParams (int width, int height) : base (width, height) { }
			public void AddRule (LayoutRules verb) { rules [verb] = -1; }
			public void AddRule (LayoutRules verb, int anchor) { rules [verb] = anchor; }
		}
	}

	public partial class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal override ViewGroup.LayoutParams CreateLayoutParams (int width, int height) { return new LayoutParams (width, height); }
		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams () { return new LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent); }

		public new partial class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	public partial class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { Focusable = true; }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { Focusable = true; }
	}

	public partial class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context) : base (context) { Focusable = true; }
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { Focusable = true; }
		/// <summary>
		/// This jumps at once, where Android animates the scroll over time.
		/// </summary>
		public void SmoothScrollTo (int x, int y) { ScrollTo (x, y); }
	}
}
