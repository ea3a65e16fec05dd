/*
 * Collects the app's compile-time settings: version parts, relative file and folder names,
 * database file names, download URLs and XML tag names, and integer codes for item kinds, flags,
 * languages and special images. Many values are built from other constants by concatenation, so
 * changing a base constant also changes every value built from it. APP_BASE_FOLDER is the only
 * member that is not const. It is a static field that stays null until something assigns it at
 * runtime.
 */
using System;

namespace Core.Shared
{
	public static class LmtConstants
	{
        public const string LETMETALK_VERSION_HIGH = "1";
        public const string LETMETALK_VERSION_MIDDLE = "4";
        /// <summary>
        /// With the values above, LETMETALK_VERSION_FULL comes out as "1.4.28 (release)".
        /// </summary>
        public const string LETMETALK_VERSION_LOW = "28";
        public const string LETMETALK_BUILD = "release";
        /// <summary>
        /// Const values are copied into every assembly that reads them, so any change in this class
        /// needs those assemblies rebuilt.
        /// </summary>
        public const bool WRITE_DEBUG_TO_FILE = false;

        public const string LETMETALK_VERSION_FULL = LETMETALK_VERSION_HIGH + "." + LETMETALK_VERSION_MIDDLE + "." + LETMETALK_VERSION_LOW +" (" + LETMETALK_BUILD + ")" ;
        public const int LETMETALK_INTERNAL_VERSION = 1;

		//CONTENT DEFINITIONS
		public const int CATEGORY_ITEM = 1;
		/// <summary>
		/// These integer codes for the item kinds are 1 and 2, while the CategoryItemType enum
		/// members are 0 and 1, so a plain cast between them does not map one onto the other.
		/// </summary>
		public const int IMAGE_ITEM = 2;

		//IMAGE SETTINGS
		public const int SHRINKED_JPG_IMAGE_QUALITY = 90;

		//GLOBAL SETTINGS
		public const int START_CATEGORY = 1;
        public const int IMAGE_CACHE_SIZE = 100;
        public const int ARASAAC_IMAGE_SIZE = 250;

        //PACKAGE DOWNLOAD
        public const int PACKAGE_VERSION = 1;
        public const string LARGE_IMAGE_FILE = "images.lmt";
        /// <summary>
        /// Gives "arasaac/images.lmt". The prefix repeats the text of ARASAAC_IMAGE_FOLDER but is
        /// written as its own literal, so renaming that folder does not change this path.
        /// </summary>
        public const string ANDROID_LARGE_IMAGE_FILE = "arasaac/" + LARGE_IMAGE_FILE;
        public const string ARASAAC_SOURCE_FOLDER = "arasaacImages/";
        public const string PACKAGE_ZIPFILE = "androidPackage.zip";
        public const string PACKAGE_XMLFILE = "androidPackage.xml";
        public const string PACKAGE_TESTXMLFILE = "androidPackageTest.xml";
        public const string VERSION_FILE = "Version.txt";
        /// <summary>
        /// The .tmp names differ from PACKAGE_ZIPFILE and PACKAGE_XMLFILE only by the inserted
        /// ".tmp".
        /// </summary>
        public const string PACKAGE_TMP_ZIPFILE = "androidPackage.tmp.zip";
        public const string PACKAGE_TMP_XMLFILE = "androidPackage.tmp.xml";
        /// <summary>
        /// Same text as PACKAGE_XMLFILE.
        /// </summary>
        public const string PACKAGE_FINAL_XMLFILE = "androidPackage.xml";
        public const string PURE_PRELOADED_PROFILE = "LetMeTalkPreConfiguration";
        /// <summary>
        /// Gives "LetMeTalkPreConfiguration.lmtbackup".
        /// </summary>
        public const string PRELOADED_PROFILE = PURE_PRELOADED_PROFILE + ".lmtbackup";
        public const string RENRIRIX_PRELOADED_PROFILE = "RenririxSystemsCom.lmtbackup";

        /// <summary>
        /// Static and mutable, so it starts null. The relative folder constants below all end in
        /// "/", so a file name can be appended to them directly.
        /// </summary>
        public static string APP_BASE_FOLDER;
        public const string ARASAAC_IMAGE_FOLDER = "arasaac/";
        public const string TEMP_IMAGE_PATH = "TmpImages/";
		public const string CUSTOM_IMAGE_PATH = "CustomerImages/";

		public const string SEARCH_INDEX_FOLDER = "search/";

		//FILE SETTINGS
        public const string APP_TITLE = "Let Me Talk";
		public const string DATABASE_FOLDER = "Databases/";
		public const string SQLITE_DEFAULT_FOLDER = "SQLite/";
        public const string SQLITE_MAIN_DEST_FILENAME = "Main.db3";
        public const string SQLITE_USER_DEST_FILENAME = "User.db3";
		public const string SQLITE_SEARCHINDEX_DEST_FILENAME = "SearchIndex.db3";
        public const string SQLITE_MAIN_DEFAULT_FILENAME = "Main.db3.default.db3";
        public const string SQLITE_USER_DEFAULT_FILENAME = "User.db3.default.db3";
		public const string SQLITE_SEARCHINDEX_DEFAULT_FILENAME = "SearchIndex.db3.default.db3";
        /// <summary>
        /// Gives "SQLite/Main.db3.default.db3", and the user and search index variants follow the
        /// same pattern. The *_DEST_FILENAME names carry no folder.
        /// </summary>
        public const string SQLITE_MAIN_DEFAULT_FILE = SQLITE_DEFAULT_FOLDER + SQLITE_MAIN_DEFAULT_FILENAME;
        public const string SQLITE_USER_DEFAULT_FILE = SQLITE_DEFAULT_FOLDER + SQLITE_USER_DEFAULT_FILENAME;
		public const string SQLITE_SEARCHINDEX_DEFAULT_FILE = SQLITE_DEFAULT_FOLDER + SQLITE_SEARCHINDEX_DEFAULT_FILENAME;
        /// <summary>
        /// Identical to SQLITE_SEARCHINDEX_DEST_FILENAME, with no folder prefix added.
        /// </summary>
        public const string SQLITE_SEARCHINDEX_DEST_FILE = SQLITE_SEARCHINDEX_DEST_FILENAME;
        public const string SEARCH_INDEX_FILE = "search.idx";
        public const int SEARCH_MAX_RESULTS = 50;
        public const int SEARCH_MAX_SUGGEST_RESULTS = 50;
        public const int SEARCH_SHOW_PERCENTAGE_ITEMS = 100;
        public const int MIN_SEARCH_STRING_LENGTH = 1;


		//GENERAL SETTINGS
		public const int DEFAULT_MENU_LANGUAGE = 0;
		public const int DEFAULT_IMAGE_LANGUAGE = 0;
        /// <summary>
        /// These codes run from 1 to 3, while the VoiceAvailable enum runs from 0 to 3 and adds
        /// Error, so the two do not convert by a cast.
        /// </summary>
        public const int LANGUAGE_VOICE_IS_AVAILABLE = 1;
        public const int LANGUAGE_VOICE_CAN_BE_DOWNLOADED = 2;
        public const int LANGUAGE_VOICE_NOT_AVAILABLE = 3;

		//HARDCODED VALUES
		public const int UNKNOWN_CATEGORY = -1;
		public const int UNKNOWN_INT = -1;
		public const int UNKNOWN_IMAGE_ID = 3418;
		public const int INT_TRUE = 1;
		public const int INT_FALSE = 0;
		public const int NO_DEFAULT_LANGUAGE = -1;
		public const int DEFAULT_POSITION = 1;
        public const string USERAGENT_SEPARATOR = ";";
        public const string TRANSLATION_VALUE = "%VALUE%";
        public const string APP_PACKAGE_NAME = "de.dalvira.letmetalk";
        public const string BITCOINWALLET_PACKAGE_NAME = "de.schildbach.wallet";

		public const string SEARCHINDEX_TABLENAME = "SearchIndex";
        public const string PACKAGE_XML_FILENAME_TAG = "filename";
        public const string PACKAGE_XML_FILESIZE_TAG = "filesize";
        public const string PACKAGE_XML_TOTAL_FILESIZE_TAG = "uncompressedfilesize";
        public const string PACKAGE_XML_VERSION_TAG = "version";
        public const string PACKAGE_XML_NODE_TAG = "androidpackage";
        public const string PACKAGE_URL_PATH = "http://www.appmaker.example/downloads/letmetalk/";

        /// <summary>
        /// PACKAGE_URL_PATH already ends in "/", so plain concatenation yields the full URL of
        /// androidPackage.xml. The test variant below yields the URL of androidPackageTest.xml.
        /// </summary>
        public const string PACKAGE_XML_URL = PACKAGE_URL_PATH + PACKAGE_XMLFILE;
		public const string PACKAGE_TESTXML_URL = PACKAGE_URL_PATH + PACKAGE_TESTXMLFILE;

        public const int DEFAULT_CATITEM_COLOR = 14408667;
        public const int DEFAULT_CATITEM_COLOR_BYTE = 219;
        public const int DEFAULT_CATITEM_COLOR_BYTE_IOS = 237;
        /// <summary>
        /// Declared as float although written as whole numbers.
        /// </summary>
        public const float HIGHLIGHT_COLOR_RED = 142;
        public const float HIGHLIGHT_COLOR_GREEN = 236;
        public const float HIGHLIGHT_COLOR_BLUE = 142;

        public const string BUNDLE_CATID = "CAT_ID";

        /// <summary>
        /// Matches the largest of the three special image ids below, which are 1 to 3.
        /// </summary>
        public const int MAX_SPECIAL_IMAGE_ID = 3;
        public const int NEW_CATEGORY_IMAGE = 1;
		public const int DONATION_UNSOLD = 2;
		public const int DONATION_SOLD = 3;

		public const int WAIT_INDICATOR_PROGRESSTYPE = 1;
		public const int WAIT_INDICATOR_MESSAGETYPE = 2;

		/// <summary>
		/// A char, while USERAGENT_SEPARATOR holds the same ';' as a string.
		/// </summary>
		public const char ARASAAC_WORD_SEPARATOR = ';';
	}
}
