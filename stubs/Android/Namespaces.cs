// Stands in for Mono.Android namespaces that the app imports (using directives) without calling into them;
// each holds one real type of that namespace so that the directive binds. Also ViewCompat (Android support
// library v4), Instrumentation (key injection) and Java.Interop.ExportAttribute, which the app calls.
namespace Android.Appwidget { public partial class AppWidgetManager : Java.Lang.Object { } }
namespace Android.Database.Sqlite { public abstract partial class SQLiteOpenHelper : Java.Lang.Object { } }
namespace Android.Provider { public sealed partial class MediaStore : Java.Lang.Object { } }
namespace Android.Test { public partial class AndroidTestCase : Java.Lang.Object { } }
namespace Android.Support.V4.App { public partial class ActivityCompat : Java.Lang.Object { } }
namespace Android.Support.V4.Content { public partial class ContextCompat : Java.Lang.Object { } }
namespace Java.Lang.Ref { public partial class SoftReference : Java.Lang.Object { } }
namespace Java.Nio { public abstract partial class ByteBuffer : Java.Lang.Object { } }
namespace Java.Util.Zip { public partial class CRC32 : Java.Lang.Object { } }

namespace Android.Support.V4.View
{
	public partial class ViewCompat : Java.Lang.Object
	{
		public static void SetHasTransientState (Android.Views.View view, bool hasTransientState) { }
	}
}

namespace Java.Interop
{
	// Marks a method that Java code calls by name (here: ObjectAnimator property access by reflection).
	[System.AttributeUsage (System.AttributeTargets.Method | System.AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed partial class ExportAttribute : System.Attribute
	{
		public ExportAttribute (string name) { }
	}
}

namespace Android.App
{
	public partial class Instrumentation : Java.Lang.Object
	{
		// Injects a key down/up pair into the top activity and waits until it was handled.
		public void SendKeyDownUpSync (Android.Views.Keycode key)
		{
			if (UiThread.IsCurrent) throw new Java.Lang.RuntimeException ("This method can not be called from the main application thread");
			using (var done = new System.Threading.ManualResetEventSlim ()) {
				UiThread.Post (() => {
					try {
						var a = Device.Activities.Top;
						if (a != null) {
							a.DispatchKeyEvent (new Android.Views.KeyEvent (Android.Views.KeyEventActions.Down, key));
							a.DispatchKeyEvent (new Android.Views.KeyEvent (Android.Views.KeyEventActions.Up, key));
						}
					} finally { done.Set (); }
				});
				done.Wait ();
			}
		}
	}

	public partial class Activity
	{
		public virtual bool DispatchKeyEvent (Android.Views.KeyEvent e)
		{
			if (e.Action == Android.Views.KeyEventActions.Down) backTracking = false;
			var focus = CurrentFocus ?? DeviceContentView;
			if (focus != null && focus.DispatchKeyEvent (e)) return true;
			if (DeviceMoveFocus (e)) return true;
			return e.Action == Android.Views.KeyEventActions.Down ? OnKeyDown (e.KeyCode, e) : OnKeyUp (e.KeyCode, e);
		}
		// The window's focus moves (no geometry here: in tree order): a navigation key while nothing has focus
		// leaves touch mode and gives focus to the first focusable view (the key is used up); an arrow the
		// focused view does not use moves the focus to the next (down, right) or previous (up, left) one.
		bool DeviceMoveFocus (Android.Views.KeyEvent e)
		{
			if (e.Action != Android.Views.KeyEventActions.Down || DeviceContentView == null) return false;
			var k = e.KeyCode;
			int step = k == Android.Views.Keycode.DpadDown || k == Android.Views.Keycode.DpadRight ? 1 : k == Android.Views.Keycode.DpadUp || k == Android.Views.Keycode.DpadLeft ? -1 : 0;
			var current = CurrentFocus;
			if (step == 0 && (current != null || (k != Android.Views.Keycode.Enter && k != Android.Views.Keycode.DpadCenter))) return false;
			var all = new System.Collections.Generic.List<Android.Views.View> ();
			DeviceFocusables (DeviceContentView, all);
			int i = current == null ? 0 : all.IndexOf (current) + step;
			if (i < 0 || i >= all.Count || (current != null && all.IndexOf (current) < 0)) return false;
			if (current != null) current.ClearFocus ();
			return all [i].RequestFocus ();
		}
		static void DeviceFocusables (Android.Views.View v, System.Collections.Generic.List<Android.Views.View> into)
		{
			if (v.Visibility != Android.Views.ViewStates.Visible) return;
			if (v.Focusable && v.Enabled) into.Add (v);
			var g = v as Android.Views.ViewGroup;
			if (g != null) for (int i = 0; i < g.ChildCount; i++) DeviceFocusables (g.GetChildAt (i), into);
		}
		bool backTracking;
		// Back: the default OnKeyDown starts tracking the key, OnKeyUp of a tracked key calls OnBackPressed.
		public virtual bool OnKeyDown (Android.Views.Keycode keyCode, Android.Views.KeyEvent e)
		{
			if (keyCode != Android.Views.Keycode.Back) return false;
			backTracking = true;
			return true;
		}
		public virtual bool OnKeyUp (Android.Views.Keycode keyCode, Android.Views.KeyEvent e)
		{
			if (keyCode != Android.Views.Keycode.Back || !backTracking) return false;
			backTracking = false;
			OnBackPressed ();
			return true;
		}
	}
}

// Imported by MarketplaceAvailable.cs (the billing service binding that Xamarin.InAppBilling ships).
namespace Android.Com.Android.Vending.Billing { public partial interface IInAppBillingService : global::Android.Runtime.IJavaObject { } }
