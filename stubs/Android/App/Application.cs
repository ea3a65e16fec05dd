// Stands in for Android.App.Application (Mono.Android): the one application object of the device, its
// static Context and the SynchronizationContext of the UI thread.

namespace Android.App
{
	public partial class Application : Android.Content.ContextWrapper
	{
		internal static Application Instance;
		public Application () { }
		public static Android.Content.Context Context { get { return Instance; } }
		public static System.Threading.SynchronizationContext SynchronizationContext { get; internal set; }
		public virtual void OnCreate () { }
	}
}
