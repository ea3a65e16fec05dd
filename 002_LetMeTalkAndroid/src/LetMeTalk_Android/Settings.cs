/*
 * Builds the app's settings screen in code, with each preference showing the value currently
 * stored through ReadWriteSettings and titles translated by UiTranslations. List and checkbox
 * preferences register this activity as their change listener. Every edit therefore passes through
 * OnPreferenceChange, which writes the value back as a string and pushes some changes into live
 * shared objects such as bitmap handlers and the current messenger. Plain preferences open other
 * activities or run an action when clicked. The whole screen is built in OnCreate and again in
 * every OnResume, so it reflects values changed elsewhere, and the activity publishes itself in
 * AndroidClassStorage while alive.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Widget;
using Android.Views;
using Java.Lang;

using Core.Shared;
using Core.Droid;

namespace LetMeTalk_Android
{
	[Activity(Label = "Settings", Theme = "@style/Theme.LetMeTalk")]			
	public class Settings : PreferenceActivity, Preference.IOnPreferenceChangeListener
	{
		const string TAG = "Settings";
		EditText passwordEditText;
		/// <summary>
		/// Source of the labels and values offered by the list preferences; the three grid size
		/// lists all use the same arrays.
		/// </summary>
		DefaultPreferences InitialPreferences = new DefaultPreferences();

		protected override void OnCreate (Bundle bundle)
		{
			Logger.Debug (TAG, "OnCreate");
			base.OnCreate (bundle);

			this.Title = UiTranslations.GetText (UiTranslationIds.sTitleActivitySettings);
			PreferenceScreen = CreatePreferenceScreen ();
			// Published so other code can reach the live settings screen; OnDestroy clears it only
			// if it still points here.
			AndroidClassStorage.SettingsActivity = this;
			this.ActionBar.SetDisplayHomeAsUpEnabled (true);
		}

		/// <summary>
		/// Creates the four categories and attaches them to the root in display order (speech,
		/// backup, user, design), then fills each one; items appear within a category in the order
		/// they are added. Values are read from storage at call time, so each call yields a fresh
		/// screen.
		/// </summary>
		public PreferenceScreen CreatePreferenceScreen()
		{
			Logger.Debug (TAG, "CreatePreferenceScreen");

			PreferenceScreen root = PreferenceManager.CreatePreferenceScreen (this);

			PreferenceCategory speechCategory = CreateCategory (UiTranslations.GetText (UiTranslationIds.sAddenduumCategorySpeech));
			PreferenceCategory designCategory = CreateCategory (UiTranslations.GetText (UiTranslationIds.sAddenduumCategoryLayout));
			PreferenceCategory userCategory = CreateCategory (UiTranslations.GetText (UiTranslationIds.sAddenduumCategoryUser));
			PreferenceCategory backupCategory = CreateCategory (UiTranslations.GetText (UiTranslationIds.sAddenduumCategoryBackup));

			root.AddPreference (speechCategory);
			root.AddPreference (backupCategory);
			root.AddPreference (userCategory);
			root.AddPreference (designCategory);

			designCategory.AddPreference (CreateMainGridSizePreference());
			designCategory.AddPreference (CreateSentenceGridSizePreference());
			designCategory.AddPreference (CreateSearchResultSizePreference());

			userCategory.AddPreference(CreateEnableModifications());
			userCategory.AddPreference (CreateShowTextBelowIcons ());
			userCategory.AddPreference (CreateShowTextSentenceBar ());
			userCategory.AddPreference (CreateSpeakCategoryNames());
			userCategory.AddPreference (CreateSpeakSelectedWord());
			userCategory.AddPreference (CreateEnableLargeButtons());
			userCategory.AddPreference (CreateAutoremoveSentence());
			userCategory.AddPreference (CreateEnableSentenceBar());
			userCategory.AddPreference (CreateAutoReturnToMain());
			userCategory.AddPreference (CreateShowActionbarMenu());
			userCategory.AddPreference (CreateEnableAgeFilter());
			userCategory.AddPreference(CreateChooseMessenger());
			userCategory.AddPreference(CreateSetPassword());

			speechCategory.AddPreference (CreateImageLanguagePreference ());
			speechCategory.AddPreference (CreateFastLanguageSwitchPreference());
			speechCategory.AddPreference(CreateVoiceEnabled());
			speechCategory.AddPreference (CreateDownloadVoiceFilesPreference());

			backupCategory.AddPreference(CreateLoadBackupPreference());
			backupCategory.AddPreference(CreateStoreBackupPreference());

			return root;
		}

		/// <summary>
		/// Categories only group items and hold no value of their own.
		/// </summary>
		PreferenceCategory CreateCategory(string title)
		{
			PreferenceCategory category = new PreferenceCategory (this);
			category.Title = title;
			Logger.Debug (TAG, "category = " + category.Title);
			return category;
		}

		Preference CreateMainGridSizePreference()
		{
			Logger.Debug (TAG, "CreateMainGridSizePreference");
			ListPreference listPreference = PrepareListPreference (ReadWriteSettingsKeys.GRIDSIZE_MAINGRID);
			listPreference.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumGridSizeMainGridTitle);
			listPreference.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumGridSizeMainGridSummary);
			// Main grid, sentence grid and search result sizes share these entries, so every grid
			// offers the same choices; only the key and the texts differ.
			listPreference.SetEntries (InitialPreferences.GRIDSIZE_ENTRIES);
			listPreference.SetEntryValues (InitialPreferences.GRIDSIZE_VALUES);
			listPreference.DialogTitle = UiTranslations.GetText (UiTranslationIds.sAddenduumGridSizeMainGridDetails);
			return listPreference;
		}

		Preference CreateSentenceGridSizePreference()
		{
			Logger.Debug (TAG, "CreateSentenceGridSizePreference");
			ListPreference listPreference = PrepareListPreference (ReadWriteSettingsKeys.GRIDSIZE_SENTENCEGRID);
			listPreference.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumGridSizeSentenceGridTitle);
			listPreference.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumGridSizeSentenceGridSummary);
			listPreference.SetEntries (InitialPreferences.GRIDSIZE_ENTRIES);
			listPreference.SetEntryValues (InitialPreferences.GRIDSIZE_VALUES);
			listPreference.DialogTitle = UiTranslations.GetText (UiTranslationIds.sAddenduumGridSizeSentenceGridDetails);
			return listPreference;
		}

		Preference CreateSearchResultSizePreference()
		{
			Logger.Debug (TAG, "CreateSearchResultSizePreference");
			ListPreference listPreference = PrepareListPreference (ReadWriteSettingsKeys.GRIDSIZE_SEARCHRESULT);
			listPreference.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumGridSizeSearchResultTitle);
			listPreference.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumGridSizeSearchResultSummary);
			listPreference.SetEntries (InitialPreferences.GRIDSIZE_ENTRIES);
			listPreference.SetEntryValues (InitialPreferences.GRIDSIZE_VALUES);
			listPreference.DialogTitle = UiTranslations.GetText (UiTranslationIds.sAddenduumGridSizeSearchResultDetails);
			return listPreference;
		}

		Preference CreateChooseMessenger()
		{
			Logger.Debug (TAG, "CreateChooseMessenger");
			// The summary names the messenger currently chosen; OnPreferenceChange rebuilds it the
			// same way after a change.
			string summary = UiTranslations.GetText (UiTranslationIds.sAddenduumMessengerTitle) + ". (" + MessengerList.CurrentMessenger.Data.MessengerName + ")";
			ListPreference listPreference = PrepareListPreference (ReadWriteSettingsKeys.MESSENGER);
			listPreference.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumMessengerDetails);
			listPreference.Summary = summary;
			// Entries and values come from MessengerList and must be the same length and in
			// matching order, as ListPreference pairs them by index.
			listPreference.SetEntries (MessengerList.SettingsEntries);
			listPreference.SetEntryValues (MessengerList.SettingsValues);
			listPreference.DialogTitle = UiTranslations.GetText (166);
			return listPreference;
		}

		Preference CreateSetPassword()
		{
			Logger.Debug (TAG, "CreateEnablePassword");
			Preference setPassword = new Preference (this);
			setPassword.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumCreatePasswordTitle);
			setPassword.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumCreatePasswordSummary);
			// A plain preference with no stored value; clicking it opens the SetPassword activity.
			setPassword.PreferenceClick += SetPasswordOnClick;
			return setPassword;
		}

		void SetPasswordOnClick (object sender, Preference.PreferenceClickEventArgs args)
		{
			Logger.Debug (TAG, "SetPasswordOnClick");
			Intent setPasswordIntent = new Intent (this, typeof(SetPassword));
			StartActivity (setPasswordIntent);
		}

		Preference CreateImageLanguagePreference()
		{
			Logger.Debug (TAG, "CreateImageLanguagePreference");

			// The stored language id is turned into a display name and appended to the summary;
			// the language itself is picked in ChoseLanguageView.
			int currentLanguageId = ReadWriteSettings.ReadValueInt (ReadWriteSettingsKeys.IMAGE_LANGUAGE);
			string currentLanguage = ArasaacLanguageIds.GetLanguageName (currentLanguageId);

			Preference imagePreference = new Preference (this);
			imagePreference.Key = ReadWriteSettingsKeys.IMAGE_LANGUAGE;
			imagePreference.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumImageLanguageRootTitle);
			imagePreference.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumImageLanguageRootSummary) + " " + currentLanguage;
			imagePreference.PreferenceClick += ChoseImageLanguageOnClick;
			return imagePreference;
		}

		/// <summary>
		/// Like every checkbox here except the allow-modifications one, this only stores its value;
		/// OnPreferenceChange does nothing further for its key.
		/// </summary>
		CheckBoxPreference CreateShowTextBelowIcons()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.SHOW_TEXT__BELOW_IMAGE
				, UiTranslationIds.sAddenduumShowTextBelowIconsTitle
				, UiTranslationIds.sAddenduumShowTextBelowIconsSummary);
		}

		CheckBoxPreference CreateShowTextSentenceBar()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.SENTENCEBAR_SHOW_WORDS
				, UiTranslationIds.sAddenduumShowWordsSentenceBarTitle
				, UiTranslationIds.sAddenduumShowWordsSentenceBarSummary);
		}

		CheckBoxPreference CreateSpeakCategoryNames()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.SPEAK_CATEGORY_NAMES
				, UiTranslationIds.sAddenduumSpeakCategoryTitle
				, UiTranslationIds.sAddenduumSpeakCategorySummary);
		}

		CheckBoxPreference CreateVoiceEnabled()
		{
			// Appends the default text-to-speech engine name to the summary, giving e.g.
			// "<summary>\nEngine: <engine>".
			string details = "\nEngine: " + CategoryImageMainActivity.TextToSpeechEngine.GetDefaultEngine();
			return PrepareCheckbox (ReadWriteSettingsKeys.VOICE_ENABLED
				, UiTranslationIds.sAddenduumVoiceEnabledTitle
				, UiTranslationIds.sAddenduumVoiceEnabledSummary, details);
		}

		CheckBoxPreference CreateEnableSentenceBar()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.ENABLE_SENTENCEBAR
				, UiTranslationIds.sAddenduumSentenceBarTitle
				, UiTranslationIds.sAddenduumSentenceBarSummary);
		}

		CheckBoxPreference CreateSpeakSelectedWord()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.SPEAK_SELECTED_WORD
				, UiTranslationIds.sAddenduumSpeakSelectedWordTitle
				, UiTranslationIds.sAddenduumSpeakSelectedWordSummary);
		}

		CheckBoxPreference CreateEnableLargeButtons()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.SHOW_LARGE_BUTTONS
				, UiTranslationIds.sAddenduumShowLargeButtonsTitle, UiTranslationIds.sAddenduumShowLargeButtonsSummary);
		}

		CheckBoxPreference CreateAutoremoveSentence()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.AUTOREMOVE_SENTENCE_KEY
				, UiTranslationIds.sAddenduumRemoveSentenceTitle
				, UiTranslationIds.sAddenduumRemoveSentenceSummary);
		}

		CheckBoxPreference CreateAutoReturnToMain()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.AUTORETURN_TO_MAIN
				, UiTranslationIds.sAddenduumAutomaticlyReturnToMainTitle
				, UiTranslationIds.sAddenduumAutomaticlyReturnToMainSummary);
		}

		CheckBoxPreference CreateShowActionbarMenu()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.SHOW_ACTIONBAR_MENU
				, UiTranslationIds.sAddenduumShowActionbarMenuTitle
				, UiTranslationIds.sAddenduumShowActionbarMenuSummary);
		}

		CheckBoxPreference CreateEnableAgeFilter()
		{
			return PrepareCheckbox (ReadWriteSettingsKeys.ENABLE_AGE_FILTER
				, UiTranslationIds.sAddenduumEnableAgeFilterTitle
				, UiTranslationIds.sAddenduumEnableAgeFilterSummary);
		}

		Preference CreateFastLanguageSwitchPreference()
		{
			Logger.Debug (TAG, "CreateFastLanguageSwitchPreference");

			// When no language id is stored (UNKNOWN_INT), the preference is shown disabled with
			// an empty name in its title, so its click handler cannot run with that id.
			int lastLanguageId = ReadWriteSettings.ReadValueInt (ReadWriteSettingsKeys.FAST_LANGUAGE_SWITCH);
			Preference preference = new Preference (this);
			string lastLanguage;

			if (lastLanguageId == LmtConstants.UNKNOWN_INT) 
			{
				lastLanguage = string.Empty;
				preference.Enabled = false;

			} else 
			{
				lastLanguage = ArasaacLanguageIds.GetLanguageName (lastLanguageId);
			}

			preference.Key = ReadWriteSettingsKeys.FAST_LANGUAGE_SWITCH;
			// GetTextReplace places the language name into the translated title.
			preference.Title = UiTranslations.GetTextReplace (UiTranslationIds.sAddenduumFastSwitchLanguageTitle, lastLanguage);
			preference.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumFastSwitchLanguageSummary);
			// The lambda captures lastLanguageId as read when the screen was built; a rebuild in
			// OnResume picks up a newer stored value.
			preference.PreferenceClick += ((object sender, Preference.PreferenceClickEventArgs e) => 
			{
				LanguageHelper.SetLanguage (this, lastLanguageId);
				return;
			});
			return preference;
		}

		CheckBoxPreference CreateEnableModifications()
		{
			// Toggling this also updates DataStorage.AllowModifications at once, in
			// OnPreferenceChange.
			return PrepareCheckbox (ReadWriteSettingsKeys.ALLOW_MODIFICATION
				, UiTranslationIds.sAddenduumAllowModificationsTitle
				, UiTranslationIds.sAddenduumAllowModificationsSummary);
		}

		/// <summary>
		/// Acts only on click; the key is set but no change listener is attached, so
		/// OnPreferenceChange never sees this preference.
		/// </summary>
		Preference CreateDownloadVoiceFilesPreference()
		{
			Logger.Debug (TAG, "CreateDownloadVoiceFilesPreference");
			Preference downloadVoiceFiles = new Preference (this);
			downloadVoiceFiles.Key = ReadWriteSettingsKeys.DOWNLOAD_VOICE_FILES;
			downloadVoiceFiles.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumDownloadVoiceFilesTitle);
			downloadVoiceFiles.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumDownloadVoiceFilesSummary);
			downloadVoiceFiles.PreferenceClick += DownloadVoiceFilesOnClick;
			return downloadVoiceFiles;
		}

		/// <summary>
		/// Uses the same strings as both labels and values, and is enabled only while the image
		/// cache setting is on; a change resizes the category bitmap cache through
		/// OnPreferenceChange.
		/// </summary>
		ListPreference CreateImageCacheSize ()
		{
			ListPreference imageCacheSize = PrepareListPreference (ReadWriteSettingsKeys.IMAGE_CACHE_SIZE);
			imageCacheSize.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumImageCacheTitle);
			imageCacheSize.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumImageCacheSummary);
			imageCacheSize.SetEntries (InitialPreferences.IMAGE_CACHE_SIZE_VALUES);
			imageCacheSize.SetEntryValues (InitialPreferences.IMAGE_CACHE_SIZE_VALUES);
			imageCacheSize.DialogTitle = UiTranslations.GetText (UiTranslationIds.sAddenduumImageCacheDetails);
			imageCacheSize.Enabled = ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.ENABLE_IMAGE_CACHE);
			return imageCacheSize;
		}

		/// <summary>
		/// Every change is first stored as the string form of the new value, for example "true" for
		/// a ticked checkbox. Certain keys then also update live objects. Returning true tells
		/// Android to accept the change, so the widget shows the new value.
		/// </summary>
		public bool OnPreferenceChange (Preference preference, Java.Lang.Object newValue)
		{
			string value = newValue.ToString ();
			Logger.Debug (TAG, "OnPreferenceChange: preference.key = " + preference.Key + ", value = " + value);
			ReadWriteSettings.WriteValueString (preference.Key, value);

			// Keys are tested in this order and at most one branch runs; keys without a branch,
			// including the search result grid size, are only stored.
			if (preference.Key.Equals (ReadWriteSettingsKeys.IMAGE_CACHE_SIZE))
			{
				AndroidClassStorage.CategoryViewHandleBitmaps.ChangeCacheSize (int.Parse(value));
			} else if (preference.Key.Equals (ReadWriteSettingsKeys.GRIDSIZE_MAINGRID))
			{
				// A value such as "120" becomes 120 and goes both to the category bitmap handler
				// and to the shared grid size; int.Parse relies on the entry values being numeric
				// strings.
				int imageSize = int.Parse (value);
				AndroidClassStorage.CategoryViewHandleBitmaps.UpdateInSampleSize (imageSize);
				AndroidClassStorage.GridSizeDp.SetDpSize (imageSize);
			} else if (preference.Key.Equals(ReadWriteSettingsKeys.GRIDSIZE_SENTENCEGRID))
			{
				AndroidClassStorage.SentenceBarHandleBitmaps.UpdateInSampleSize (int.Parse(value));
			} else if (preference.Key.Equals(ReadWriteSettingsKeys.ALLOW_MODIFICATION))
			{
				// bool.Parse accepts the true or false text of a checkbox value regardless of
				// case.
				DataStorage.AllowModifications = bool.Parse (value);
			} else if (preference.Key.Equals(ReadWriteSettingsKeys.MESSENGER))
			{
				// The reset comes before the summary is rebuilt, because the summary reads
				// MessengerList.CurrentMessenger.
				MessengerList.ResetCurrentMessenger();
				preference.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumMessengerTitle) 
					+ ". (" + MessengerList.CurrentMessenger.Data.MessengerName + ")";
			}
				
			return true;
		}

		/// <summary>
		/// Shared setup for list preferences: the stored string becomes both the default and the
		/// current value, and this activity becomes the listener so changes reach
		/// OnPreferenceChange.
		/// </summary>
		ListPreference PrepareListPreference (string key)
		{
			ListPreference listPreference = new ListPreference (this);
			listPreference.Key = key;
			string read = ReadWriteSettings.ReadValueString (key);
			listPreference.SetDefaultValue (read);
			listPreference.Value = read;
			listPreference.OnPreferenceChangeListener = this;

			return listPreference;
		}

		CheckBoxPreference PrepareCheckbox (string key, int title, int summary)
		{
			return PrepareCheckbox (key, title, summary, string.Empty);
		}

		/// <summary>
		/// Checkbox counterpart: the initial state comes from the stored bool. additionalInfo is
		/// appended to the translated summary with no separator, so callers include their own, as
		/// CreateVoiceEnabled does with a newline.
		/// </summary>
		CheckBoxPreference PrepareCheckbox (string key, int title, int summary, string additionalInfo)
		{
			CheckBoxPreference checkboxPreference = new CheckBoxPreference (this);
			checkboxPreference.Key = key;
			checkboxPreference.Checked = ReadWriteSettings.ReadValueBool (key);
			checkboxPreference.OnPreferenceChangeListener = this;
			checkboxPreference.Title = UiTranslations.GetText (title);
			checkboxPreference.Summary = UiTranslations.GetText (summary) + additionalInfo;
			return checkboxPreference;
		}
			
		/// <summary>
		/// Backup preferences hold no value; each click starts LoadBackup or StoreBackup, and on
		/// return OnResume rebuilds the screen from whatever settings are then stored.
		/// </summary>
		Preference CreateLoadBackupPreference()
		{
			Logger.Debug (TAG, "CreateLoadBackupPreference");
			Preference loadBackupPreference = new Preference (this);
			loadBackupPreference.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumLoadBackupTitle);
			loadBackupPreference.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumLoadBackupSummary);
			loadBackupPreference.PreferenceClick += LoadBackupOnOnClick;
			return loadBackupPreference;
		}

		Preference CreateStoreBackupPreference()
		{
			Logger.Debug (TAG, "CreateStoreBackupPreference");
			Preference storeBackupPreference = new Preference (this);
			storeBackupPreference.Title = UiTranslations.GetText (UiTranslationIds.sAddenduumStoreBackupTitle);
			storeBackupPreference.Summary = UiTranslations.GetText (UiTranslationIds.sAddenduumStoreBackupSummary);
			storeBackupPreference.PreferenceClick += StoreBackupOnOnClick;
			return storeBackupPreference;
		}

		void ImageLanguageOnClick (object sender, Preference.PreferenceClickEventArgs args)
		{
			Logger.Debug (TAG, "ImageLanguageOnClick");
		}

		void DownloadVoiceFilesOnClick (object sender, Preference.PreferenceClickEventArgs args)
		{
			Text2Speech.DownloadVoiceFiles (this);
		}

		/// <summary>
		/// Overload taking plain EventArgs, so the same download action can be attached to events
		/// other than preference clicks.
		/// </summary>
		public void DownloadVoiceFilesOnClick (object sender, System.EventArgs args)
		{
			Text2Speech.DownloadVoiceFiles (this);
		}

		/// <summary>
		/// Starts the language chooser; the new language appears in the summary once OnResume
		/// rebuilds the screen.
		/// </summary>
		void ChoseImageLanguageOnClick (object sender, Preference.PreferenceClickEventArgs args)
		{
			Logger.Debug (TAG, "ChoseImageLanguageOnClick");
			Intent choseLanguageIntent = new Intent (this, typeof(ChoseLanguageView));
			StartActivity (choseLanguageIntent);
		}

		void LoadBackupOnOnClick (object sender, Preference.PreferenceClickEventArgs args)
		{
			Logger.Debug (TAG, "LoadBackupOnOnClick");
			Intent loadBackupIntent = new Intent (this, typeof(LoadBackup));
			StartActivity (loadBackupIntent);
		}

		void StoreBackupOnOnClick (object sender, Preference.PreferenceClickEventArgs args)
		{
			Logger.Debug (TAG, "StoreBackupOnOnClick");
			Intent storeBackupIntent = new Intent (this, typeof(StoreBackup));
			StartActivity (storeBackupIntent);
		}

		/// <summary>
		/// The lifecycle overrides from here to OnStop only log and call the base implementation.
		/// </summary>
		protected override void OnRestart ()
		{
			Logger.Debug (TAG, "OnRestart");
			base.OnRestart ();
		}

		protected override void OnStart ()
		{
			Logger.Debug (TAG, "OnStart:");
			base.OnStart ();
		}

		protected override void OnResume ()
		{
			Logger.Debug (TAG, "OnResume:");
			base.OnResume ();
			// Rebuilding here lets summaries and enabled states reflect values changed in
			// activities started from this screen, such as the image language or a loaded backup.
			// On first start this runs right after OnCreate, so the screen is built twice.
			this.PreferenceScreen = CreatePreferenceScreen ();
			this.Title = UiTranslations.GetText (UiTranslationIds.sTitleActivitySettings);
		}

		protected override void OnPause ()
		{
			Logger.Debug (TAG, "OnPause");
			base.OnPause ();
		}

		protected override void OnStop ()
		{
			Logger.Debug (TAG, "OnStop");
			base.OnStop ();
		}

		protected override void OnDestroy ()
		{
			Logger.Debug (TAG, "OnDestroy");
			// A newer settings screen may already have registered itself.
			if (AndroidClassStorage.SettingsActivity == this)
			{
				AndroidClassStorage.SettingsActivity = null;
			}
			base.OnDestroy ();
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			Logger.Debug (TAG, "OnOptionsItemSelected");
			IconMenu iconMenu = new IconMenu ();
			// Up navigation is delegated to IconMenu, as in Feedback.
			return iconMenu.DoUpNavigation (item, this);
		}

		protected override void OnSaveInstanceState (Bundle outState)
		{
			Logger.Debug (TAG, "OnSaveInstanceState");
			// Adds a fixed entry so the saved state always holds at least this one value before
			// the base class saves.
			outState.PutString ("WORKAROUND_FOR_BUG_19917_KEY", "WORKAROUND_FOR_BUG_19917_VALUE");
			base.OnSaveInstanceState (outState);
		}
	}
}
