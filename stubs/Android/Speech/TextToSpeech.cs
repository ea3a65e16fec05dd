// Stands in for Android.Speech.Tts (Mono.Android): a text-to-speech engine that takes the languages of its
// voices, "speaks" by printing `speaks: <text>` on the device, and reports its start (OnInit) and each
// utterance's progress (UtteranceProgressListener) on the UI queue, in queue order. After a device command
// that ends in `&`, it speaks one utterance and goes on with the rest only after the next command. The voice
// that a language set takes is printed when it changes (`speech language: de_DE`).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Java.Util;

namespace Android.Speech.Tts
{
	public enum OperationResult { Success = 0, Error = -1 }

	public enum QueueMode { Flush = 0, Add = 1 }

	public enum LanguageAvailableResult { Available = 0, CountryAvailable = 1, CountryVarAvailable = 2, MissingData = -1, NotSupported = -2 }

	public abstract partial class UtteranceProgressListener : Java.Lang.Object
	{
		public abstract void OnStart (string utteranceId);
		public abstract void OnDone (string utteranceId);
		public abstract void OnError (string utteranceId);
	}

	public partial class TextToSpeech : Java.Lang.Object
	{
		const string DeviceEngineName = "org.standin.tts";
		// The voices the engine has (as the device's CHECK_TTS_DATA answer lists them).
		static readonly Locale[] Voices = { new Locale ("de", "DE"), new Locale ("en", "GB"), new Locale ("en", "US"), new Locale ("fr", "FR"), new Locale ("it", "IT"), new Locale ("es", "ES") };

		public partial interface IOnInitListener : Android.Runtime.IJavaObject { void OnInit (OperationResult status); }

		readonly List<Action> pending = new List<Action> ();
		static readonly List<Action> held = new List<Action> ();
		static bool holding, spokeWhileHolding;
		UtteranceProgressListener progress;
		Locale language;
		bool shut;

		public TextToSpeech (Context context, IOnInitListener listener) : this (context, listener, null) { }
		public TextToSpeech (Context context, IOnInitListener listener, string engine)
		{
			if (listener != null) UiThread.Post (() => listener.OnInit (OperationResult.Success));
		}

		public string DefaultEngine { get { return DeviceEngineName; } }
		public ICollection<Locale> AvailableLanguages { get { return new List<Locale> (Voices); } }

		// As Android's engines answer: a language of its voices is available (with the country, if a voice has it);
		// any other language is known but its voice data is not on the device.
		public LanguageAvailableResult IsLanguageAvailable (Locale loc)
		{
			string language, country;
			try { language = loc == null ? "" : loc.ISO3Language; country = loc.ISO3Country; }
			catch (MissingResourceException) { return LanguageAvailableResult.NotSupported; }
			if (language.Length == 0) return LanguageAvailableResult.NotSupported;
			var same = Voices.Where (v => v.ISO3Language == language).ToList ();
			if (same.Count == 0) return LanguageAvailableResult.MissingData;
			return country.Length > 0 && same.Any (v => v.ISO3Country == country) ? LanguageAvailableResult.CountryAvailable : LanguageAvailableResult.Available;
		}
		// An available language takes the engine's voice of it, of the same country where it has one.
		public LanguageAvailableResult SetLanguage (Locale loc)
		{
			var result = IsLanguageAvailable (loc);
			if (result < 0) return result;
			var voice = Voices.Where (v => v.ISO3Language == loc.ISO3Language).OrderBy (v => v.ISO3Country == loc.ISO3Country ? 0 : 1).First ();
			if (!voice.Equals (language)) Device.Print ("speech language: " + (language = voice));
			return result;
		}
		public OperationResult SetOnUtteranceProgressListener (UtteranceProgressListener listener) { progress = listener; return OperationResult.Success; }

		public OperationResult Speak (string text, QueueMode queueMode, IDictionary<string, string> @params)
		{
			if (shut) return OperationResult.Error;
			if (queueMode == QueueMode.Flush) Stop ();
			string id = null;
			if (@params != null) @params.TryGetValue ("utteranceId", out id);
			Action utterance = null;
			utterance = () => {
				lock (pending) {
					if (!pending.Contains (utterance)) return;
					if (holding && spokeWhileHolding) { held.Add (utterance); return; }
					pending.Remove (utterance);
					spokeWhileHolding = true;
				}
				var listener = progress;
				if (!string.IsNullOrEmpty (text)) Device.Print ("speaks: " + text);
				if (listener != null && id != null) { listener.OnStart (id); listener.OnDone (id); }
			};
			lock (pending) pending.Add (utterance);
			UiThread.Post (utterance);
			return OperationResult.Success;
		}

		public OperationResult Stop ()
		{
			lock (pending) pending.Clear ();
			return OperationResult.Success;
		}

		public void Shutdown () { Stop (); shut = true; }

		// The device: speech of a command ending in `&` is still going on while the next command runs.
		internal static void Hold () { holding = true; spokeWhileHolding = false; }
		internal static void Release (bool speak = true)
		{
			holding = false;
			if (speak) foreach (var utterance in held) UiThread.Post (utterance);
			held.Clear ();
		}
	}
}
