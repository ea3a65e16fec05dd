/*
 * Grid view that, while IsExpanded is true (the default), measures itself tall enough for all its
 * rows instead of scrolling inside itself. This lets it sit inside a scrolling parent.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.App;
using Android.Views;
using Android.Views.InputMethods;

namespace Core.Droid
{
    public class DalviraScrollableGridView : GridView
    {
        const string TAG = "DalviraScrollableGridView";
        const bool IS_EXPANDED_DEFAULT = true;

        public DalviraScrollableGridView(Context context) : base(context)
        {
            IsExpanded = IS_EXPANDED_DEFAULT;
        }

        public DalviraScrollableGridView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            IsExpanded = IS_EXPANDED_DEFAULT;
        }

        public DalviraScrollableGridView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            IsExpanded = IS_EXPANDED_DEFAULT;
        }

        public bool IsExpanded { get; set; }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (IsExpanded)
            {
                // MeasuredSizeMask is the largest size a measure spec can carry. Combined with
                // AtMost, it lets the grid take the full height its rows need.
                var expandSpec = MeasureSpec.MakeMeasureSpec(MeasuredSizeMask,
                                                             MeasureSpecMode.AtMost);
                base.OnMeasure(widthMeasureSpec, expandSpec);

                // The measured height is written into the layout parameters, so that the parent
                // lays the grid out at its full height.
                LayoutParameters.Height = MeasuredHeight;
            }
            else
            {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }
    }
}
