// Stands in for Android.App.Activity (Mono.Android): lifecycle callbacks driven by the device's activity
// manager, results, title, back key, UI-thread posting. android-views adds the view members (Activity.Views.cs).
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1 }

	public partial class Activity : ContextWrapper
	{
		internal enum State { New, Created, Started, Resumed, Paused, Stopped, Destroyed }
		internal State LifeState = State.New;
		internal Activity ResultTo;
		internal int RequestCode = -1;
		internal bool NoHistory;

		public Activity () { }

		public Intent Intent { get; set; }
		public Application Application { get { return Application.Instance; } }
		public bool IsFinishing { get; internal set; }
		internal bool IsChangingConfigurations;
		public ComponentName ComponentName { get { return new ComponentName (PackageName, GetType ().FullName); } }
		public string Title { get; set; }

		protected virtual void OnCreate (Bundle savedInstanceState) { Device.Activities.OnBaseCreate (this, savedInstanceState); }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		/// <summary>
		/// Only the fragments' states are saved here. Android's Activity also saves the view
		/// hierarchy state of its window before saving fragments.
		/// </summary>
		protected virtual void OnSaveInstanceState (Bundle outState) { SaveFragments (); }
		protected virtual void OnActivityResult (int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnBackPressed () { Device.Activities.BackPressed (this); }
		public virtual void OnLowMemory () { }
		public virtual void OnTrimMemory ([Android.Runtime.GeneratedEnum] TrimMemory level) { }
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }
		public virtual void OnDetachedFromWindow () { }

		// The device calls the protected callbacks through these.
		internal void DoCreate (Bundle b) { OnCreate (b); }
		internal void DoStart () { OnStart (); }
		internal void DoRestart () { OnRestart (); }
		internal void DoResume () { OnResume (); }
		internal void DoPause () { OnPause (); }
		internal void DoStop () { OnStop (); }
		internal void DoDestroy () { OnDestroy (); }
		internal void DoSaveInstanceState (Bundle b) { OnSaveInstanceState (b); }
		internal void DoActivityResult (int requestCode, Result resultCode, Intent data) { OnActivityResult (requestCode, resultCode, data); }

		public override void StartActivity (Intent intent) { Device.Activities.Start (intent, this, -1); }
		public virtual void StartActivityForResult (Intent intent, int requestCode) { Device.Activities.Start (intent, this, requestCode); }
		public virtual void Finish () { Device.Activities.Finish (this); }
		public virtual void Recreate () { Device.Activities.Recreate (this); }

		public void RunOnUiThread (Action action) { UiThread.Run (action); }
	}
}

namespace Android.App
{
	// The device's view of an activity: fragments moved with the activity state, menu refresh flag.
	public partial class Activity
	{
		internal Fragment ResultFragment;
		internal bool DeviceMenuInvalid = true;

		partial void FragmentsTo (State state);
		partial void PopFragments (ref bool popped);
		partial void RestoreFragments (Activity old);

		internal void MoveFragments (State state) { FragmentsTo (state); }
		internal bool PopFragmentBackStack () { bool popped = false; PopFragments (ref popped); return popped; }
		internal void RestoreFragmentsFrom (Activity old) { RestoreFragments (old); }
	}
}
