using Core.Shared.Backup;

namespace Core.Shared
{
	/// <summary>
	/// First-start work: the folders the app copies its files into and the settings a new user
	/// database starts with. Existing folders and settings are left as they are.
	/// </summary>
	public static class StartupHelper
	{
		private const string TAG = "StartupHelper";

		/// <summary>
		/// Creates the app base folder and its picture and backup folders.
		/// </summary>
		public static void CheckCreateFolder (string appBaseFolder)
		{
			Logger.Debug (TAG, "CheckCreateFolder: appBaseFolder = " + appBaseFolder);
			FileHelper.CheckCreateFolder (appBaseFolder);
			FileHelper.CheckCreateFolder (appBaseFolder + LmtConstants.ARASAAC_IMAGE_FOLDER);
			FileHelper.CheckCreateFolder (appBaseFolder + BackupConstants.BACKUP_SUB_FOLDER);
		}

		/// <summary>
		/// Creates the Preference table where it is missing (a restored user database) and
		/// stores the defaults that differ from what an unset setting reads as (false, empty, -1).
		/// The languages stay unset and are taken from the device on start.
		/// </summary>
		public static void CheckCreatePreference ()
		{
			Logger.Debug (TAG, "CheckCreatePreference");
			DataStorage.DataAccess.UserDatabase.CreateTable<DataClasses.Preference> ();
			CheckCreateBool (ReadWriteSettingsKeys.VOICE_ENABLED, true);
			CheckCreateBool (ReadWriteSettingsKeys.SPEAK_SELECTED_WORD, true);
			CheckCreateBool (ReadWriteSettingsKeys.SENTENCEBAR_SHOW_WORDS, true);
			CheckCreateBool (ReadWriteSettingsKeys.ENABLE_SENTENCEBAR, true);
			CheckCreateBool (ReadWriteSettingsKeys.SHOW_ACTIONBAR_MENU, true);
			CheckCreateBool (ReadWriteSettingsKeys.ALLOW_MODIFICATION, true);
			CheckCreateBool (ReadWriteSettingsKeys.SHOW_TEXT__BELOW_IMAGE, true);
			CheckCreateValue (ReadWriteSettingsKeys.MESSENGER, DalviRaConstants.CHOOSER);
		}

		/// <summary>
		/// Stores the image sizes (dp) of the main grid, the sentence bar and the search results
		/// where none are stored.
		/// </summary>
		public static void CheckCreateGridSizes (int mainGridSize, int sentenceGridSize, int searchResultSize)
		{
			Logger.Debug (TAG, "CheckCreateGridSizes: " + mainGridSize + ", " + sentenceGridSize + ", " + searchResultSize);
			CheckCreateValue (ReadWriteSettingsKeys.GRIDSIZE_MAINGRID, mainGridSize.ToString ());
			CheckCreateValue (ReadWriteSettingsKeys.GRIDSIZE_SENTENCEGRID, sentenceGridSize.ToString ());
			CheckCreateValue (ReadWriteSettingsKeys.GRIDSIZE_SEARCHRESULT, searchResultSize.ToString ());
		}

		private static void CheckCreateBool (string key, bool defaultValue)
		{
			CheckCreateValue (key, defaultValue.ToString ());
		}

		private static void CheckCreateValue (string key, string defaultValue)
		{
			if (!DataStorage.DataAccess.DoesPreferenceExist (key)) {
				ReadWriteSettings.WriteValueString (key, defaultValue);
			}
		}
	}
}
