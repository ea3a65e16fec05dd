// Stands in for Android.Views.Window, IWindowManager and Display (Mono.Android): the device's one screen.
using System;
using Android.Content;

namespace Android.Views
{
	[Flags]
	public enum SoftInput { StateVisible = 4 }

	public partial class Window : Java.Lang.Object
	{
		public Window (Context context) { }
		/// <summary>
		/// This stub ignores the mode. Android's Window applies it to the soft keyboard.
		/// </summary>
		public void SetSoftInputMode (SoftInput mode) { }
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
	}
}
