// Part of the device (stand-in for Android's activity manager): resolves intents against the app's
// [Activity]/[IntentFilter] classes and the few outside handlers a phone has, runs the activity lifecycle,
// keeps the back stack, delivers results; outside intents are printed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android
{
	internal sealed partial class ActivityManager
	{
		internal sealed class Handler
		{
			public string Package, Name, Scheme, Mime; public string[] Actions; public Type Type;
		}

		// What a phone has besides the app: browser, store, mail, messages, sharing, gallery, camera, speech engine,
		// and one messenger (no other messenger, no Facebook or Twitter app is installed).
		static readonly Handler[] outside = {
			new Handler { Package = "com.android.browser", Name = "BrowserActivity", Actions = new [] { Intent.ActionView }, Scheme = "http|https" },
			new Handler { Package = "com.android.vending", Name = "AssetBrowserActivity", Actions = new [] { Intent.ActionView }, Scheme = "market" },
			new Handler { Package = "com.android.email", Name = "ComposeActivity", Actions = new [] { Intent.ActionSendto, Intent.ActionView }, Scheme = "mailto" },
			new Handler { Package = "com.android.mms", Name = "ComposeMessageActivity", Actions = new [] { Intent.ActionSendto, Intent.ActionView }, Scheme = "sms|smsto|mms|mmsto" },
			new Handler { Package = "com.android.email", Name = "ShareActivity", Actions = new [] { Intent.ActionSend, Intent.ActionSendMultiple }, Mime = "*/*" },
			new Handler { Package = "com.android.gallery3d", Name = "GalleryActivity", Actions = new [] { Intent.ActionPick }, Mime = "image/*" },
			new Handler { Package = "com.android.camera", Name = "CameraActivity", Actions = new [] { "android.media.action.IMAGE_CAPTURE" } },
			new Handler { Package = "com.svox.pico", Name = "CheckVoiceData", Actions = new [] { "android.speech.tts.engine.CHECK_TTS_DATA" } },
			new Handler { Package = "com.svox.pico", Name = "DownloadVoiceData", Actions = new [] { "android.speech.tts.engine.INSTALL_TTS_DATA" } },
			new Handler { Package = "android", Name = "ChooserActivity", Actions = new [] { Intent.ActionChooser } },
			new Handler { Package = "com.whatsapp", Name = "ContactPicker", Actions = new [] { Intent.ActionSend, Intent.ActionSendMultiple }, Mime = "*/*" },
		};


		/// <summary>
		/// One back stack stands for every task here, while Android keeps a stack per task;
		/// NEW_TASK only matters in Start's context check and, with CLEAR_TASK, in Launch.
		/// </summary>
		internal readonly List<Activity> Stack = new List<Activity> ();
		internal Assembly App;
		internal Type MainLauncher;
		internal Activity Recreating;
		internal PendingRequest Pending;

		internal sealed class PendingRequest { public Activity From; public int RequestCode; public Intent Intent; public Android.App.Fragment Fragment; }

		internal Activity Top { get { return Stack.Count == 0 ? null : Stack[Stack.Count - 1]; } }
		internal bool Ended { get { return Stack.Count == 0; } }

		internal ActivityManager (Assembly app)
		{
			App = app;
			MainLauncher = ActivityTypes ().FirstOrDefault (t => Attr (t) != null && Attr (t).MainLauncher);
		}

		internal IEnumerable<Type> AppTypes ()
		{
			Type[] types;
			try { types = App.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
			return types;
		}
		IEnumerable<Type> ActivityTypes () { return AppTypes ().Where (t => typeof (Activity).IsAssignableFrom (t) && !t.IsAbstract); }
		static ActivityAttribute Attr (Type t) { return t.GetCustomAttribute<ActivityAttribute> (false); }

		internal Type FindType (string className)
		{
			if (className == null) return null;
			return AppTypes ().FirstOrDefault (t => t.FullName == className || t.Name == className || (t.Namespace + "." + t.Name) == className
				|| (t.Namespace ?? "").ToLowerInvariant () + "." + t.Name == className);
		}

		internal static bool Matches (IntentFilterAttribute f, Intent i)
		{
			if (i.Action == null || f.Actions == null || !f.Actions.Contains (i.Action)) return false;
			// The intent's DEFAULT category is skipped, so a filter need not list it; Android's
			// startActivity, unlike this stub, resolves an implicit intent only to filters that
			// name CATEGORY_DEFAULT.
			if (i.Categories != null)
				foreach (var c in i.Categories)
					if (c != Intent.CategoryDefault && (f.Categories == null || !f.Categories.Contains (c))) return false;
			if (f.DataScheme == null && f.DataMimeType == null) return i.Data == null && i.Type == null;
			if (f.DataMimeType != null ? !MimeMatches (f.DataMimeType, i.Type) : i.Type != null) return false;
			if (f.DataScheme != null) {
				if (i.Data == null || f.DataScheme != i.Data.Scheme) return false;
				if (f.DataHost != null && f.DataHost != "*" && f.DataHost != i.Data.Host) return false;
				// as Android: a path pattern counts only where the filter names a host
				if (f.DataHost != null && f.DataPathPattern != null && !PathMatches (f.DataPathPattern, i.Data.Path ?? "")) return false;
			} else if (i.Data != null && i.Data.Scheme != "content" && i.Data.Scheme != "file") return false;
			return true;
		}

		static bool MimeMatches (string filter, string type)
		{
			if (type == null) return false;
			if (filter == "*/*" || filter == "*") return true;
			if (filter.EndsWith ("/*")) return type.StartsWith (filter.Substring (0, filter.Length - 1));
			return filter == type;
		}

		// Android's simple glob: "." any char, ".*" any text, "\\." a dot.
		static bool PathMatches (string pattern, string path)
		{
			pattern = pattern.Replace ("\\\\", "\\"); // the manifest's XML string escaping
			var sb = new System.Text.StringBuilder ("^");
			for (int k = 0; k < pattern.Length; k++) {
				char c = pattern[k];
				if (c == '\\' && k + 1 < pattern.Length) { sb.Append (Regex.Escape (pattern[++k].ToString ())); continue; }
				if (c == '.') { if (k + 1 < pattern.Length && pattern[k + 1] == '*') { sb.Append (".*"); k++; } else sb.Append ('.'); continue; }
				if (c == '*') { sb.Append (sb.Length > 1 ? "*" : ".*"); continue; }
				sb.Append (Regex.Escape (c.ToString ()));
			}
			return Regex.IsMatch (path, sb.Append ('$').ToString ());
		}

		internal IEnumerable<Handler> Resolve (Intent intent)
		{
			if (intent.Component != null) {
				var t = FindType (intent.Component.ClassName);
				if (t != null && (intent.Component.PackageName == null || intent.Component.PackageName == Device.PackageName))
					yield return new Handler { Package = Device.PackageName, Name = t.FullName, Type = t };
				yield break;
			}
			if (intent.Package == null || intent.Package == Device.PackageName)
				foreach (var t in ActivityTypes ())
					if (t.GetCustomAttributes<IntentFilterAttribute> (false).Any (f => Matches (f, intent)))
						yield return new Handler { Package = Device.PackageName, Name = t.FullName, Type = t };
			foreach (var h in outside) {
				if (intent.Package != null && intent.Package != h.Package) continue;
				if (intent.Action == null || !h.Actions.Contains (intent.Action)) continue;
				if (h.Scheme != null && (intent.Data == null || !h.Scheme.Split ('|').Contains (intent.Data.Scheme))) continue;
				if (h.Mime != null && intent.Type != null && !MimeMatches (h.Mime, intent.Type)) continue;
				if (h.Scheme == null && h.Mime == null && (intent.Data != null || intent.Type != null)) continue;
				yield return h;
			}
		}

		// startActivity / startActivityForResult: resolves at once (throws if nothing handles it), launches later.
		internal void Start (Intent intent, Activity from, int requestCode, Android.App.Fragment fragment = null)
		{
			if (intent == null) throw new ArgumentNullException ("intent");
			intent = new Intent (intent);
			// The first handler wins, with the app's own activities ahead of the phone's; Android
			// instead asks the user to choose when several activities match and none is set as the
			// default.
			var h = Resolve (intent).FirstOrDefault ();
			if (h == null) throw new ActivityNotFoundException ("No Activity found to handle Intent { " + intent + " }");
			// No outside app is ever started, unlike on Android. The intent is only printed, and a
			// result comes back only in two cases: at once for the speech engine's voice check, or
			// later through AnswerPending.
			if (h.Type == null) { StartOutside (h, intent, from, requestCode, fragment); return; }
			if (from == null && (intent.Flags & ActivityFlags.NewTask) == 0 && Stack.Count > 0 && !(fragment != null))
				throw new Android.Util.AndroidRuntimeException ("Calling startActivity() from outside of an Activity  context requires the FLAG_ACTIVITY_NEW_TASK flag. Is this really what you want?");
			UiThread.Post (() => Launch (h.Type, intent, from, requestCode, fragment));
		}

		void StartOutside (Handler h, Intent intent, Activity from, int requestCode, Android.App.Fragment fragment)
		{
			Device.Print ("intent: " + intent);
			if (requestCode < 0 || from == null) return;
			if (h.Name == "CheckVoiceData") {
				// The engine's answer: CHECK_VOICE_DATA_PASS with the voices it has.
				var data = new Intent ();
				// the voices of the speech engine stand-in (TextToSpeech.Voices)
				var voices = (Java.Util.Locale[]) typeof (Android.Speech.Tts.TextToSpeech).GetField ("Voices", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue (null);
				data.PutStringArrayListExtra ("availableVoices", voices.Select (v => v.ISO3Language + "-" + v.ISO3Country).ToList ());
				data.PutStringArrayListExtra ("unavailableVoices", new List<string> ());
				UiThread.Post (() => {
					bool resumed = from.LifeState == Activity.State.Resumed;
					if (resumed) Pause (from);
					DeliverResult (from, fragment, requestCode, (Result) 1, data);
					if (resumed && !from.IsFinishing) Resume (from);
				});
				return;
			}
			Pending = new PendingRequest { From = from, RequestCode = requestCode, Intent = intent, Fragment = fragment };
			UiThread.Post (() => { if (from.LifeState == Activity.State.Resumed) { Pause (from); Stop (from); } });
		}

		// Answers the pending outside request (gallery, camera, ...): the caller comes back and gets the result.
		internal void AnswerPending (Result code, Intent data)
		{
			var p = Pending; Pending = null;
			if (p == null || !Stack.Contains (p.From)) return;
			if (p.From == Top) {
				if (p.From.LifeState == Activity.State.Stopped) { p.From.DoRestart (); StartA (p.From); }
				DeliverResult (p.From, p.Fragment, p.RequestCode, code, data);
				if (!p.From.IsFinishing) Resume (p.From);
			} else DeliverResult (p.From, p.Fragment, p.RequestCode, code, data);
		}

		void DeliverResult (Activity to, Android.App.Fragment fragment, int requestCode, Result code, Intent data)
		{
			if (fragment != null) fragment.DoActivityResult (requestCode, code, data);
			else to.DoActivityResult (requestCode, code, data);
		}

		void Launch (Type type, Intent intent, Activity from, int requestCode, Android.App.Fragment fragment)
		{
			var attr = Attr (type) ?? new ActivityAttribute ();
			var flags = intent.Flags;
			if ((flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0) {
				foreach (var a in Stack.ToArray ()) Finish (a, false);
			}
			var existing = Stack.LastOrDefault (a => a.GetType () == type && !a.IsFinishing);
			bool singleTop = attr.LaunchMode == LaunchMode.SingleTop || (flags & ActivityFlags.SingleTop) != 0;
			// SingleInstance is handled like SingleTask inside the one stack, whereas Android
			// gives a singleInstance activity a task of its own.
			if (existing != null && ((flags & ActivityFlags.ClearTop) != 0 || attr.LaunchMode == LaunchMode.SingleTask || attr.LaunchMode == LaunchMode.SingleInstance)) {
				foreach (var a in Stack.Skip (Stack.IndexOf (existing) + 1).Reverse ().ToArray ()) Finish (a, false);
				if (singleTop || attr.LaunchMode != LaunchMode.Multiple) { NewIntent (existing, intent); return; }
				Finish (existing, false);
			} else if (singleTop && Top != null && Top.GetType () == type && !Top.IsFinishing) {
				NewIntent (Top, intent); return;
			}
			Create (type, intent, requestCode >= 0 ? from : null, requestCode, fragment, null, Stack.Count, Top);
		}

		void NewIntent (Activity a, Intent intent)
		{
			bool resumed = a.LifeState == Activity.State.Resumed;
			if (resumed) Pause (a);
			a.Intent = intent;
			if (a == Top && !a.IsFinishing) {
				if (a.LifeState == Activity.State.Stopped) { a.DoRestart (); StartA (a); }
				Resume (a);
			}
		}

		internal Activity Create (Type type, Intent intent, Activity resultTo, int requestCode, Android.App.Fragment fragment, Bundle saved, int index, Activity prev)
		{
			var attr = Attr (type) ?? new ActivityAttribute ();
			if (prev != null && prev.LifeState == Activity.State.Resumed) Pause (prev);
			var a = (Activity) Activator.CreateInstance (type, true);
			a.Intent = intent;
			a.ResultTo = resultTo; a.RequestCode = requestCode; a.ResultFragment = fragment;
			a.NoHistory = attr.NoHistory || (intent.Flags & ActivityFlags.NoHistory) != 0;
			a.Title = attr.Label ?? Device.AppLabel;
			Stack.Insert (index, a);
			a.DoCreate (saved);
			a.LifeState = Activity.State.Created;
			if (!a.IsFinishing) a.MoveFragments (Activity.State.Created);
			if (!a.IsFinishing) {
				StartA (a);
				if (!a.IsFinishing && a == Top) Resume (a);
			}
			if (prev != null && prev != a && Stack.Contains (prev) && a == Top && !a.IsFinishing) {
				Stop (prev);
				if (prev.NoHistory) Finish (prev, false);
			}
			return a;
		}

		internal void StartA (Activity a) { a.MoveFragments (Activity.State.Created); a.DoStart (); a.LifeState = Activity.State.Started; a.MoveFragments (a.LifeState); }
		internal void Resume (Activity a)
		{
			// As Android: the options menu built once stays across pause/resume until invalidated.
			a.DoResume (); a.LifeState = Activity.State.Resumed; a.MoveFragments (a.LifeState);
		}
		internal void Pause (Activity a) { a.MoveFragments (Activity.State.Paused); a.DoPause (); a.LifeState = Activity.State.Paused; }
		internal void Stop (Activity a)
		{
			if (a.LifeState == Activity.State.Resumed) Pause (a);
			if (a.LifeState != Activity.State.Paused && a.LifeState != Activity.State.Started) return;
			a.MoveFragments (Activity.State.Stopped); a.DoStop (); a.LifeState = Activity.State.Stopped;
		}
		void Destroy (Activity a)
		{
			Stop (a);
			a.MoveFragments (Activity.State.Destroyed);
			a.DoDestroy (); a.LifeState = Activity.State.Destroyed;
			Device.Dialogs.RemoveAll (d => d.OwnerActivity == a);
		}

		internal void Finish (Activity a)
		{
			if (a.IsFinishing) return;
			a.IsFinishing = true;
			UiThread.Post (() => Remove (a, true));
		}

		void Finish (Activity a, bool resumeNext) { a.IsFinishing = true; Remove (a, resumeNext); }

		void Remove (Activity a, bool resumeNext)
		{
			if (!Stack.Contains (a)) return;
			bool wasTop = a == Top;
			if (a.LifeState == Activity.State.Resumed) Pause (a);
			Stack.Remove (a);
			var next = Top;
			if (wasTop && next != null && resumeNext && next.LifeState == Activity.State.Stopped) { next.DoRestart (); StartA (next); }
			if (a.ResultTo != null && a.RequestCode >= 0 && Stack.Contains (a.ResultTo))
				DeliverResult (a.ResultTo, a.ResultFragment, a.RequestCode, Result.Canceled, null);
			if (wasTop && next != null && resumeNext && !next.IsFinishing && next.LifeState != Activity.State.Resumed) Resume (next);
			Destroy (a);
		}

		internal void BackPressed (Activity a)
		{
			if (a.PopFragmentBackStack ()) return;
			a.Finish ();
		}

		internal void Recreate (Activity a)
		{
			UiThread.Post (() => {
				if (!Stack.Contains (a)) return;
				int index = Stack.IndexOf (a);
				bool wasTop = a == Top;
				var saved = new Bundle ();
				if (a.LifeState == Activity.State.Resumed) Pause (a);
				a.DoSaveInstanceState (saved);
				a.IsChangingConfigurations = true;
				Stack.Remove (a);
				Destroy (a);
				Recreating = a;
				try {
					var n = Create (a.GetType (), a.Intent, a.ResultTo, a.RequestCode, a.ResultFragment, saved, index, null);
					if (!wasTop && n.LifeState == Activity.State.Resumed) { Pause (n); Stop (n); }
				} finally { Recreating = null; }
			});
		}

		// Activity.OnCreate (base): a recreated activity gets its fragments back.
		internal void OnBaseCreate (Activity a, Bundle saved)
		{
			if (Recreating != null && saved != null && Recreating.GetType () == a.GetType ()) a.RestoreFragmentsFrom (Recreating);
		}
	}
}
