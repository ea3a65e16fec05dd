// Stands in for the Android device (part of the Android stand-in): boots the app's MainLauncher activity on one UI thread, reads
// one command per line, and after each prints what happened (toasts, speech, outgoing intents, crashes) and
// the screen: activity, action bar menu, view tree, preferences, open dialogs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android
{
	public static partial class Device
	{
		internal static string DataFolder = Path.GetFullPath ("data");
		internal static string PackageName = "app";
		internal static string AppLabel = "app";
		internal static ActivityManager Activities;
		internal static Broadcasts Broadcasts;
		internal static Providers Providers;
		internal static readonly List<Dialog> Dialogs = new List<Dialog> ();
		static readonly List<string> events = new List<string> ();
		static Assembly app;
		// Counts Device.Run calls, so that stand-ins with static registries can drop entries of an earlier run.
		internal static int RunId;

		/// <summary>Queues a line for "what happened since the last command" (toasts, speech, intents).</summary>
		public static void Print (string line)
		{
			lock (events) events.Add (line);
		}

		/// <summary>Runs the app: boots its MainLauncher activity, then reads commands from <paramref name="input"/>
		/// until "quit", the end of the input or the last activity finishing.</summary>
		public static void Run (Assembly app, string dataFolder, TextReader input, TextWriter output, string locale = "en_US")
		{
			Exception failure = null;
			var thread = new Thread (() => {
				try { Main (app, dataFolder, input, output, locale); } catch (Exception e) { failure = e; }
			}, 16 * 1024 * 1024);
			thread.Name = "main";
			thread.Start ();
			thread.Join ();
			if (failure != null) throw new InvalidOperationException ("The device failed: " + failure.Message, failure);
		}

		static void Main (Assembly appAssembly, string dataFolder, TextReader input, TextWriter output, string locale)
		{
			app = appAssembly;
			RunId++;
			DataFolder = Path.GetFullPath (dataFolder ?? "data");
			Directory.CreateDirectory (DataFolder);
			// The package name comes from the app's manifest, copied beside the app.
			string manifest = Path.Combine (Path.GetDirectoryName (appAssembly.Location), "AndroidManifest.xml");
			PackageName = File.Exists (manifest) ? System.Xml.Linq.XDocument.Load (manifest).Root.Attribute ("package").Value
				: appAssembly.GetName ().Name.ToLowerInvariant ().Replace ('_', '.');
			var parts = (locale ?? "en_US").Split ('_', '-');
			Java.Util.Locale.Default = new Java.Util.Locale (parts[0], parts.Length > 1 ? parts[1] : "");
			ResourceLookup.SetApp (appAssembly);
			// What the app writes to the console goes to the log on Android, not to the screen.
			Console.SetOut (TextWriter.Null);
			lock (events) events.Clear ();
			Dialogs.Clear ();

			var context = new UiSynchronizationContext ();
			SynchronizationContext.SetSynchronizationContext (context);
			Application.SynchronizationContext = context;
			UiThread.Thread = Thread.CurrentThread;
			UiThread.Reset ();
			UiThread.OnCrash = Crash;
			// Work on other threads that throws ends the process, as it ends the app on Android: say so first.
			int dying = 0;
			UnhandledExceptionEventHandler died = (sender, e) => {
				// A second crash waits: the first one says so and ends the process.
				if (Interlocked.Exchange (ref dying, 1) == 1) { Thread.Sleep (Timeout.Infinite); return; }
				Crash ((Exception) e.ExceptionObject);
				lock (events) { foreach (var l in events) output.WriteLine (l); events.Clear (); }
				output.WriteLine ("app ended");
				output.Flush ();
			};
			AppDomain.CurrentDomain.UnhandledException += died;
			try {
				Activities = new ActivityManager (appAssembly);
				Broadcasts = new Broadcasts (Activities);
				Providers = new Providers (Activities);
				var appType = Activities.AppTypes ().FirstOrDefault (t => typeof (Application).IsAssignableFrom (t) && !t.IsAbstract);
				Application.Instance = appType == null ? new Application () : (Application) Activator.CreateInstance (appType, true);
				var main = Activities.MainLauncher;
				AppLabel = main == null ? appAssembly.GetName ().Name : (main.GetCustomAttribute<ActivityAttribute> ().Label ?? appAssembly.GetName ().Name);
				if (main == null) { output.WriteLine ("error: the app has no [Activity(MainLauncher = true)]"); return; }
				Try (() => {
					Application.Instance.OnCreate ();
					var intent = new Intent (Intent.ActionMain);
					intent.AddCategory (Intent.CategoryLauncher);
					intent.SetClassName (PackageName, main.FullName);
					intent.AddFlags (ActivityFlags.NewTask);
					Activities.Start (intent, null, -1);
				});
				Settle ();
				Show (output);
				bool echo = input != Console.In || Console.IsInputRedirected;
				string line;
				while (!Activities.Ended && (line = input.ReadLine ()) != null) {
					line = line.Trim ();
					if (line.Length == 0 || line.StartsWith ("#")) continue;
					if (echo) output.WriteLine ("> " + line);
					if (line == "quit") break;
					bool background = line.EndsWith (" &");
					if (background) line = line.Substring (0, line.Length - 2).TrimEnd ();
					Settle ();
					string error = null;
					Try (() => error = Command (line));
					Android.Speech.Tts.TextToSpeech.Release ();
					if (background) Android.Speech.Tts.TextToSpeech.Hold ();
					Settle ();
					if (error != null) Print (error);
					Show (output);
				}
				if (Activities.Ended) output.WriteLine ("app ended");
				output.Flush ();
			} finally {
				AppDomain.CurrentDomain.UnhandledException -= died;
				Android.Speech.Tts.TextToSpeech.Release (false);
				UiThread.OnCrash = null;
				UiThread.Thread = null;
				SynchronizationContext.SetSynchronizationContext (null);
			}
		}

		static void Try (Action action)
		{
			// An exception from the app is printed as a crash, and the run goes on to the next
			// command; on Android, an uncaught exception on the main thread ends the app's
			// process.
			try { action (); } catch (Exception e) { Crash (e); }
		}

		static void Crash (Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			Print ("crash: " + e.GetType ().FullName + ": " + e.Message);
			var frame = new System.Diagnostics.StackTrace (e, true).GetFrames ()
				.FirstOrDefault (f => f.GetMethod () != null && f.GetMethod ().DeclaringType != null && f.GetMethod ().DeclaringType.Assembly == app);
			if (frame != null) {
				var m = frame.GetMethod ();
				var type = m.DeclaringType;
				var name = m.Name;
				// async methods and lambdas: the method's own name instead of the compiler's class
				while (type.Name.StartsWith ("<") && type.DeclaringType != null) {
					if (name == "MoveNext") name = type.Name.Substring (1, Math.Max (0, type.Name.IndexOf ('>') - 1));
					type = type.DeclaringType;
				}
				var file = frame.GetFileName ();
				Print ("  at " + type.FullName + "." + name + (file == null ? "" : " (" + Path.GetFileName (file) + ":" + frame.GetFileLineNumber () + ")"));
			}
		}

		// Runs the UI queue until idle; then lets the top activity rebuild its options menu as the next frame would.
		static void Settle ()
		{
			for (int round = 0; round < 20; round++) {
				UiThread.RunUntilIdle ();
				var top = Activities.Top;
				if (top == null || !top.DeviceMenuInvalid || top.LifeState != Activity.State.Resumed) return;
				Try (top.DeviceBuildMenu);
			}
		}

		static IEnumerable<Dialog> ShownDialogs ()
		{
			var top = Activities.Top;
			return Dialogs.Where (d => d.IsShowing && (d.OwnerActivity == null || d.OwnerActivity == top)).ToList ();
		}

		static void Show (TextWriter w)
		{
			List<string> lines;
			lock (events) { lines = events.ToList (); events.Clear (); }
			foreach (var l in lines) w.WriteLine (l);
			var top = Activities.Top;
			if (top == null) { w.Flush (); return; }
			try {
				w.WriteLine ("screen: " + top.GetType ().Name + " " + View.Quote (top.Title));
				if (Activities.Pending != null) w.WriteLine ("waiting: " + Activities.Pending.Intent);
				var bar = top.DeviceActionBar;
				if (bar != null && bar.HomeAsUp) w.WriteLine ("  home \"up\"");
				if (top.DeviceMenu != null) top.DeviceMenu.DeviceDump (w, "  ");
				if (top.DeviceContentView != null) top.DeviceContentView.DeviceDump (w, "  ");
				if (top is Android.Preferences.PreferenceActivity) Android.Preferences.PreferenceDevice.Dump (top, w);
				foreach (var d in ShownDialogs ()) d.DeviceDump (w);
			} catch (Exception e) {
				w.WriteLine ("error: the screen could not be printed: " + e.GetType ().Name + ": " + e.Message);
			}
			w.Flush ();
		}

		// ---- commands ----
		static string Command (string line)
		{
			var words = line.Split (new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string cmd = words[0];
			string Rest (int i) { var p = line.Split (new [] { ' ' }, i + 1, StringSplitOptions.RemoveEmptyEntries); return p.Length > i ? p[i] : ""; }
			int Num (int i, int def) { int n; return i < words.Length && int.TryParse (words[i], out n) ? n : def; }
			var top = Activities.Top;
			switch (cmd) {
			case "screen":
				return null;
			case "tap":
			case "hold": {
				if (words.Length < 2) return "error: usage: " + cmd + " ID [N]";
				if (words.Length > 2 && Num (2, -2) < 0) return "error: bad position " + words[2];
				int position = Num (2, -1);
				View v; var err = FindView (words[1], ref position, out v);
				if (err != null) return err;
				bool handled = cmd == "tap" ? v.DeviceTap (position) : v.DeviceHold (position);
				return handled ? null : "note: " + cmd + " " + words[1] + " had no effect";
			}
			case "type": {
				if (words.Length < 2) return "error: usage: type ID TEXT";
				if (words[1] == "-") {
					// "-": the first text field without an id (the dialog's, if one is open)
					var d = ShownDialogs ().LastOrDefault ();
					var root = d != null ? d.DeviceContentView : top.DeviceContentView;
					var text = Rest (2);
					return FirstShown (root, x => x.Id <= 0 && x.DeviceType (text)) != null ? null : "error: no text field without an id";
				}
				int none = -1;
				View v; var err = FindView (words[1], ref none, out v);
				if (err != null) return err;
				return v.DeviceType (Rest (2)) ? null : "error: " + words[1] + " takes no text";
			}
			case "drag": {
				if (words.Length < 4) return "error: usage: drag ID FROM TO";
				int none = -1;
				View v; var err = FindView (words[1], ref none, out v);
				if (err != null) return err;
				return v.DeviceDrag (Num (2, -1), Num (3, -1)) ? null : "note: drag " + words[1] + " had no effect";
			}
			case "menu": {
				if (words.Length < 2) return "error: usage: menu ID";
				if (ShownDialogs ().Any ()) return "error: a dialog is open";
				int id = words[1] == "home" ? Android.Resource.Id.Home : ResourceLookup.Id ("Id", words[1]);
				if (id == 0) int.TryParse (words[1], out id);
				if (id == 0) return "error: no id " + words[1];
				if (words[1] == "home" && (top.DeviceActionBar == null || !top.DeviceActionBar.HomeAsUp)) return "error: the action bar shows no home button";
				return top.DeviceSelectMenu (id) ? null : "error: no menu item " + words[1];
			}
			case "back": {
				var d = ShownDialogs ().LastOrDefault ();
				if (d != null) { if (d.DeviceCancelable) d.Cancel (); return null; }
				if (Activities.Pending != null) { Activities.AnswerPending (Result.Canceled, null); return null; }
				top.DispatchKeyEvent (new KeyEvent (KeyEventActions.Down, Keycode.Back));
				top.DispatchKeyEvent (new KeyEvent (KeyEventActions.Up, Keycode.Back));
				return null;
			}
			case "dialog": {
				if (words.Length < 2) return "error: usage: dialog N|ok|cancel|neutral";
				var d = ShownDialogs ().LastOrDefault ();
				if (d == null) return "error: no dialog is open";
				return d.DevicePress (words[1]);
			}
			case "pref": {
				if (words.Length < 2) return "error: usage: pref KEY [VALUE]";
				if (!(top is Android.Preferences.PreferenceActivity)) return "error: no preferences on this screen";
				return Android.Preferences.PreferenceDevice.Set (top, words[1], words.Length > 2 ? Rest (2) : null);
			}
			case "pick": {
				if (words.Length < 2) return "error: usage: pick FILE";
				var p = Activities.Pending;
				if (p == null) return "error: nothing asks for a file";
				var file = Path.GetFullPath (Rest (1));
				if (!File.Exists (file)) return "error: no file " + file;
				var data = Xamarin.Media.MediaPickerDevice.Pick (p.Intent, file);
				if (data == null) return "error: the open request is no picture request";
				Activities.AnswerPending (Result.Ok, data);
				return null;
			}
			case "open": {
				if (words.Length < 2) return "error: usage: open URI";
				var text = Rest (1);
				var uri = text.Contains ("://") || text.StartsWith ("content:") ? Android.Net.Uri.Parse (text) : Android.Net.Uri.FromFile (new Java.IO.File (text));
				var intent = new Intent (Intent.ActionView);
				intent.Data = uri;
				intent.Type = MimeType (uri.Path);
				intent.AddCategory (Intent.CategoryDefault);
				if (uri.Scheme == "http" || uri.Scheme == "https") intent.AddCategory (Intent.CategoryBrowsable);
				intent.AddFlags (ActivityFlags.NewTask);
				if (!Activities.Resolve (intent).Any (h => h.Type != null)) return "error: the app does not open " + text;
				Activities.Start (intent, null, -1);
				return null;
			}
			case "start": {
				if (words.Length < 2) return "error: usage: start CLASS [KEY=VALUE...]";
				var type = Activities.FindType (words[1]);
				if (type == null || !typeof (Activity).IsAssignableFrom (type)) return "error: no activity " + words[1];
				var intent = new Intent ();
				intent.SetClassName (PackageName, type.FullName);
				intent.AddFlags (ActivityFlags.NewTask);
				// a value with spaces in quotes (KEY="a b"), as the shell hands it to `am start --es KEY VALUE`
				foreach (System.Text.RegularExpressions.Match kv in System.Text.RegularExpressions.Regex.Matches (Rest (2), "([^\\s=]+)=(\"[^\"]*\"|\\S*)|\\S+")) {
					if (!kv.Groups[1].Success) return "error: bad extra " + kv.Value;
					intent.PutExtra (kv.Groups[1].Value, kv.Groups[2].Value.Trim ('"'));
				}
				Activities.Start (intent, null, -1);
				return null;
			}
			case "call": {
				if (words.Length < 2) return "error: usage: call RINGING|OFFHOOK|IDLE [NUMBER]";
				var intent = new Intent (Android.Telephony.TelephonyManager.ActionPhoneStateChanged);
				intent.PutExtra (Android.Telephony.TelephonyManager.ExtraState, words[1].ToUpperInvariant ());
				if (words.Length > 2) intent.PutExtra (Android.Telephony.TelephonyManager.ExtraIncomingNumber, words[2]);
				return Broadcasts.Send (Application.Context, intent) ? null : "note: no receiver for the phone state";
			}
			case "link": {
				if (words.Length < 2) return "error: usage: link URL";
				if (ShownDialogs ().Any ()) return "error: a dialog is open";
				var web = (Android.Webkit.WebView) FirstShown (top.DeviceContentView, x => x is Android.Webkit.WebView);
				if (web == null) return "error: no web page on the screen";
				web.DeviceLink (Rest (1));
				return null;
			}
			case "wear": {
				if (words.Length < 2) return "error: usage: wear PATH";
				return Android.Gms.Wearable.WearableDevice.Send (words[1]) > 0 ? null : "note: no watch listener";
			}
			}
			return "error: unknown command " + cmd;
		}

		// The first shown view, in tree order, that takes the action.
		static View FirstShown (View v, Func<View, bool> take)
		{
			if (v == null || v.Visibility != ViewStates.Visible) return null;
			if (take (v)) return v;
			var g = v as ViewGroup;
			View found = null;
			if (g != null) for (int i = 0; i < g.ChildCount && found == null; i++) found = FirstShown (g.GetChildAt (i), take);
			return found;
		}

		static string MimeType (string path)
		{
			switch (Path.GetExtension (path ?? "").ToLowerInvariant ()) {
			case ".png": return "image/png";
			case ".jpg": case ".jpeg": return "image/jpeg";
			case ".zip": return "application/zip";
			case ".txt": return "text/plain";
			case ".html": case ".htm": return "text/html";
			}
			return "application/octet-stream";
		}

		// A view of the top screen by its Resource.Id name (in the open dialog, if there is one; else in the
		// activity or its action views); with a position N, see View.DeviceFind.
		static string FindView (string name, ref int position, out View view)
		{
			view = null;
			int id = ResourceLookup.Id ("Id", name);
			if (id == 0) return "error: no id " + name;
			var dialog = ShownDialogs ().LastOrDefault ();
			if (dialog != null) {
				// a dialog is modal: only its own views take input
				view = View.DeviceFind (dialog.DeviceContentView, id, ref position);
				if (view == null) return "error: " + name + " is not in the open dialog";
			} else {
				var top = Activities.Top;
				view = View.DeviceFind (top.DeviceContentView, id, ref position);
				if (view == null && top.DeviceMenu != null)
					foreach (var i in top.DeviceMenu.Items)
						if (i.ActionView != null && (view = i.ItemId == id ? i.ActionView : View.DeviceFind (i.ActionView, id, ref position)) != null) break;
				if (view == null) return "error: " + name + " is not on the screen";
			}
			// a view that is gone or invisible, or inside such a view, takes no touch
			for (var shown = view; shown != null; shown = shown.Parent as View)
				if (shown.Visibility != ViewStates.Visible) return "error: " + name + " is not shown";
			return null;
		}
	}

	// Broadcasts to the app's [BroadcastReceiver] classes whose [IntentFilter] matches.
	internal sealed class Broadcasts
	{
		readonly ActivityManager activities;
		internal Broadcasts (ActivityManager activities) { this.activities = activities; }

		internal bool Send (Context context, Intent intent)
		{
			var receivers = new List<BroadcastReceiver> ();
			// Receivers are picked by action alone, with no check of categories, data or
			// permissions, unlike Android's full intent-filter and permission matching for
			// broadcasts.
			foreach (var t in activities.AppTypes ())
				if (typeof (BroadcastReceiver).IsAssignableFrom (t) && !t.IsAbstract && t.GetCustomAttribute<BroadcastReceiverAttribute> (false) != null
					&& t.GetCustomAttributes<IntentFilterAttribute> (false).Any (f => f.Actions != null && f.Actions.Contains (intent.Action)))
					receivers.Add ((BroadcastReceiver) Activator.CreateInstance (t, true));
			foreach (var r in receivers) UiThread.Post (() => r.OnReceive (Application.Context, intent));
			return receivers.Count > 0;
		}
	}

	// The app's [ContentProvider] classes by authority, created once.
	internal sealed class Providers
	{
		readonly ActivityManager activities;
		readonly Dictionary<string, ContentProvider> made = new Dictionary<string, ContentProvider> ();
		internal Providers (ActivityManager activities) { this.activities = activities; }

		internal Android.Database.ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			var p = Get (uri.Authority);
			if (p == null) return null;
			return p.Query (uri, projection, selection, selectionArgs, sortOrder);
		}

		ContentProvider Get (string authority)
		{
			ContentProvider p;
			if (authority == null) return null;
			if (made.TryGetValue (authority, out p)) return p;
			var t = activities.AppTypes ().FirstOrDefault (x => typeof (ContentProvider).IsAssignableFrom (x) && x.GetCustomAttribute<ContentProviderAttribute> (false) != null
				&& x.GetCustomAttribute<ContentProviderAttribute> (false).Authorities.Contains (authority));
			if (t == null) return null;
			// The provider is created and its OnCreate runs on the first query for its authority;
			// Android instead creates an app's declared providers when the process starts, before
			// Application.OnCreate.
			p = (ContentProvider) Activator.CreateInstance (t, true);
			p.OnCreate ();
			made[authority] = p;
			return p;
		}
	}
}
