// Stands in for Android.Views input events (Mono.Android): MotionEvent, DragEvent, KeyEvent and their enums.
using Android.Content;

namespace Android.Views
{
	public enum MotionEventActions { Down = 0, Up = 1 }

	public enum DragAction { Started = 1, Location = 2, Drop = 3, Ended = 4, Entered = 5, Exited = 6 }

	public enum KeyEventActions { Down = 0, Up = 1 }

	public enum Keycode
	{
		Back = 4, DpadUp = 19, DpadDown = 20, DpadLeft = 21, DpadRight = 22, DpadCenter = 23, Space = 62, Enter = 66
	}

	public partial class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent (MotionEventActions action) { Action = action; }
		public MotionEventActions Action { get; private set; }
	}

	public partial class DragEvent : Java.Lang.Object
	{
		readonly float x, y;
		/// <summary>
		/// The result argument is ignored and the event has no Result, unlike Android's DragEvent,
		/// which reports the drop outcome on Ended.
		/// </summary>
		internal DragEvent (DragAction action, float x, float y, Java.Lang.Object localState, ClipData clip, bool result = false)
		{
			Action = action; this.x = x; this.y = y; LocalState = localState; ClipData = clip;
		}
		internal DragEvent With (DragAction action, float x, float y, bool result = false) { return new DragEvent (action, x, y, LocalState, ClipData, result); }
		public DragAction Action { get; private set; }
		public float GetX () { return x; }
		public float GetY () { return y; }
		public Java.Lang.Object LocalState { get; private set; }
		public ClipData ClipData { get; private set; }
	}

	public partial class KeyEvent : Java.Lang.Object
	{
		public KeyEvent (KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
		public KeyEventActions Action { get; private set; }
		public Keycode KeyCode { get; private set; }
	}
}
