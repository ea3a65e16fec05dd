// Stands in for the view side of Android.App.Activity (Mono.Android): the content view, view lookup,
// its layout inflater and window manager. The device reads DeviceContentView.
using Android.Views;

namespace Android.App
{
	public partial class Activity
	{
		View contentView;

		/// <summary>The activity's content view, which the device dumps and sends input to.</summary>
		public View DeviceContentView {
			get { return contentView; }
			set {
				if (contentView != null) { contentView.IsContentRoot = false; contentView.DispatchAttached (false); }
				contentView = value;
				if (value != null) { value.IsContentRoot = true; value.DispatchAttached (true); }
			}
		}

		public virtual void SetContentView (int layoutResID) { DeviceContentView = LayoutInflater.Inflate (layoutResID, null); }

		public View FindViewById (int id) { return contentView == null ? null : contentView.FindViewById (id); }
		public T FindViewById<T> (int id) where T : View { return (T) FindViewById (id); }

		public virtual LayoutInflater LayoutInflater { get { return new LayoutInflater (this); } }
		public virtual IWindowManager WindowManager { get { return DeviceWindowManager.Instance; } }
		public View CurrentFocus { get { return contentView == null ? null : contentView.FindFocus (); } }
	}
}
