// Stands in for Android.Animation (Mono.Android): property animators that end at once. Start sets the end
// value on the target (by its setter name, as Android looks it up) and the end callbacks run on the UI queue;
// an infinitely repeating animator keeps running until End.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;

namespace Android.Animation
{
	public partial interface ITimeInterpolator : Android.Runtime.IJavaObject
	{
	}

	public partial interface ITypeEvaluator : Android.Runtime.IJavaObject
	{
		Java.Lang.Object Evaluate (float fraction, Java.Lang.Object startValue, Java.Lang.Object endValue);
	}

	public partial class ArgbEvaluator : Java.Lang.Object, ITypeEvaluator
	{
		public Java.Lang.Object Evaluate (float fraction, Java.Lang.Object startValue, Java.Lang.Object endValue)
		{
			int s = (int) startValue, e = (int) endValue;
			Func<int, int> mix = shift => (int) (((s >> shift) & 255) + fraction * (((e >> shift) & 255) - ((s >> shift) & 255))) << shift;
			return mix (24) | mix (16) | mix (8) | mix (0);
		}
	}

	public partial class FloatEvaluator : Java.Lang.Object, ITypeEvaluator
	{
		public Java.Lang.Object Evaluate (float fraction, Java.Lang.Object startValue, Java.Lang.Object endValue)
		{
			float s = (float) startValue;
			return s + fraction * ((float) endValue - s);
		}
	}

	public enum ValueAnimatorRepeatMode { Restart = 1, Reverse = 2 }

	public abstract partial class Animator : Java.Lang.Object
	{
		int run;
		public event EventHandler AnimationStart;
		public event EventHandler AnimationEnd;
		/// <summary>
		/// The duration is ignored here, while Android uses it as the running time.
		/// ObjectAnimator's override below ignores it too.
		/// </summary>
		public virtual Animator SetDuration (long duration) { return this; }
		/// <summary>
		/// The interpolator is dropped, while Android uses it to shape the fraction over time. Only
		/// the first and last values are ever applied here.
		/// </summary>
		public virtual void SetInterpolator (ITimeInterpolator value) { }
		public virtual void SetTarget (Java.Lang.Object target) { }
		public virtual bool IsRunning { get; private set; }

		/// <summary>Whether this animator repeats for ever (and so runs until End).</summary>
		internal virtual bool Endless { get { return false; } }
		internal abstract void Apply (bool atEnd);

		public virtual void Start ()
		{
			IsRunning = true;
			int me = ++run;
			var h = AnimationStart;
			if (h != null) h (this, EventArgs.Empty);
			Apply (false);
			if (Endless) return;
			UiThread.Post (() => { if (IsRunning && run == me) End (); });
		}

		public virtual void End ()
		{
			if (!IsRunning) return;
			Apply (true);
			IsRunning = false;
			var h = AnimationEnd;
			if (h != null) h (this, EventArgs.Empty);
		}

	}

	public partial class ValueAnimator : Animator
	{
		public const int Infinite = -1;
		internal object[] values = new object[0];
		ITypeEvaluator evaluator;


		public int RepeatCount { get; set; }
		public ValueAnimatorRepeatMode RepeatMode { get; set; } = ValueAnimatorRepeatMode.Restart;
		public Java.Lang.Object AnimatedValue { get; private set; }
		public void SetEvaluator (ITypeEvaluator value) { evaluator = value; }
		public void SetFloatValues (params float[] values) { this.values = values.Cast<object> ().ToArray (); }
		public void SetIntValues (params int[] values) { this.values = values.Cast<object> ().ToArray (); }

		internal override bool Endless { get { return RepeatCount == Infinite; } }

		// At the start the first value; at the end the last one, or the first when a reverse repeat count is odd.
		internal override void Apply (bool atEnd)
		{
			if (values.Length == 0) return;
			bool back = atEnd && RepeatMode == ValueAnimatorRepeatMode.Reverse && RepeatCount > 0 && RepeatCount % 2 == 1;
			var value = !atEnd || back ? values [0] : values [values.Length - 1];
			if (evaluator != null && values.Length > 1)
				AnimatedValue = evaluator.Evaluate (atEnd && !back ? 1f : 0f, Box (values [0]), Box (values [values.Length - 1]));
			else
				AnimatedValue = Box (value);
			SetAnimatedValue (AnimatedValue);
		}

		internal virtual void SetAnimatedValue (Java.Lang.Object value) { }

		static Java.Lang.Object Box (object v) { return v is float ? (Java.Lang.Object) (float) v : (Java.Lang.Object) (int) v; }
	}

	public sealed partial class ObjectAnimator : ValueAnimator
	{
		public ObjectAnimator () { }
		public Java.Lang.Object Target { get; private set; }
		public string PropertyName { get; set; }
		public override ObjectAnimator SetDuration (long duration) { return this; }
		public override void SetTarget (Java.Lang.Object target) { Target = target; }

		public static ObjectAnimator OfFloat (Java.Lang.Object target, string propertyName, params float[] values)
		{
			var a = new ObjectAnimator { Target = target, PropertyName = propertyName };
			a.SetFloatValues (values);
			return a;
		}
		public static ObjectAnimator OfInt (Java.Lang.Object target, string propertyName, params int[] values)
		{
			var a = new ObjectAnimator { Target = target, PropertyName = propertyName };
			a.SetIntValues (values);
			return a;
		}

		// Android calls set<PropertyName> on the target; here the .NET setter of that name (an [Export]ed
		// "setX" method, a SetX method or an X property).
		internal override void SetAnimatedValue (Java.Lang.Object value)
		{
			if (Target == null || string.IsNullOrEmpty (PropertyName)) return;
			var name = char.ToUpperInvariant (PropertyName [0]) + PropertyName.Substring (1);
			var type = Target.GetType ();
			const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
			var method = type.GetMethods (flags).FirstOrDefault (m => string.Equals (m.Name, "set" + name, StringComparison.OrdinalIgnoreCase) && m.GetParameters ().Length == 1);
			if (method != null) { method.Invoke (Target, new[] { Convert (value, method.GetParameters () [0].ParameterType) }); return; }
			var property = type.GetProperty (name, flags);
			if (property != null && property.CanWrite) { property.SetValue (Target, Convert (value, property.PropertyType)); return; }
			Android.Util.Log.Error ("PropertyValuesHolder", "Method set" + name + "() not found on target class " + type.Name);
		}

		static object Convert (Java.Lang.Object value, Type to)
		{
			if (to == typeof (Android.Graphics.Color)) return new Android.Graphics.Color ((int) value);
			if (to == typeof (float)) return (float) value;
			if (to == typeof (int)) return (int) value;
			if (to == typeof (double)) return (double) value;
			return value;
		}
	}

	public sealed partial class AnimatorSet : Animator
	{
		readonly List<Animator> children = new List<Animator> ();
		public override void SetTarget (Java.Lang.Object target) { foreach (var c in children) c.SetTarget (target); }
		public void PlayTogether (params Animator[] items) { children.AddRange (items); }
		internal override bool Endless { get { return children.Any (c => c.Endless); } }
		internal override void Apply (bool atEnd) { foreach (var c in children) c.Apply (atEnd); }
	}

	public static partial class AnimatorInflater
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		/// <summary>Reads Resources/animator/&lt;name&gt;.xml: &lt;set&gt; and &lt;objectAnimator&gt; elements.</summary>
		public static Animator LoadAnimator (Context context, int id)
		{
			var name = Android.Views.ResourceLookup.Name ("Animator", id);
			var path = name == null ? null : System.IO.Path.Combine (Android.Views.ResourceLookup.ResourcesFolder, "animator", name + ".xml");
			if (path == null || !System.IO.File.Exists (path))
				throw new Android.Content.Res.Resources.NotFoundException ("Animator resource ID #0x" + id.ToString ("x"));
			return Read (XDocument.Load (path).Root);
		}

		static Animator Read (XElement e)
		{
			Func<string, string> attr = n => { var a = e.Attribute (AndroidNs + n); return a == null ? null : a.Value; };
			Animator result;
			if (e.Name.LocalName == "set") {
				var set = new AnimatorSet ();
				set.PlayTogether (e.Elements ().Select (Read).ToArray ());
				result = set;
			} else {
				var a = new ObjectAnimator { PropertyName = attr ("propertyName") };
				if (attr ("valueType") == "intType" || attr ("valueType") == "colorType")
					a.SetIntValues (new[] { attr ("valueFrom"), attr ("valueTo") }.Where (v => v != null).Select (v => v.StartsWith ("#") ? Android.Graphics.Color.ParseColor (v).ToArgb () : int.Parse (v, CultureInfo.InvariantCulture)).ToArray ());
				else
					a.SetFloatValues (new[] { attr ("valueFrom"), attr ("valueTo") }.Where (v => v != null).Select (v => float.Parse (v, CultureInfo.InvariantCulture)).ToArray ());
				int count;
				if (int.TryParse (attr ("repeatCount"), out count)) a.RepeatCount = count;
				if (attr ("repeatMode") == "reverse") a.RepeatMode = ValueAnimatorRepeatMode.Reverse;
				result = a;
			}
			return result;
		}
	}

	public enum LayoutTransitionType { ChangeAppearing = 0, ChangeDisappearing = 1, Appearing = 2, Disappearing = 3 }

	public partial class LayoutTransition : Java.Lang.Object
	{
		readonly Dictionary<LayoutTransitionType, Animator> animators = new Dictionary<LayoutTransitionType, Animator> ();
		readonly Dictionary<LayoutTransitionType, long> durations = new Dictionary<LayoutTransitionType, long> ();
		readonly Dictionary<LayoutTransitionType, long> delays = new Dictionary<LayoutTransitionType, long> ();
		public void SetAnimator (LayoutTransitionType transitionType, Animator animator) { animators [transitionType] = animator; }
		public void SetDuration (LayoutTransitionType transitionType, long duration) { durations [transitionType] = duration; }
		public void SetStartDelay (LayoutTransitionType transitionType, long delay) { delays [transitionType] = delay; }
	}
}
