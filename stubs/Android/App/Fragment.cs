// Stands in for Android.App.Fragment (Mono.Android): lifecycle callbacks driven by its FragmentManager,
// options menu participation, results, retained instances.
using Android.Content;
using Android.OS;

namespace Android.App
{
	public partial class Fragment : Java.Lang.Object
	{
		internal enum FState { Initial, Attached, Created, ViewCreated, ActivityCreated, Started, Resumed }
		internal FState LifeState = FState.Initial;
		internal int ContainerId;
		internal bool HasMenu;

		public Fragment () { }

		public Activity Activity { get; internal set; }
		public FragmentManager FragmentManager { get; internal set; }
		public string Tag { get; internal set; }
		public Bundle Arguments { get; set; }
		public bool RetainInstance { get; set; }
		/// <summary>
		/// This stub returns the shared resources even when the fragment is not attached. Android's
		/// Fragment throws IllegalStateException then.
		/// </summary>
		public Android.Content.Res.Resources Resources { get { return Android.Content.Res.Resources.Instance; } }

		public void SetHasOptionsMenu (bool hasMenu)
		{
			if (HasMenu == hasMenu) return;
			HasMenu = hasMenu;
			if (Activity != null) Activity.DeviceMenuInvalid = true;
		}

		public virtual void OnAttach (Activity activity) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }
		public virtual void OnSaveInstanceState (Bundle outState) { }
		public virtual void OnLowMemory () { }
		public virtual void OnTrimMemory ([Android.Runtime.GeneratedEnum] TrimMemory level) { }
		public virtual void OnActivityResult (int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data) { }

		internal void DoActivityResult (int requestCode, Result resultCode, Intent data) { OnActivityResult (requestCode, resultCode, data); }

		public void StartActivity (Intent intent) { Device.Activities.Start (intent, Activity, -1); }
		public void StartActivityForResult (Intent intent, int requestCode) { Device.Activities.Start (intent, Activity, requestCode, this); }
	}
}
