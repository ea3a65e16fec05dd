// Stands in for the options-menu part of Android.App.Activity and Fragment (Mono.Android): the device builds
// the menu from the activity and its menu fragments (OnCreateOptionsMenu, OnPrepareOptionsMenu) and selects
// items through OnMenuItemSelected -> OnOptionsItemSelected -> fragments.
using System.Linq;
using Android.Views;

namespace Android.App
{
	public partial class Activity
	{
		internal DeviceMenu DeviceMenu;

		public virtual MenuInflater MenuInflater { get { return new MenuInflater (this); } }
		public virtual bool OnCreateOptionsMenu (IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected (IMenuItem item) { return false; }
		public virtual void OnCreateContextMenu (IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) { }
		public virtual void InvalidateOptionsMenu () { DeviceMenuInvalid = true; }

		public virtual bool OnMenuItemSelected (int featureId, IMenuItem item)
		{
			if (OnOptionsItemSelected (item)) return true;
			foreach (var f in MenuFragments ())
				if (f.OnOptionsItemSelected (item)) return true;
			return false;
		}

		System.Collections.Generic.IEnumerable<Fragment> MenuFragments ()
		{
			var fm = DeviceFragmentManager;
			return fm == null ? Enumerable.Empty<Fragment> () : fm.Added.Where (f => f.HasMenu && f.LifeState >= Fragment.FState.Created).ToList ();
		}

		// Builds the options menu as Android does when the action bar is (re)drawn.
		internal void DeviceBuildMenu ()
		{
			DeviceMenuInvalid = false;
			var menu = new DeviceMenu ();
			bool show = OnCreateOptionsMenu (menu);
			var inflater = MenuInflater;
			foreach (var f in MenuFragments ()) f.OnCreateOptionsMenu (menu, inflater);
			DeviceMenu = show ? menu : null;
		}

		// The device's "menu ID": the item of the built menu, or the action bar's home/up button.
		internal bool DeviceSelectMenu (int id)
		{
			DeviceMenuItem item = null;
			if (id == Android.Resource.Id.Home) item = new DeviceMenuItem (id, "home");
			else if (DeviceMenu != null) item = (DeviceMenuItem) DeviceMenu.FindItem (id);
			if (item == null || !item.Visible || !item.Enabled) return false;
			OnMenuItemSelected (0, item);
			return true;
		}
	}

	public partial class Fragment : View.IOnCreateContextMenuListener
	{
		public virtual void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater) { }
		public virtual bool OnOptionsItemSelected (IMenuItem item) { return false; }
		public virtual bool OnContextItemSelected (IMenuItem item) { return false; }
		public virtual void OnCreateContextMenu (IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
		{
			if (Activity != null) Activity.OnCreateContextMenu (menu, v, menuInfo);
		}
		public void RegisterForContextMenu (View view) { view.SetOnCreateContextMenuListener (this); }
	}
}
