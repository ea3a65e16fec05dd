/*
 * Builds the content of the voice helper screen from a VoiceInformations snapshot. WriteSolutions
 * appends header, text and button views to a LinearLayout to cover a disabled voice setting and
 * the language check result from Android text-to-speech, then wires buttons that already exist in
 * the activity layout. Engine entries come from EngineInformations.EngineList, and each install
 * button carries a Java-side copy of its engine as a tag, which its click handler reads back to
 * open the store. The static AllSpeechEngines field keeps the hidden all-engines layout between
 * WriteSolutions and later toggle clicks. Several handlers call
 * VoiceHelperActivity.RestartVoiceHelper so the screen is built again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Widget;
using Android.Speech.Tts;

using Core.Droid;
using Core.Shared;

namespace LetMeTalk_Android
{
	public static class VoiceHelperSolutions
	{
		const string TAG = "VoiceHelperSolutions";

		/// <summary>
		/// Key used when ShowEnginesList stores a JavaSpeechEngineInfo on an install button and
		/// again when HandleInstallSpeechEngine reads it back. Both sides must use the same id, or
		/// the read finds nothing under the key it asks for.
		/// </summary>
		private const int SpeechEngineTag = Resource.Id.SpeechEngine;

		/// <summary>
		/// Set by ShowAllEnginesOnOffButton during WriteSolutions and read only by
		/// HandleShowAllEnginesButton, so it refers to the layout of the most recently built
		/// screen. It is null before the first WriteSolutions.
		/// </summary>
		private static LinearLayout AllSpeechEngines;

		/// <summary>
		/// Built once, when the class is first used, with the campaign medium and source that
		/// CurrentAppStore holds at that moment. HandleShowTroubleShooting opens it.
		/// </summary>
		static readonly string TroubleShootingLink = string.Format("http://www.speechhelp.example/tutorials/47-voices-troubleshooting-for-android.html?utm_campaign=voicehelper&utm_medium={0}&utm_source={1}",
			                                                   CurrentAppStore.UtmMedium, 
			                                                   CurrentAppStore.UtmSource);

		/// <summary>
		/// Views appended to solutions appear in call order: the voice-disabled block comes first,
		/// then the language header and its solution. The last three calls instead fill and wire
		/// fixed views by resource id. Each call adds another Click handler to those fixed buttons,
		/// so running this twice on one activity makes a single click fire twice.
		/// </summary>
		internal static void WriteSolutions(Activity activity, VoiceInformations informations)
		{
			LinearLayout solutions = activity.FindViewById<LinearLayout>(Resource.Id.linearLayout1);

			CheckVoiceEnabled(activity, solutions, informations);
			CheckAndroidLanguageSupport(activity, solutions, informations);

			ShowBasicOnOffButton(activity, solutions);

			ShowAllEnginesOnOffButton(activity, solutions, informations);
			ShowTroubleShootingLink(activity, solutions);
		}

		private static void CheckVoiceEnabled(Activity activity, LinearLayout solutions, VoiceInformations informations)
		{
			// Nothing is added when the voice setting is already on.
			if (!informations.IsVoiceEnabled)
			{
				VoiceHelperViews.ShowHeaderView(activity, solutions, UiTranslations.GetText(249));
				VoiceHelperViews.ShowTextView(activity, solutions, UiTranslations.GetText(250));
				solutions.AddView(VoiceHelperViews.GetButton(activity, UiTranslations.GetText(251), HandleEnableVoice));
			}

		}

		/// <summary>
		/// Persists the voice setting as on, then restarts the helper so the screen is built again
		/// under the new setting.
		/// </summary>
		private static void HandleEnableVoice(object sender, EventArgs args)
		{
			Logger.Debug(TAG, "HandleEnableVoice");

			ReadWriteSettings.WriteValueBool(ReadWriteSettingsKeys.VOICE_ENABLED, true);

			VoiceHelperActivity.RestartVoiceHelper();
		}

		/// <summary>
		/// Picks the section header: text 252 when Android reports a country or country-variant
		/// match, and text 253 for every other result.
		/// </summary>
		private static void AddProblemHeader(Activity activity, LinearLayout solutions, VoiceInformations informations)
		{
			switch (informations.AndroidVoicesAvailable)
			{
				case LanguageAvailableResult.CountryVarAvailable:
				case LanguageAvailableResult.CountryAvailable:
					VoiceHelperViews.ShowHeaderView(activity, solutions, UiTranslations.GetText(252));
					break;
				default:
					VoiceHelperViews.ShowHeaderView(activity, solutions, UiTranslations.GetText(253));
					break;
			}
		}

		private static void CheckAndroidLanguageSupport(Activity activity, LinearLayout solutions, VoiceInformations informations)
		{
			AddProblemHeader(activity, solutions, informations);

			// Available and CountryAvailable are handled like NotSupported, each with its own text
			// followed by the engines that claim the language. Only CountryVarAvailable gets plain
			// text with no engines. A value outside these five throws NotImplementedException,
			// which stops WriteSolutions before the fixed buttons are wired.
			switch (informations.AndroidVoicesAvailable)
			{
				case LanguageAvailableResult.NotSupported:
					DoLanguageNotSupported(activity, solutions, informations, UiTranslations.GetText(254));
					break;
				case LanguageAvailableResult.MissingData:
					DoMissingData(activity, solutions, informations);
					break;
				case LanguageAvailableResult.Available:
					DoLanguageNotSupported(activity, solutions, informations, UiTranslations.GetText(255));
					break;
				case LanguageAvailableResult.CountryAvailable:
					DoLanguageNotSupported(activity, solutions, informations, UiTranslations.GetText(256));
					break;
				case LanguageAvailableResult.CountryVarAvailable:
					VoiceHelperViews.ShowTextView(activity, solutions, UiTranslations.GetText(257));
					break;
				default:
					throw new NotImplementedException("CheckAndroidLanguageSupport: unknown result! result = " + informations.AndroidVoicesAvailable);
			}
		}


		private static void DoLanguageNotSupported(Activity activity, LinearLayout solutions, VoiceInformations informations, string text)
		{
			VoiceHelperViews.ShowTextView(activity, solutions, text);
			ShowSupportedEngines(activity, solutions, informations);
		}

		/// <summary>
		/// Falls back to text 258 when no engine in EngineList supports the language, so the
		/// section never ends with just a header.
		/// </summary>
		private static void ShowSupportedEngines(Activity activity, LinearLayout solutions, VoiceInformations informations)
		{
			List<iSpeechEngineInfo> engines = GetLanguageSupportingEngines(informations.CurrentLmtLanguageIso2);

			if (engines.Count > 0)
			{
				ShowEnginesList(activity, solutions, engines, informations.CurrentLmtLanguageIso2);
			}
			else
			{
				VoiceHelperViews.ShowTextView(activity, solutions, UiTranslations.GetText(258));              
			}
		}

		/// <summary>
		/// Keeps the order of EngineInformations.EngineList; the caller handles an empty result.
		/// </summary>
		private static List<iSpeechEngineInfo> GetLanguageSupportingEngines(string languageCode)
		{
			List<iSpeechEngineInfo> supportingEngines = new List<iSpeechEngineInfo>();

			foreach (iSpeechEngineInfo engineInfo in EngineInformations.EngineList)
			{
				if (engineInfo.IsLanguageSupported(languageCode))
				{
					supportingEngines.Add(engineInfo);
				}
			}
			return supportingEngines;
		}

		/// <summary>
		/// Fills the fixed engine layout with every engine, including ones that do not support the
		/// language. It is then hidden with Gone, so it takes no space until
		/// HandleShowAllEnginesButton toggles it.
		/// </summary>
		private static LinearLayout PrepareAllSpeechEngines(Activity activity, VoiceInformations informations)
		{
			LinearLayout engineLayout = activity.FindViewById<LinearLayout>(Resource.Id.eninelayout);

			ShowEnginesList(activity, engineLayout, EngineInformations.EngineList, informations.CurrentLmtLanguageIso2);
			engineLayout.Visibility = Android.Views.ViewStates.Gone;


			return engineLayout;
		}

		/// <summary>
		/// For each engine, appends in order a spacer, the name as a header, the short description,
		/// a line of supported countries when there are any, and an install button captioned with
		/// text 259 with the engine name inserted.
		/// </summary>
		private static void ShowEnginesList(Activity activity, LinearLayout solutions, List<iSpeechEngineInfo> engines, string languageCode)
		{
			foreach (iSpeechEngineInfo engine in engines)
			{
				VoiceHelperViews.GetSpacer(activity, solutions);
				VoiceHelperViews.ShowHeaderView(activity, solutions, engine.Name);
				VoiceHelperViews.ShowTextView(activity, solutions, engine.ShortDescription);
				List<EngineLanguages> idioms = engine.GetIdioms(languageCode);
				ShowSupportedIdioms(activity, solutions, idioms);
				Button button = VoiceHelperViews.GetButton(activity, UiTranslations.GetTextReplace(259, engine.Name), HandleInstallSpeechEngine);
				// View tags must be Java.Lang.Object instances, so a wrapper copy is stored rather
				// than the engine itself.
				button.SetTag(SpeechEngineTag, new JavaSpeechEngineInfo(engine));
				solutions.AddView(button);
			}
		}

		// My own speech engine implements Java.Lang.Object to set tag on button

		class JavaSpeechEngineInfo : Java.Lang.Object
		{
			/// <summary>
			/// Copies the three values the install handler needs, so the tag does not hold the
			/// engine object it came from.
			/// </summary>
			public JavaSpeechEngineInfo(iSpeechEngineInfo engine)
			{
				Name = engine.Name;
				PlaystorePackage = engine.PlaystorePackage;
				ShortDescription = engine.ShortDescription;
			}
			public string Name { get; private set; }
			public string PlaystorePackage { get; private set; }
			public string ShortDescription { get; private set; }
		}
	

		/// <summary>
		/// Reads the engine copy back from the clicked button's tag and opens the store, then
		/// restarts the helper.
		/// </summary>
		private static void HandleInstallSpeechEngine(object sender, EventArgs args)
		{
			Button button = (Button)sender;

			// get java back to CLR-Object
			JavaSpeechEngineInfo tag = (JavaSpeechEngineInfo)button.GetTag(SpeechEngineTag);

			if (tag.PlaystorePackage.Contains("."))
			{
				// open market or playstore on phone
				StartAppStore.StartStore("market://details?id=" + tag.PlaystorePackage, // lives on phone for exact match
								"https://play.google.com/store/apps/details?id=" + tag.PlaystorePackage); // lives on browser
			}
			else
			{
				// open market or playstore on phone
				StartAppStore.StartStore("market://search?q=" + tag.PlaystorePackage, // lives on phone
								"https://play.google.com/store/search?q=" + tag.PlaystorePackage); // lives on browser
			}

			VoiceHelperActivity.RestartVoiceHelper();
		}
		
		/// <summary>
		/// Collects non-empty Country values in the order received. For countries "UK" and "US" the
		/// line is text 261 with "UK, US" inserted. Entries without a country are skipped, and if
		/// none remain no line is added.
		/// </summary>
		private static void ShowSupportedIdioms(Activity activity, LinearLayout solutions, List<EngineLanguages> allLanguages)
		{
			List<string> countries = new List<string>();
			foreach (EngineLanguages engineLanguage in allLanguages)
			{
				if (!string.IsNullOrEmpty(engineLanguage.Country))
				{
					countries.Add(engineLanguage.Country);
				}
			}

			if(countries.Count > 0)
			{
				string countryList = string.Join(", ", countries);
				VoiceHelperViews.ShowTextView(activity, solutions, UiTranslations.GetTextReplace(261, countryList));
			}
		}

		private static void DoMissingData(Activity activity, LinearLayout solutions, VoiceInformations informations)
		{
			VoiceHelperViews.ShowTextView(activity, solutions, UiTranslations.GetText(262));
			Button button = VoiceHelperViews.GetButton(activity, UiTranslations.GetText(263), HandleInstallVoiceFiles);
			solutions.AddView(button);
		}
		
		/// <summary>
		/// Click handlers get no activity, so the voice file download starts from
		/// DalviraActivity.CurrentActivity.
		/// </summary>
		private static void HandleInstallVoiceFiles(object sender, EventArgs args)
		{
			Logger.Debug(TAG, "HandleInstallVoiceFiles");
			Text2Speech.DownloadVoiceFiles(DalviraActivity.CurrentActivity);
		}

		/// <summary>
		/// Fills two fixed text views and wires the fixed button4 instead of appending to
		/// solutions.
		/// </summary>
		private static void ShowTroubleShootingLink(Activity activity, LinearLayout solutions)
		{
			VoiceHelperViews.ShowTextView(activity, UiTranslations.GetText(264), Resource.Id.htmltextview1);
			VoiceHelperViews.ShowTextView(activity, UiTranslations.GetText(265), Resource.Id.htmltextview2);
			VoiceHelperViews.GetButton(activity, UiTranslations.GetText(266), HandleShowTroubleShooting, Resource.Id.button4);
		}

		private static void HandleShowTroubleShooting(object sender, EventArgs e)
		{
			OpenUrl.OpenUrlInBrowser(DalviraActivity.CurrentActivity, TroubleShootingLink);
		}


		/// <summary>
		/// Wires the fixed button1 to toggle the basic info section held by VoiceHelperBasic.
		/// </summary>
		private static void ShowBasicOnOffButton(Activity activity, LinearLayout solutions)
		{
			VoiceHelperViews.GetButton(activity, UiTranslations.GetText(267), HandleShowInfoButton, Resource.Id.button1);
		}
		private static void HandleShowInfoButton(object sender, EventArgs e)
		{
			VoiceHelperBasic.ToggleViewState();
		}

		/// <summary>
		/// Attaches the toggle handler to button3 and stores the prepared engine layout in
		/// AllSpeechEngines in the same call, so the field is set by the time the screen can take
		/// clicks.
		/// </summary>
		private static void ShowAllEnginesOnOffButton(Activity activity, LinearLayout solutions, VoiceInformations informations)
		{
			VoiceHelperViews.GetButton(activity, UiTranslations.GetText(268), HandleShowAllEnginesButton, Resource.Id.button3);
			AllSpeechEngines = PrepareAllSpeechEngines(activity, informations);
		}
		private static void HandleShowAllEnginesButton(object sender, EventArgs e)
		{
			VoiceHelperViews.ToggleViewVisibility(AllSpeechEngines);
		}

	}
}
