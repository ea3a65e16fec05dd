// Stands in for Android.Widget.Toast (Mono.Android): a shown toast is printed by the device ("toast: text").
namespace Android.Widget
{
	public enum ToastLength { Short = 0, Long = 1 }

	public partial class Toast : Java.Lang.Object
	{
		string text;
		public Toast (Android.Content.Context context) { }
		public static Toast MakeText (Android.Content.Context context, string text, ToastLength duration) { return new Toast (context) { text = text }; }
		public void Show () { Device.Print ("toast: " + text); }
	}
}
