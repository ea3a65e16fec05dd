using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using Core.Shared;

namespace Core.Droid
{
    /// <summary>
    /// Image view that tells a ManagedBitmapDrawable when it is shown and when it is replaced, so
    /// the drawable's display count keeps a bitmap on screen from being recycled by the cache.
    /// </summary>
    public class ManagedImageView : ImageView
    {
        private const string TAG = "ManagedImageView";

        public ManagedImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public override void SetImageDrawable(Drawable drawable)
        {
            Drawable previousDrawable = Drawable;
            base.SetImageDrawable(drawable);
            // The new drawable is counted before the old one is released, so setting the same
            // drawable again never lets its count reach 0.
            if (drawable is ManagedBitmapDrawable)
            {
                ((ManagedBitmapDrawable)drawable).SetIsDisplayed(true);
            }
            if (previousDrawable is ManagedBitmapDrawable)
            {
                Logger.Debug(TAG, "SetImageDrawable: previous drawable no longer displayed");
                ((ManagedBitmapDrawable)previousDrawable).SetIsDisplayed(false);
            }
        }
    }
}
