/*
 * Resolves and caches the app's storage paths and holds fixed Android UI sizes, request codes,
 * dialog tags and colours. Every path property has the same lazy getter: while its backing field
 * is empty, it calls Initialize. Initialize fills all the path fields at once, so the first read
 * of any path sets up the whole set. Initialize also copies the base folder into LmtConstants, so
 * code that reads it there depends on Initialize having run first. The remaining members are
 * constants, and nothing changes them.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Core.Shared;
using Java.IO;

namespace Core.Droid
{
	/// <summary>
	/// Android-specific constants.
	/// </summary>
	public static class AndroidConstants
	{
		private const string TAG = "AndroidConstants";

		/// <summary>
		/// An empty string in these backing fields means the paths have not been resolved yet; each
		/// getter checks for that before returning.
		/// </summary>
		private static string _appBaseFolder = string.Empty;
		private static string _customerImageFilePath = string.Empty;
		private static string _packageXmlLocalUri = string.Empty;
		private static string _largeImageFilepath = string.Empty;
		private static string _versionFilepath = string.Empty;
		private static string _publicLetMeTalkFolder = string.Empty;
		private static string _publicTempImageFolder = string.Empty;

		public static string PUBLIC_LETMETALK_FOLDER
		{
			get
			{
				if (string.IsNullOrEmpty(_publicLetMeTalkFolder))
				{
					Initialize();
				}

				return _publicLetMeTalkFolder;
			}
			private set => _publicLetMeTalkFolder = value;
		}

		public static string PUBLIC_TEMP_IMAGE_FOLDER
		{
			get
			{
				if (string.IsNullOrEmpty(_publicTempImageFolder))
				{
					Initialize();
				}

				return _publicTempImageFolder;
			}
			private set => _publicTempImageFolder = value;
		}


		public static string APP_BASE_FOLDER
		{
			get
			{
				if (string.IsNullOrEmpty(_appBaseFolder))
				{
					Initialize();
				}

				return _appBaseFolder;
			}
			private set => _appBaseFolder = value;
		}


		public static string CUSTOMER_IMAGE_FILEPATH
		{
			get
			{
				if (string.IsNullOrEmpty(_customerImageFilePath))
				{
					Initialize();
				}

				return _customerImageFilePath;
			}
			private set => _customerImageFilePath = value;
		}


		/// <summary>
		/// Initialize does not set this path, so the getter builds it itself from the base folder
		/// that Initialize has just filled.
		/// </summary>
		public static string LARGE_IMAGE_FILEPATH
		{
			get
			{
				if (string.IsNullOrEmpty(_largeImageFilepath))
				{
					Initialize();
					// This reads the backing field directly, which Initialize has just set, so it
					// does not call the APP_BASE_FOLDER getter and its check a second time.
					_largeImageFilepath = _appBaseFolder + LmtConstants.ANDROID_LARGE_IMAGE_FILE;
				}

				return _largeImageFilepath;
			}
			private set => _largeImageFilepath = value;
		}


		public static string PACKAGE_XML_LOCAL_URI
		{
			get
			{
				if (string.IsNullOrEmpty(_packageXmlLocalUri))
				{
					Initialize();
				}

				return _packageXmlLocalUri;
			}
			private set => _packageXmlLocalUri = value;
		}


		public static string VERSION_FILE_PATH
		{
			get
			{
				if (string.IsNullOrEmpty(_versionFilepath))
				{
					Initialize();
				}

				return _versionFilepath;
			}
			private set => _versionFilepath = value;
		}

	    /// <summary>
	    /// Color is a struct and cannot be const, so these colours are static fields, and any code
	    /// could reassign them.
	    /// </summary>
	    public static Color BACKGROUND_COLOR = new Color(235, 235, 235);
	    public static Color CURRENT_LANGUAGE_BACKGROUND = Color.LightGreen;

		/// <summary>
		/// Reads the external files directory from the application context and derives every cached
		/// path from it. If that directory is null, the method shows a toast and ends the process.
		/// Each folder path is stored with a trailing "/". For example, a files directory D gives
		/// APP_BASE_FOLDER "D/" and PACKAGE_XML_LOCAL_URI "D/" + LmtConstants.PACKAGE_XMLFILE.
		/// </summary>
		public static void Initialize()
		{
			Context context = Application.Context;
			File baseFolderLocation = context.GetExternalFilesDir(null);
			// GetExternalFilesDir returns null when external storage is not available. The process
			// is ended here because every path below depends on this folder.
			if (baseFolderLocation == null)
			{
				ShowToast.Show("No SD Card mounted! Please insert SD card!", ToastLength.Long);
				System.Environment.Exit(0);
			}

			// The trailing "/" lets callers add a file name straight onto the folder path.
			APP_BASE_FOLDER = baseFolderLocation.AbsolutePath + "/";
			CUSTOMER_IMAGE_FILEPATH = context.GetExternalFilesDir(Environment.DirectoryPictures).AbsolutePath + "/";
			PUBLIC_LETMETALK_FOLDER = Environment.ExternalStorageDirectory.AbsolutePath + "/LetMeTalk/";
			// The temp image folder is built from the public folder, so that line has to run
			// first.
			PUBLIC_TEMP_IMAGE_FOLDER = PUBLIC_LETMETALK_FOLDER + "tmpImage/";

			PACKAGE_XML_LOCAL_URI = APP_BASE_FOLDER + LmtConstants.PACKAGE_XMLFILE;
			VERSION_FILE_PATH = APP_BASE_FOLDER + LmtConstants.VERSION_FILE;

			// This shares the resolved base folder with the platform-independent LmtConstants.
			LmtConstants.APP_BASE_FOLDER = APP_BASE_FOLDER;

			Logger.Debug(TAG, "APP_BASE_FOLDER = " + APP_BASE_FOLDER + ", CUSTOMER_IMAGE_FILEPATH = " + CUSTOMER_IMAGE_FILEPATH);
		}




	    public const string ARASAAC_IMAGE_FOLDER = "arasaacImages";
        //Icon-Sizes
        public const int MAX_IMAGE_SIZE = 300;
		/// <summary>
		/// With a step of 10 between 50 and 300, there are 26 possible image sizes.
		/// </summary>
		public const int MIN_IMAGE_SIZE = 50;
		public const int IMAGE_SIZE_STEP = 10;

		//SentenceBar-Spacings
		public const int SENTENCE_BAR_HORIZONTAL_SPACING_DP = 10;

		//MainGrid-Spacing
		public const int MAINGRID_HORIZONTAL_SPACING_DP = 10;
		public const int MAINGRID_VERTICAL_SPACING_DP = 10;
		public const int MAINGRID_TEXTSPACE = 40;

		public const int IMAGE_FADEIN_TIME_MS = 350;

		//Sonstige Image-Constants
		public const int DONATION_ICON_SIZE_DP = 125;
		public const int SHARE_ICON_SIZE = 115;
		public const int DONATION_ICON_MARGIN_DP = 10;

		//RequestCodes
		public const int REQUESTCODE_CHECK_TEXT2SPEECH = 100;
		public const int REQUESTCODE_GET_NEW_PHOTO = 101;
		public const int REQUESTCODE_GET_GALLERY_IMAGE = 102;

		public const int COPY_BUFFER_SIZE = 8192;


		public const string PROFILE_HELP_URL = "http://aac-app.example/?id=22";
		public const string PROFILE_SHARE_URL = "http://aac-app.example/forum/share-profiles.html";

		public const string WANT_DOWNLOAD_FRAGMENT_TAG = "WantDownloadFragment";
		public const string WANT_OVERWRITE_FRAGMENT_TAG = "WantOverwriteFragment";
		public const string WANT_BACKUP_FRAGMENT_TAG = "BackupDeleteFragment";
		public const string IMPORT_PROFILE_BACKUP_FRAGMENT_TAG = "BackupDeleteFragment";
		public const string DESTROYED_DB_FRAGMENT_TAG = "DestroyDatabaseFragment";
		public const string DOWNLOAD_FAILED_TAG = "DownloadFailedfragment";
		public const string SHRINKING_FAILED_TAG = "ShrinkingFailedfragment";
		public const string COPY_ASSETS_FAILED_TAG = "CopyAssetsFailedfragment";
		public const string DATABASE_ERROR_TAG = "DatabaseErrorfragment";

		/// <summary>
		/// In Android, a file with this name in a folder tells the media scanner to skip that
		/// folder.
		/// </summary>
		public const string NO_MEDIA = ".nomedia";

		public const string HOCKEY_APP_ID = "YOUR_HOCKEY_APP_ID";
		public const string PLATTFORM = "Android";

		public const string PASSWORD_FRAGMENT_TAG = "PasswordFragment";

		/// <summary>
		/// A generated resource id is a compile-time constant, so it can be used as a const here.
		/// </summary>
		public const int BUTTON_NO_BACKGROUND_COLOR = LetMeTalk_Android.Resource.Id.btnNoBackgroundColor;

		public const bool MONKEY_TEST = false;


		/// <summary>
		/// This field has no initializer, so it stays null until some code assigns it.
		/// </summary>
		public static Dictionary<int, int> SPECIAL_IMAGEID_2_RESOURCEID;
	}
}
