// Stands in for Android.OS.Build, Environment and AsyncTask (Mono.Android): the device's model and Android
// version (5.1, API 22), external storage under DIR/sdcard, AsyncTask on a serial background executor.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		JellyBean = 16, Lollipop = 21, LollipopMr1 = 22
	}

	public static partial class Build
	{
		public static readonly string Brand = "generic";
		public static readonly string Manufacturer = "unknown";
		public static readonly string Model = "Device";
		public static readonly string Product = "device";

		public static partial class VERSION
		{
			public static readonly string Release = "5.1";
			public static readonly BuildVersionCodes SdkInt = BuildVersionCodes.LollipopMr1;
			public static readonly string Sdk = "22";
		}
	}

	public static partial class Environment
	{
		public static readonly string DirectoryPictures = "Pictures";

		public static Java.IO.File ExternalStorageDirectory {
			get {
				var dir = Path.Combine (Device.DataFolder, "sdcard");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}
	}

	public abstract partial class AsyncTask : Java.Lang.Object
	{
		static readonly object serial = new object ();
		static Task last = Task.CompletedTask;
		volatile bool cancelled;

		bool started, finished;
		public bool IsCancelled { get { return cancelled; } }

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object[] native_parms);
		protected virtual void OnPostExecute (Java.Lang.Object result) { }

		// Android's default executor runs tasks one after another on a background thread; results come back
		// on the UI thread.
		public AsyncTask Execute (params Java.Lang.Object[] @params)
		{
			if (started) throw new Java.Lang.IllegalStateException ("Cannot execute task: the task is already running.");
			started = true;
			lock (serial) {
				last = last.ContinueWith (_ => {
					Java.Lang.Object result = null;
					Exception error = null;
					try { if (!cancelled) result = DoInBackground (@params); } catch (Exception e) { error = e; }
					UiThread.Post (() => {
						finished = true;
						if (error != null) throw new Java.Lang.RuntimeException ("An error occurred while executing doInBackground()", error);
						// A cancelled task gets no callback here; Android calls OnCancelled in
						// place of OnPostExecute.
						if (!cancelled) OnPostExecute (result);
					});
				}, TaskScheduler.Default);
			}
			return this;
		}

		public bool Cancel (bool mayInterruptIfRunning)
		{
			// A second Cancel still returns true here, and mayInterruptIfRunning is ignored;
			// Android returns false once the task is already cancelled.
			if (finished) return false;
			cancelled = true;
			return true;
		}
	}
}
