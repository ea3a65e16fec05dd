/*
 * Runs app startup off the UI thread behind a wait indicator, then opens the main category screen.
 * On the first resume, StartUpApp prepares globals and a temporary UI language, creates folders
 * and copies bundled assets. PrepareAppAsync then checks the database and offers a restore from
 * the preloaded profile when tables are missing. PrepareAppAsync2 loads settings, languages and
 * image sizes before posting the switch to CategoryImageMainActivity. Failures show a dialog whose
 * button exits the process, and the static downloadIsInProgress flag keeps a second startup from
 * running while one is under way.
 */
using System;
using Android.OS;
using Android.App;
using Android.Widget;
using Android.Util;
using Android.Content;
using Android.Net;
using Android.Provider;
using Java.IO;
using Core.Droid;
using Core.Shared;
using Java.Lang;
using Android.Graphics;
using Java.Nio;
using Android.Views;
using Android.Database.Sqlite;
using System.Threading;
using DataClasses;

namespace LetMeTalk_Android {
	public class StartupFragment : DalviraFragment {

		const string TAG = "StartupFragment";

		/// <summary>
		/// Set only when the fragment is created without saved state, so a restored fragment
		/// doesn't run startup again.
		/// </summary>
		bool startAppInOnResume;
		/// <summary>
		/// Set when startup begins and cleared only at the end of PrepareAppAsync2. If startup
		/// stops at a dialog, it stays set.
		/// </summary>
		public static bool downloadIsInProgress = false;

		const bool AllowOverwrite = true;
		const bool NoOverwrite = false;

        #region Fragment lifecycle

        public StartupFragment()
			: base() {
			// Kept across configuration changes, so a rotation during startup keeps the same
			// fragment and its flag.
			RetainInstance = true;
		}

		public override void OnCreate(Bundle savedInstanceState) {
			OnCreate(TAG, savedInstanceState);
			Logger.Debug(TAG, "OnCreate");
			if (savedInstanceState == null) {
				startAppInOnResume = true;
				Logger.Debug(TAG, "OnCreate: savedInstanceState == null -> start app in OnResume()");
			}
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
		                                  Bundle savedInstanceState) {
			Logger.Debug(TAG, "OnCreateView");
			if (container == null) {
				Logger.Debug(TAG, "OnCreateView: container == null, no need to create a view");
				// With no container the fragment shows nothing, so an empty View is returned
				// instead of inflating the layout.
				return new View(Android.App.Application.Context);
			}
			return inflater.Inflate(Resource.Layout.StartUpFragment, container, false);
		}

		public override void OnResume() {
			if (startAppInOnResume) {
				// Cleared first so later resumes, such as after a dialog closes, don't queue
				// startup again.
				startAppInOnResume = false;
				// The wait indicator is built here on the UI thread, before StartUpApp shows its
				// message from the worker thread.
				PrepareWaitIndicator();
				ThreadPool.QueueUserWorkItem(new WaitCallback(StartUpApp));
				DalviraGoogleAnalytics.Current.Send("StartApp", AppStores.NONE.ToString());
				DalviraGoogleAnalytics.Current.DispatchMessages();
			}
			base.OnResume();
		}

        #endregion

        // Actual Startup()
        #region StartUp
        private void StartUpApp(object stateInfo) {
			Logger.Debug(TAG, "downloadIsInProgress = " + downloadIsInProgress);
			// A second call while startup is running returns at once.
			if (downloadIsInProgress) {
				return;
			}
			downloadIsInProgress = true;
			DataStorage.ShowToast = new ShowToast();
			DataStorage.WaitIndicator.ShowIndicatorWithMessage(true, "Setting up LetMeTalk", "Initializing");
			// Constants are initialized before CheckCreateFolder reads folder and file paths from
			// them.
			AndroidConstants.Initialize();
			new ArasaacLanguageIds();
			// A locale-based UI language lets CheckCreateFolder's error dialogs show translated
			// text before settings can be read.
			SetTemporaryUiLanguage();
			if (!CheckCreateFolder()) {
				return;
			}
			// The rest of startup runs as a separate work item.
			ThreadPool.QueueUserWorkItem(new WaitCallback(PrepareAppAsync));
		}

		private void PrepareWaitIndicator() {
			Logger.Debug(TAG, "PrepareWaitIndicator");
			DataStorage.WaitIndicator = null;
			DataStorage.WaitIndicator = new WaitIndicator();
			AndroidClassStorage.AndroidWaitIndicator = new AndroidWaitIndicator(DataStorage.WaitIndicator);
        }

		/// <summary>
		/// Checks the create folder.
		/// </summary>
		/// <returns><c>true</c>, if create folder was checked, <c>false</c> otherwise.</returns>
		private bool CheckCreateFolder() {
			Logger.Debug(TAG, "CheckCreateFolder");
			bool doContinue = false;
			string appBaseFolderPath = AndroidConstants.APP_BASE_FOLDER;
			try {
				// Read before any copy, since WriteVersion below records the current version only
				// after every copy has succeeded.
				bool isNewVersion = CheckNewVersion.IsNew(AndroidConstants.VERSION_FILE_PATH);
				StartupHelper.CheckCreateFolder(appBaseFolderPath);
				FileHelper.CheckCreateFolder(AndroidConstants.PUBLIC_LETMETALK_FOLDER);
				FileHelper.CheckCreateFolder(AndroidConstants.PUBLIC_TEMP_IMAGE_FOLDER);
				Core.Shared.Backup.BackupConfiguration backupConfiguration = AndroidBackupHelper.GetBackupConfiguration(string.Empty);
				AssetFileCheckCopy(LmtConstants.PRELOADED_PROFILE, backupConfiguration.BackupFolder + LmtConstants.PRELOADED_PROFILE, AllowOverwrite, isNewVersion);
                AssetFileCheckCopy("TalriLia.lmtbackup", backupConfiguration.BackupFolder + "TalriLia.lmtbackup", AllowOverwrite, isNewVersion);
                AssetFileCheckCopy(LmtConstants.SQLITE_SEARCHINDEX_DEFAULT_FILENAME, appBaseFolderPath + LmtConstants.SQLITE_SEARCHINDEX_DEST_FILENAME, AllowOverwrite, isNewVersion);
				AssetFileCheckCopy(LmtConstants.LARGE_IMAGE_FILE, appBaseFolderPath+ LmtConstants.ANDROID_LARGE_IMAGE_FILE, AllowOverwrite, isNewVersion);
				AssetFileCheckCopy(LmtConstants.SQLITE_MAIN_DEFAULT_FILENAME, appBaseFolderPath + LmtConstants.SQLITE_MAIN_DEST_FILENAME, AllowOverwrite, isNewVersion);
				// The user database uses NoOverwrite, so an existing copy survives an update; the
				// other assets are replaced when the version is new.
				AssetFileCheckCopy(LmtConstants.SQLITE_USER_DEFAULT_FILENAME, appBaseFolderPath + LmtConstants.SQLITE_USER_DEST_FILENAME, NoOverwrite, isNewVersion);
				FileHelper.CheckCreateEmptyFile(AndroidConstants.CUSTOMER_IMAGE_FILEPATH + AndroidConstants.NO_MEDIA);
				CheckNewVersion.WriteVersion(AndroidConstants.VERSION_FILE_PATH);    // successful copied the assets, assume the file is copied sucessfully!
				doContinue = true;
				System.GC.Collect();
			}
			catch (System.IO.IOException) {
				// Only IO and access errors are caught here. Both show an exit dialog and leave
				// doContinue false; any other exception passes to the caller.
				Logger.Debug(TAG, "CheckCreateFolder: AssetFileCheckCopy1 () failed!");
                PreparedDialogFragment dialog = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(102), UiTranslations.GetText(101), UiTranslations.GetText(86), ExitAppHandler);
                FragmentHelper.ShowDialogFragment(dialog, AndroidConstants.COPY_ASSETS_FAILED_TAG);
            }
			catch (UnauthorizedAccessException e) {
				Logger.Debug(TAG, "CheckCreateFolder: AssetFileCheckCopy2 () failed!");
                PreparedDialogFragment dialog = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(98), UiTranslations.GetText(97) + "\n" + e.Message, UiTranslations.GetText(86), ExitAppHandler);
                FragmentHelper.ShowDialogFragment(dialog, AndroidConstants.COPY_ASSETS_FAILED_TAG);
            }
            return doContinue;
		}

        private void ExitAppHandler(object sender, DialogClickEventArgs args)
        {
            ExitApp();
        }

        public void PrepareAppAsync(object stateInfo) {
			Logger.Debug(TAG, "PrepareAppAsync ()");
			// Replaces the temporary UI language with the default menu language until
			// SetLanguageCode sets the stored one.
			PrepareVariables();

			// if the database is incomplete, restore it first
			if (!DataStorage.DataAccess.CheckIfAllTablesExist()) {
				// The popup's button runs DestroyedDatabaseCallBack, which restores the data and
				// then continues with PrepareAppAsync2. Returning here ends this path.
				ShowDestroyedDatabasePopup();
				return;
			}
			PrepareAppAsync2();
		}

		void PrepareAppAsync2() {
			Logger.Debug(TAG, "indicatorStartup = " + UiTranslations.GetText(52));
			// A new DataAccess replaces the one used for the table check.
			DataStorage.DataAccess = new DataAccess();
			DataStorage.DataAccess.Initialize();

			// The image size comes from settings; MAINGRID_TEXTSPACE is the second GridDpSize argument.
			AndroidClassStorage.GridSizeDp = new GridDpSize(ReadWriteSettings.ReadValueInt(ReadWriteSettingsKeys.GRIDSIZE_MAINGRID),
				AndroidConstants.MAINGRID_TEXTSPACE);

			// When the preference store can't be created, an exit dialog is showing, and startup
			// stops here.
			if (!CheckCreatePreference()) {
				return;
			}
			SetLanguageCode();
			DataStorage.AllowModifications = ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.ALLOW_MODIFICATION);

			new CheckImageSize().CheckUpdateImageSize();

			// Cleared just before leaving the startup screen, so the guard in StartUpApp holds
			// until here.
			downloadIsInProgress = false;
			StartCategoryImageView(LmtConstants.START_CATEGORY);
		}

		private bool CheckCreatePreference() {
			try {
				StartupHelper.CheckCreatePreference();
			}
			catch (System.Exception e) {
				// Any exception, not only IO, stops startup. Its message is inserted into text 215
				// for the dialog.
				string message = UiTranslations.GetTextReplace(215, e.Message);
                PreparedDialogFragment dialog = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(216), message, UiTranslations.GetText(86), ExitAppHandler);
                FragmentHelper.ShowDialogFragment(dialog, AndroidConstants.COPY_ASSETS_FAILED_TAG);
                return false;
            }
			return true;
		}

		private void ShowDestroyedDatabasePopup() {
			PreparedDialogFragment dialog = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(77),
                UiTranslations.GetText(76), UiTranslations.GetText(103), DestroyedDatabaseCallBack);
			FragmentHelper.ShowDialogFragment(dialog, AndroidConstants.DESTROYED_DB_FRAGMENT_TAG);
		}

		void DestroyedDatabaseCallBack(object sender, DialogClickEventArgs args) {
			// Restores from the pure preloaded profile and restarts data access on the restored
			// data. Startup then finishes as if the tables had been present.
			Core.Shared.Backup.BackupConfiguration backupConfiguration = AndroidBackupHelper.GetBackupConfiguration(LmtConstants.PURE_PRELOADED_PROFILE);
			new Core.Shared.Backup.LoadBackups().Run(backupConfiguration);
			Core.Shared.Backup.BackupHelper.RestartDataAccess();
			PrepareAppAsync2();
		}


		private void PrepareVariables() {
			DataStorage.UiTranslations = new UiTranslations(LmtConstants.DEFAULT_MENU_LANGUAGE, LmtConstants.DEFAULT_MENU_LANGUAGE);
			// Camera availability is checked once at startup, using the current activity.
			DataStorage.IsCameraAvailable = new Xamarin.Media.MediaPicker(DalviraActivity.CurrentActivity).IsCameraAvailable;
			AndroidClassStorage.ImageFadeInAnimation = Resource.Animation.fade_in;
		}

        private void StartCategoryImageView(int catId) {
			Logger.Debug(TAG, "StartCategoryImageView: catId = " + catId);
			try {
				// the Application.SynchronizationContext needs to be set in OnCreate
				Application.SynchronizationContext.Post((_) => {
					Intent intent = new Intent(DalviraActivity.CurrentActivity, typeof(CategoryImageMainActivity));
					intent.PutExtra(LmtConstants.BUNDLE_CATID, catId);
					DalviraActivity.CurrentActivity.StartActivity(intent);
					// Activity is null if the fragment was detached in the meantime; otherwise the
					// splash activity is finished too.
					if (Activity != null) {
						Activity.Finish();
					}
				}, null);
				
			}
			catch (System.Exception e) {
				// Only a failure to post is caught here, and it ends the process.
				Logger.Error(TAG, "unable to start category activity, hard exit: " + e.Message);
				ExitApp();
			}
		}

        private void SetLanguageCode() {
			int imageLanguageId = ReadWriteSettings.ReadValueInt(ReadWriteSettingsKeys.IMAGE_LANGUAGE);
			Logger.Debug(TAG, "SetLanguageCode = " + imageLanguageId);
			string iso3Language = Java.Util.Locale.Default.ISO3Language;
			// On first start the image language is unset. It is derived from the device locale and
			// saved, so later locale changes don't alter it.
			if (imageLanguageId == LmtConstants.UNKNOWN_INT) {
				imageLanguageId = DataStorage.DataAccess.Iso3ToImageLanguageId(iso3Language);
				ReadWriteSettings.WriteValueInt(ReadWriteSettingsKeys.IMAGE_LANGUAGE, imageLanguageId);
			}
			DataStorage.DataAccess.SetImageTranslationLanguage(imageLanguageId);

			int currentMenuLanguageId = ReadWriteSettings.ReadValueInt("MENU_LANGUAGE");
			Logger.Debug(TAG, "currentMenuLanguageId = " + currentMenuLanguageId);
			// The menu language follows the same rule and is stored under the literal key
			// "MENU_LANGUAGE".
			if (currentMenuLanguageId == LmtConstants.UNKNOWN_INT) {
				currentMenuLanguageId = UiTranslations.Iso3CodeToLanguageId(iso3Language, LmtConstants.DEFAULT_MENU_LANGUAGE);
				ReadWriteSettings.WriteValueInt("MENU_LANGUAGE", currentMenuLanguageId);
				Logger.Debug(TAG, "SetLanguageCode: iso3code = " + iso3Language + ", currentMenuLanguageId = " + currentMenuLanguageId);
			}
			// Replaces both the temporary and the default UI languages set earlier.
			DataStorage.UiTranslations = new UiTranslations(currentMenuLanguageId, LmtConstants.DEFAULT_MENU_LANGUAGE);
		}

		private void SetTemporaryUiLanguage() {
			Logger.Debug(TAG, "SetTemporaryUiLanguage");
			string iso3Language = Java.Util.Locale.Default.ISO3Language;
			int currentMenuLanguageId = UiTranslations.Iso3CodeToLanguageId(iso3Language, LmtConstants.DEFAULT_MENU_LANGUAGE);
			DataStorage.UiTranslations = new UiTranslations(currentMenuLanguageId, LmtConstants.DEFAULT_MENU_LANGUAGE);
		}

		private void AssetFileCheckCopy(string sourceFilePath, string destinationFilePath, bool doOverwrite, bool isNewVersion) {
			bool write = ShouldWriteFile(sourceFilePath, destinationFilePath, doOverwrite, isNewVersion);
			Logger.Debug(TAG, "AssetFileCheckCopy: Asset Source = " + sourceFilePath + ", destination = " + destinationFilePath + ", shouldWrite = " + write);
			if (write) {
				try {
					Logger.Debug(TAG, "AssetFileCheckCopy: destination does not exist, do copy!");
					Android.Content.Res.AssetManager assets = Android.App.Application.Context.Assets;
					global::System.IO.Stream assetStream = assets.Open(sourceFilePath);
					// Copies with an 8192-byte buffer. Any failure shows the error and is passed on,
					// so that CheckCreateFolder stops startup; the dialog's button ends the app.
					FileHelper.CopyStream2File(assetStream, destinationFilePath, AndroidConstants.COPY_BUFFER_SIZE);
					assets.Dispose();
				}
				catch (global::System.Exception e) {
					Logger.Debug(TAG, "CheckCreateFolder: AssetFileCheckCopy1 () failed!");
                    PreparedDialogFragment dialog = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(102), UiTranslations.GetText(101), UiTranslations.GetText(86), ExitAppHandler);
                    FragmentHelper.ShowDialogFragment(dialog, AndroidConstants.COPY_ASSETS_FAILED_TAG);
                    ShowToast.Show(e.Message, ToastLength.Long);
					// Rethrown so CheckCreateFolder stops. An IOException there shows a second
					// dialog under the same tag.
					throw;
				}
			}
		}

		private bool ShouldWriteFile(string sourceFilePath, string destinationFilePath, bool doOverwrite, bool isNewVersion) {
			bool store = false;
			// A missing file is always written; an existing one only when the version is new and
			// overwriting is allowed. For example, an existing user database on an update has
			// doOverwrite false and is kept.
			if (!global::System.IO.File.Exists(destinationFilePath)) {
				store = true;
			} else {
				store = isNewVersion && doOverwrite;
			}
			Logger.Debug(TAG, "ShouldWriteFile: source = " + sourceFilePath + ", shouldOverwrite = " + store);
			return store;
		}

        private void ExitApp()
        {
			Logger.Debug(TAG, "ExitApp ()");
			// Ends the process with exit code 1. Used by the exit dialogs' button and by a failed
			// activity start.
			global::System.Environment.Exit(1);
		}

        #endregion
    }
}
