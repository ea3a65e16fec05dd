// Stands in for Android.Views.Animations (Mono.Android): the interpolators the app hands to animators
// (animations end at once, so they only need to exist).
using System;

namespace Android.Views.Animations
{
	public partial interface IInterpolator : Android.Animation.ITimeInterpolator { }

	public partial class LinearInterpolator : Java.Lang.Object, IInterpolator { public float GetInterpolation (float input) { return input; } }
	public partial class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator { public float GetInterpolation (float input) { return (float) (Math.Cos ((input + 1) * Math.PI) / 2.0 + 0.5); } }
}
