// Stands in for Android.OS.Message (Mono.Android): the app only passes null to Dialog.SetDismissMessage.
namespace Android.OS
{
	public partial class Message : Java.Lang.Object { }
}
