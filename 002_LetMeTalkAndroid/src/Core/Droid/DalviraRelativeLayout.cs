/*
 * Subclasses RelativeLayout to track whether the view is attached to a window, so callers can skip
 * animating views that are off screen. Detaching also cancels any running property animation.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Core.Droid
{
    public class DalviraRelativeLayout : RelativeLayout
    {
        /// <summary>
        /// Set by the attach and detach callbacks. It stays false until the first attach.
        /// </summary>
        public bool IsAttached;
        public DalviraRelativeLayout(Context context) : base(context) { Initialize(); }
        public DalviraRelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(); }
        public DalviraRelativeLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { Initialize(); }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            Animate().Cancel();
            IsAttached = false;
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            IsAttached = true;
        }

        void Initialize() { }
    }
}
