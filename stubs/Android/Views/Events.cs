// Stands in for Android.Views input events (Mono.Android): MotionEvent, DragEvent, KeyEvent and their enums.
using System;
using Android.Content;

namespace Android.Views
{
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6, HoverMove = 7, Mask = 255 }

	public enum DragAction { Started = 1, Location = 2, Drop = 3, Ended = 4, Entered = 5, Exited = 6 }

	public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

	public enum Keycode
	{
		Unknown = 0, Back = 4, Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16,
		DpadUp = 19, DpadDown = 20, DpadLeft = 21, DpadRight = 22, DpadCenter = 23, VolumeUp = 24, VolumeDown = 25,
		A = 29, Space = 62, Tab = 61, Enter = 66, Del = 67, Menu = 82, Search = 84, MediaPlayPause = 85, Escape = 111
	}

	public partial class MotionEvent : Java.Lang.Object
	{
		readonly float x, y;
		internal MotionEvent (MotionEventActions action, float x, float y) { Action = action; this.x = x; this.y = y; }
		public MotionEventActions Action { get; private set; }
		public float GetX () { return x; }
		public float GetY () { return y; }
		public void Recycle () { }
	}

	public partial class DragEvent : Java.Lang.Object
	{
		readonly float x, y;
		internal DragEvent (DragAction action, float x, float y, Java.Lang.Object localState, ClipData clip, bool result = false)
		{
			Action = action; this.x = x; this.y = y; LocalState = localState; ClipData = clip; Result = result;
		}
		internal DragEvent With (DragAction action, float x, float y, bool result = false) { return new DragEvent (action, x, y, LocalState, ClipData, result); }
		public DragAction Action { get; private set; }
		public float GetX () { return x; }
		public float GetY () { return y; }
		public Java.Lang.Object LocalState { get; private set; }
		public ClipData ClipData { get; private set; }
		public bool Result { get; private set; }
	}

	public partial class KeyEvent : Java.Lang.Object
	{
		public KeyEvent (KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
		public KeyEventActions Action { get; private set; }
		public Keycode KeyCode { get; private set; }
		public int RepeatCount { get; set; }
	}
}
