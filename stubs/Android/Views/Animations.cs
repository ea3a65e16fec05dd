// Stands in for Android.Views.Animations (Mono.Android): the interpolators the app hands to animators
// (animations end at once, so they only need to exist).

namespace Android.Views.Animations
{
	public partial interface IInterpolator : Android.Animation.ITimeInterpolator { }

	public partial class LinearInterpolator : Java.Lang.Object, IInterpolator { }
	public partial class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator { }
}
