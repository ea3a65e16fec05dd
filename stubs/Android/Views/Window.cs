// Stands in for Android.Views.Window, IWindowManager and Display (Mono.Android): the device's one screen.
using System;
using Android.Content;

namespace Android.Views
{
	[Flags]
	public enum SoftInput { StateUnspecified = 0, StateUnchanged = 1, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5, AdjustResize = 16, AdjustPan = 32, AdjustNothing = 48 }

	public partial class Window : Java.Lang.Object
	{
		readonly Context context;
		public Window (Context context) { this.context = context; }
		public Context Context { get { return context; } }
		public SoftInput SoftInputMode { get; private set; }
		public void SetSoftInputMode (SoftInput mode) { SoftInputMode = mode; }
	}

	public partial interface IWindowManager : Android.Runtime.IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	internal sealed class DeviceWindowManager : Java.Lang.Object, IWindowManager
	{
		internal static readonly DeviceWindowManager Instance = new DeviceWindowManager ();
		public Display DefaultDisplay { get { return new Display (); } }
	}

	public partial class Display : Java.Lang.Object
	{
		public int Width { get { return View.DeviceScreenWidth; } }
		public int Height { get { return View.DeviceScreenHeight; } }
	}
}
