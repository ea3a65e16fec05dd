/*
 * Gives a view a short pulse: it grows to 1.2 times its size over 250 ms, then shrinks back over
 * another 250 ms. The X and Y animators are started one after the other with the same settings, so
 * the view scales evenly. A null view is ignored.
 */
using Android.Animation;
using Android.Views;
using Android.Views.Animations;
using Java.Lang;

namespace LetMeTalk_Android
{
    public class ScaleViewAnimation
    {
        private const string TAG = "HighlightTouchedImage";

        private const int AnimationDurationMs = 250;

        private const float fromScale = 1f;
        private const float toScale = 1.2f;

        public ScaleViewAnimation()
        {
        }

        public static void Scale(View view)
        {
            if (view != null)
            {
                // Scale view animation.
                ObjectAnimator scaleX = ObjectAnimator.OfFloat(view, "scaleX", fromScale, toScale);
                scaleX.SetDuration(AnimationDurationMs);
                scaleX.SetInterpolator(new AccelerateDecelerateInterpolator());
                scaleX.RepeatMode = ValueAnimatorRepeatMode.Reverse;
                // One reversed repeat plays the animation back, so the view ends at scale 1 after
                // a total of 500 ms.
                scaleX.RepeatCount = 1;

                ObjectAnimator scaleY = ObjectAnimator.OfFloat(view, "scaleY", fromScale, toScale);
                scaleY.SetDuration(AnimationDurationMs);
                scaleY.SetInterpolator(new AccelerateDecelerateInterpolator());
                scaleY.RepeatMode = ValueAnimatorRepeatMode.Reverse;
                scaleY.RepeatCount = 1;

                scaleX.Start();
                scaleY.Start();
            }
        }
    }
}
