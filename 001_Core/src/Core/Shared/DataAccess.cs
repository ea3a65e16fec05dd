/*
 * Serves as the data layer over two DatabaseCore handles: a main database holding library image
 * infos, languages, category translations and age filters, and a user database holding the user's
 * categories, pictures and preferences. Reading MainDatabase or UserDatabase while its field is
 * null runs Initialize. Initialize opens both databases, creates the user tables if needed, loads
 * every category translation and starts empty image caches. Image lookups go through
 * AddImageInfos. It loads one ImageInfos row, prepares its language strings and caches the file
 * position and the word for the current image language. Changing the language replaces only the
 * word cache.
 */
using System;
using System.Collections.Generic;
using DataClasses;
using Database;
using System.Linq;

namespace Core.Shared {
	
	public class DataAccess {
		private const string TAG = "DataAccess";
		/// <summary>
		/// Filled once per Initialize from the main database and keyed by each translation row's
		/// id. GetCategoryTranslation looks it up with a category's catId.
		/// </summary>
		private Dictionary<int, DataClasses.userCategoriesTranslations> CategoryTranslations;
		/// <summary>
		/// Maps an image id to the image's position and length in its file. Entries are only added,
		/// and a language change keeps them. Only Initialize replaces the dictionary.
		/// </summary>
		private Dictionary<int, FilePositionLength> CachedFilepositions;
		/// <summary>
		/// Maps an image id to the image's word string in DataStorage.CurrentImageLanguageId. Both
		/// language setters replace it with an empty dictionary, so words from the old language are
		/// not returned.
		/// </summary>
		private Dictionary<int, string> currentArasaacImageTranslations;
		private object _lock = new object ();
		
		/// <summary>
		/// Made with the instance, so every thread locks the same object; it guards additions to
		/// both image caches.
		/// </summary>
		private object LOCK {
			// If the setter stores null, the next read creates a new object, and threads that
			// already hold the old one no longer share it.
			get {
				if (_lock == null) {
					_lock = new object ();
				}
				return _lock;
			}
			set {
				_lock = value;
			}
		}
		private DatabaseCore _mainDatabase;
		/// <summary>
		/// Reading this while the field is null runs the whole Initialize. That reopens the user
		/// database too and discards both image caches.
		/// </summary>
		private DatabaseCore MainDatabase {
			get {
				if (_mainDatabase == null) {
					Initialize ();
				}
				return _mainDatabase;
			}
			set {
				_mainDatabase = value;
			}
		}
		private DatabaseCore _userDatabase;
		/// <summary>
		/// Uses the same lazy rule as MainDatabase: after Close, the next read reopens both
		/// databases through Initialize.
		/// </summary>
		public DatabaseCore UserDatabase {
			get {
				if (_userDatabase == null) {
					Initialize ();
				}
				return _userDatabase;
			}
			private set {
				_userDatabase = value;
			}
		}
		/// <summary>
		/// The word index GetImageTranslationById uses when the requested index is past the end of
		/// the split list.
		/// </summary>
		private const int DEFAULT_WORD = 0;

		public DataAccess ()
		{
			Logger.Debug (TAG, "Constructor");

		}
		/// <summary>
		/// Opens the databases and fills the caches.
		/// </summary>
		public void Initialize ()
		{
			Logger.Debug (TAG, "initialize()");
			// Both fields are assigned through the setters before any getter is read.
			// CheckMigrateTables and GetUserCategorieTranslations read through the getters, and a
			// null field there would start Initialize again.
			MainDatabase = DatabaseCore.GetDatabaseCore (LmtConstants.SQLITE_MAIN_DEST_FILENAME);
			UserDatabase = DatabaseCore.GetDatabaseCore (LmtConstants.SQLITE_USER_DEST_FILENAME);
			CheckMigrateTables ();
			Logger.Debug (TAG, "Initialize: after CheckMigrateTables");
			CategoryTranslations = GetUserCategorieTranslations ();
			// Fresh dictionaries, so calling Initialize again drops everything cached before.
			CachedFilepositions = new Dictionary<int, FilePositionLength> ();
			currentArasaacImageTranslations = new Dictionary<int, string> ();
		}
		/// <summary>
		/// False after Close or before Initialize, and whenever either connection reports it is not
		/// open. It reads the fields, so asking does not reopen the databases.
		/// </summary>
		public bool IsAlive ()
		{
			if (_mainDatabase == null || _userDatabase == null || CategoryTranslations == null || CachedFilepositions == null || currentArasaacImageTranslations == null || !_mainDatabase.IsOpen || !_userDatabase.IsOpen) {
				return false;
			}
			return true;
		}


		public void Close ()
		{
			Logger.Debug (TAG, "Close ()");
			DisposeDatabase (MainDatabase);
			DisposeDatabase (UserDatabase);
			// Clearing through the setters makes IsAlive false until the next property read
			// reopens the databases.
			MainDatabase = null;
			UserDatabase = null;
		}
		
		private void DisposeDatabase (DatabaseCore database)
		{
			if (database != null) {
				database.Dispose ();
			}
		}
		
		public List<UserCategories> GetSubCategories (int currentCatId)
		{
			Logger.Debug (TAG, "getSubCategories");
			return FindSubCategoriesByParent (currentCatId, UserDatabase);
		}



		/// <summary>
		/// Gets the category translation.
		/// </summary>
		/// <returns>The category translation.</returns>
		/// <param name="category">Category.</param>
		public string GetCategoryTranslation (UserCategories category)
		{
			if (category == null) {
				return string.Empty;
			}
			string translation = category.userCategoryName;
			// A stored user name always wins. The translation is used only when that name is empty
			// and a translation row exists under the catId. Otherwise the empty or null name is
			// returned as it is.
			if (string.IsNullOrEmpty (translation) && CategoryTranslations.ContainsKey (category.catId)) {
				DataClasses.userCategoriesTranslations currentCatTranslations;
				CategoryTranslations.TryGetValue (category.catId, out currentCatTranslations);
				// -1 means no image language has been chosen yet. Loading it from the settings
				// also empties the image word cache.
				if (DataStorage.CurrentImageLanguageId == -1) {
					SetImageTranslationLanguageFromPreferences ();
				}
				translation = currentCatTranslations.GetLanguageString (DataStorage.CurrentImageLanguageId);
			}
			return translation;
		}
		
		/// <summary>
		/// Gets the category translation.
		/// </summary>
		/// <returns>The category translation.</returns>
		/// <param name="catId">Cat identifier.</param>
		public string GetCategoryTranslation (int catId)
		{
			// A catId with no user category gives null, which the overload above turns into an
			// empty string.
			return GetCategoryTranslation (GetItemByCatId<UserCategories> (catId, UserDatabase));
		}
		public FilePositionLength GetImageFileinfo (int imageId)
		{
			// On a miss it loads the row. If the main database has no such image, nothing is
			// cached and TryGetValue sets the result to default(FilePositionLength), not the value
			// constructed below.
			if (CachedFilepositions == null || !CachedFilepositions.ContainsKey (imageId)) {
				AddImageInfos (imageId);
			}
			FilePositionLength valueToReturn = new FilePositionLength ();
			CachedFilepositions.TryGetValue (imageId, out valueToReturn);
			return valueToReturn;
		}


		public List<UserImages> GetCustomPicsInCategory (int catId)
		{
			Logger.Debug (TAG, "getCustomPicsInCategory: catId = " + catId);
			return GetItemsByCatId<UserImages> (catId, UserDatabase);
		}
		
		public List<ImageInfos> GetArasaacImagesInCategory (int catId)
		{
			Logger.Debug (TAG, "getUserImagesByCatId: catId = " + catId);
			// Library images come from the main database, while user pictures come from the user
			// database.
			return GetItemsByCatId<ImageInfos> (catId, MainDatabase);
		}
		public List<LanguageList> GetImageLanguages ()
		{
			return GetAllItems<LanguageList> (MainDatabase);
		}



		/// <summary>
		/// Gets the image translation at default index (0).
		/// </summary>
		/// <returns>The image translation.</returns>
		/// <param name="imageId">Image identifier.</param>
		public string GetImageTranslation (int imageId)
		{

			Logger.Debug (TAG, "GetImageTranslation: imageId = " + imageId);
			string translation = string.Empty;
			try {
				// Ids of zero or below give an empty string without a database read. Any exception
				// during the lookup is logged and also yields the empty string.
				if (imageId > 0) {
					// AddTranslation caches only non-empty words. An image with no word in the
					// current language is therefore read again from the database on every call.
					if (!currentArasaacImageTranslations.ContainsKey (imageId)) {
						AddImageInfos (imageId);
					}
					if (currentArasaacImageTranslations.ContainsKey (imageId)) {
						currentArasaacImageTranslations.TryGetValue (imageId, out translation);
					}
					
				}			
			} catch (Exception e) {
				Logger.Error (TAG, "GetImageTranslation: catched exception: " + e.Message);
			}

			return translation;
		}
		
		/// <summary>
		/// Gets the image translation word by image object.
		/// </summary>
		/// <returns>The image translation by identifier.</returns>
		/// <param name="image">Image.</param>
		public string GetImageTranslationById (UserImages image)
		{
			return GetImageTranslationById (image.imageId, image.wordIndex);
		}
		
		/// <summary>
		/// Gets the image translation word by id.
		/// </summary>
		/// <returns>The image translation by identifier.</returns>
		/// <param name="imageId">Image identifier.</param>
		/// <param name="index">Index.</param>
		public string GetImageTranslationById (int imageId, int index)
		{
			string translation = string.Empty;
			if (imageId > 0) {
				var completeTranslation = GetImageTranslation (imageId);
				// Takes the word by index from the separator-split string. With two words "a" and
				// "b", index 1 gives "b" and index 5 falls back to "a". An empty string splits to
				// one empty entry, so the result is "".
				var translationList = completeTranslation.Split (new char[]{ LmtConstants.ARASAAC_WORD_SEPARATOR });
				if (index < translationList.Length) {
					translation = translationList [index];
				} else {
					translation = translationList [DataAccess.DEFAULT_WORD];
				}
			}
			return translation;
		}
		
		public static string GetUserImageWord (UserImages image)
		{
			string word = image.userImageText;
			// Text the user typed wins. A picture with imageId 0 and no text stays empty. The
			// lookup goes through the shared DataStorage.DataAccess instance because this method
			// is static.
			if (string.IsNullOrEmpty (word) && image.imageId > 0) {
				word = DataStorage.DataAccess.GetImageTranslationById (image).Trim ();
			}
			return word;
		}

		
		/// <summary>
		/// Gets the language list from unique id.
		/// </summary>
		/// <returns>The language list from identifier.</returns>
		/// <param name="arasaacId">The unique Id.</param>
		public LanguageList GetLanguageListFromId (int arasaacId)
		{
			Logger.Debug (TAG, "GetLanguageListFromId: arasaacId = " + arasaacId);
			return GetItemById<LanguageList> (arasaacId, MainDatabase);
		}

		public int Iso3ToImageLanguageId (string iso3Code)
		{
			// The input is lowercased before an exact comparison, so it matches only lowercase
			// iso3Code values in the table. Returns 0 when no language matches.
			iso3Code = iso3Code.ToLower ();
			List<LanguageList> allLanguages = GetAllItems<LanguageList> (MainDatabase);
			int id = 0;
			LanguageList resultList = allLanguages.Find ((lang) => lang.iso3Code.Equals (iso3Code));
			if (resultList != null) {
				id = resultList.id;
			}
			Logger.Debug (TAG, "Iso3ToImageLanguageId: iso3Code = " + iso3Code + ", languageId = " + id);
			return id;
		}


		private Dictionary<int, DataClasses.userCategoriesTranslations> GetUserCategorieTranslations ()
		{
			Logger.Debug (TAG, "GetUserCategorieTranslations");
			Dictionary<int, DataClasses.userCategoriesTranslations> result = new Dictionary<int, DataClasses.userCategoriesTranslations> ();
			List<DataClasses.userCategoriesTranslations> allTranslations = GetAllItems<DataClasses.userCategoriesTranslations> (MainDatabase);
			if (allTranslations != null) {
				// PrepareTranslation runs on each row before it is stored. A second row with the
				// same id makes Dictionary.Add throw.
				allTranslations.ForEach ((translation) => {
					translation.PrepareTranslation ();
					result.Add (translation.id, translation);
				});
			}
			return result;
		}


		public void SetImageTranslationLanguage (int languageId)
		{
			Logger.Debug (TAG, "SetImageTranslationLanguage: languageId = " + languageId);
			// The word cache is replaced so that later lookups load words in the new language.
			// File positions do not depend on language and stay cached.
			DataStorage.CurrentImageLanguageId = languageId;
			currentArasaacImageTranslations = new Dictionary<int, string> ();
		}

		private void SetImageTranslationLanguageFromPreferences ()
		{
			DataStorage.CurrentImageLanguageId = ReadWriteSettings.ReadValueInt (ReadWriteSettingsKeys.IMAGE_LANGUAGE);
			currentArasaacImageTranslations = new Dictionary<int, string> ();
		}


		public DataClasses.UserImages StoreUserImage (int catId, string filename)
		{
			Logger.Debug (TAG, "StoreUserImage: filename = " + filename + ", catId = " + catId);
			// A new picture has no library image (imageId 0), so its word comes only from its own
			// text. Its position is the next free one in the category.
			DataClasses.UserImages userImage = new DataClasses.UserImages ();
			userImage.catId = catId;
			userImage.imageId = 0;
			userImage.userFilename = filename;
			userImage.position = GetMaxPositionInCategory (catId);
			return StoreUserImage (userImage);
		}

		public DataClasses.UserImages StoreUserImage (UserImages userImage)
		{
			return UserDatabase.StoreItem<UserImages> (userImage);
		}

		public DataClasses.UserCategories StoreUserCategory (UserCategories category)
		{
			return UserDatabase.StoreItem<UserCategories> (category);
		}

		public DataClasses.UserCategories UpdateUserCategory (UserCategories category)
		{
			// Differs from StoreUserCategory only by setting isStoredInDb to true before the same
			// StoreItem call.
			category.isStoredInDb = true;
			return UserDatabase.StoreItem<UserCategories> (category);
		}

		public DataClasses.UserImages UpdateUserImage (UserImages image)
		{
			image.isStoredInDb = true;
			return UserDatabase.StoreItem<UserImages> (image);
		}
		
		public void RemoveUserCategory (DataClasses.UserCategories category)
		{	
			// Deletes the category row, then every user picture whose catId is the category's
			// catId. Subcategories are not removed here.
			RemoveItem<UserCategories> (category, UserDatabase);

			UserDatabase.RemoveItemByCatId<UserImages> (category.catId);			
		}
		
		public void RemoveUserImage (DataClasses.UserImages image)
		{
			RemoveItem<UserImages> (image, UserDatabase);
		}

		private void AddImageInfos (int imageId)
		{
			// Prepare must run before AddTranslation, because GetLanguageString reads the array
			// that Prepare builds. An id missing from the main database caches nothing.
			DataClasses.ImageInfos currentImageInfo = GetItemById<ImageInfos> (imageId, MainDatabase);
			if (currentImageInfo != null) {
				currentImageInfo.Prepare ();
				AddFilePosition (currentImageInfo);
				AddTranslation (DataStorage.CurrentImageLanguageId, currentImageInfo);			
			}
		}

		private void AddFilePosition (ImageInfos image)
		{
			// The check and the Add sit under one lock, so two threads loading the same image
			// cannot both add it.
			lock (LOCK) {
				if (!CachedFilepositions.ContainsKey (image.id)) {
					CachedFilepositions.Add (image.id, new FilePositionLength (image.filePosition, image.fileLength));
				}
			}
		}
		
		private void AddTranslation (int languageId, ImageInfos image)
		{
			string translation = image.GetLanguageString (languageId);
			if (!string.IsNullOrEmpty (translation)) {
				lock (LOCK) {
					// An existing entry is replaced, not duplicated, because Add would throw on an
					// existing key.
					RemoveKeyIfNeeded (currentArasaacImageTranslations, image.id);
					currentArasaacImageTranslations.Add (image.id, translation);
				}
				Logger.Debug (TAG, "AddTranslation: language = " + languageId + ", imageId = " + image.id + ", translation = " + translation);
			} 
		}
		
		private void RemoveKeyIfNeeded<T> (Dictionary<int, T> dictionary, int key)
		{
			if (dictionary.ContainsKey (key)) {
				dictionary.Remove (key);
			}		
		}

		public Dictionary<int, bool> GetAgeFilterValues ()
		{
			var ageFilterList = GetAllItems<AgeFilter> (MainDatabase);
			var result = new Dictionary<int, bool> ();
			// Only rows with AgeRated equal to 1 become entries, each mapped to true. Images
			// without an entry are not rated. A repeated ImageId among rated rows makes Add throw.
			foreach (var ageFilter in ageFilterList) {
				if (ageFilter.AgeRated == 1) {
					result.Add (ageFilter.ImageId, true);
				}
			}
			return result;
		}

		public int GetMaxPositionInCategory (int categoryId)
		{
			Logger.Debug (TAG, "GetMaxPositionInCategory: categoryId = " + categoryId);
			// One past the larger of the highest user category position (of any category, the catId
			// is ignored there) and the highest position of the category's pictures, e.g. 4 gives 5.
			int position = Math.Max (UserDatabase.GetMaxSubCategoryPositionByCatId (categoryId), GetCustomPicsInCategory (categoryId).Select (image => image.position).DefaultIfEmpty ().Max ()) + 1;
			
			Logger.Debug (TAG, "GetMaxPositionInCategory: maxPosition = " + position);
			return position;
		}
		
		public int GetMaxCategory ()
		{
			int maxCatId = UserDatabase.GetMaxCatId ();
			Logger.Debug (TAG, "GetMaxCategory: maxCategory = " + maxCatId);
			return maxCatId;
		}
		

		
		/// <summary>
		/// Gets the preference for the given key, if found.
		/// </summary>
		/// <returns>The preference.</returns>
		/// <param name="key">Key.</param>
		public string GetPreference (string key)
		{
			// An absent key and a stored empty value both give an empty string.
			// DoesPreferenceExist tells the two apart.
			Preference preference = UserDatabase.GetValueFromKey (key);
			if (preference != null) {
				return preference.value;
			}
			return string.Empty;
		}
		
		/// <summary>
		/// Checks if preference stored in database.
		/// </summary>
		/// <returns>Preference exists.</returns>
		/// <param name="key">Key.</param>
		public bool DoesPreferenceExist (string key)
		{
			Preference preference = UserDatabase.GetValueFromKey (key);
			if (preference != null) {
				return true;
			}
			return false;
		}
		
		
		public void StorePreference (string key, string value)
		{
			Logger.Debug (TAG, "StorePreference: key = " + key + ", value = " + value);
			UserDatabase.StoreValueForKey (key, value);
		}

		/// <summary>
		/// Takes the database as an argument, so it can list the preferences of either handle.
		/// </summary>
		public List<Preference> GetAllPreferences (DatabaseCore database)
		{
			return GetAllItems<Preference> (database);
		}

		
		/// <summary>
		/// Gets the user category by identifier.
		/// </summary>
		/// <returns>The user category by identifier.</returns>
		/// <param name="catId">Cat identifier.</param>
		public UserCategories GetUserCategoryById (int catId)
		{
			// Never returns null: a catId with no row gives a new, empty UserCategories.
			var userCategory = GetItemByCatId<UserCategories> (catId, UserDatabase);
			if (userCategory == null) {
				userCategory = new UserCategories ();
			}
			return userCategory;
		}
		
		/// <summary>
		/// Convert a list of user images to string of image ids.
		/// </summary>
		/// <returns>The images to identifiers.</returns>
		/// <param name="userImages">User images.</param>
		private string UserImagesToIds (List<UserImages> userImages)
		{
			List<int> idList = new List<int> ();
			foreach (UserImages image in userImages) {
				idList.Add (image.imageId);
			}
			string output = string.Join (",", idList.ToArray ());
			Logger.Debug (TAG, "UserImagesToIds: output = " + output);
			return output;
		}
		
		public bool CheckIfAllTablesExist ()
		{
			Logger.Debug (TAG, "CheckIfAllTablesExist");
			// Only user-database tables are checked. CheckMigrateTables creates two of them but
			// not Preference.
			string[] allTables = {
				"Preference",
				"UserCategories",
				"UserImages"
			};
			bool available = CheckTablesExists (UserDatabase, allTables);
			Logger.Debug (TAG, "CheckIfAllTablesExist: isAvailable = " + available);
			return available;
		}

		private bool CheckTablesExists (DatabaseCore database, string[] allTables)
		{
			// A null database gives false. An empty table list gives true, because the loop never
			// runs. The check stops at the first missing name.
			const string query = "SELECT * FROM sqlite_master WHERE type='table'";
			bool allTablesExist = false;
			if (database != null) {
				List<DataBaseNames> tablesInDb = database.Query<DataBaseNames> (query);
				allTablesExist = true;
				foreach (string table in allTables) {
					Logger.Debug (TAG, "CheckTablesExists: test table " + table);
					if (!TableExist (tablesInDb, table)) {
						Logger.Debug (TAG, "CheckTablesExists: table " + table + " not found!");
						allTablesExist = false;
						break;
					}
				}
			}
			return allTablesExist;
		}

		/// <summary>
		/// Receives the name column of each sqlite_master row from the query above.
		/// </summary>
		class DataBaseNames
		{
			public DataBaseNames (string name)
			{
				this.name = name;
			}

			public DataBaseNames ()
			{
				name = string.Empty;
			}

			public string name { get; set; }
		}
		
		private bool TableExist (List<DataBaseNames> tablesInDb, string table)
		{
			// The comparison is case-sensitive, and the loop keeps scanning after a match.
			bool tableFound = false;
			foreach (DataBaseNames tableName in tablesInDb) {
				if (table.Equals (tableName.name)) {
					Logger.Debug (TAG, "CheckTablesExists: found currentTable = " + tableName.name);
					tableFound = true;
				}
			}
			return tableFound;
		}
		
		/// <summary>
		/// Gets the possible types are UserImages / ArasaacImages / UserCategories / Arasaaccategories / LanguageList
		/// </summary>
		/// <returns>The item by identifier.</returns>
		/// <param name="id">Identifier.</param>
		private T GetItemById<T> (int id, DatabaseCore database) where T:DbDataClass, new ()
		{
			return database.GetItemById<T> (id);
		}
		
		private List<T> GetItemsByCatId<T> (int catId, DatabaseCore database) where T:DbDataPositionClass, new ()
		{
			return database.GetItemsByCatId<T> (catId);
		}
		
		private T GetItemByCatId<T> (int catId, DatabaseCore database) where T:DbDataCatIdClass, new ()
		{
			return database.GetItemByCatId<T> (catId);
		}
		
		private List<T> GetAllItems<T> (DatabaseCore database) where T:DbDataClass, new ()
		{
			// Any exception shows a message and ends the process with exit code 0. Callers never
			// see a failure, and the empty list is only a starting value.
			List<T> result = new List<T> ();
			try {
				result = database.GetAllItems<T> ();
			} catch (Exception) {
				DataStorage.ShowToast.Show ("Database error, please re-install LetMeTalk");
				Environment.Exit (0);
			}
			return result;
		}
		
		private T FindItemInList<T> (List<T> inputList, int idToFind) where T:DbDataClass, new ()
		{
			return inputList.Find ((item) => item.id == idToFind);
		}
		
		
		private List<UserCategories> FindSubCategoriesByParent (int currentCatId, DatabaseCore database)
		{
			return database.FindSubCategoriesByParent (currentCatId);
		}
		
		
		private List<T> GetListByQuery<T> (string query, DatabaseCore database) where T:DbDataClass, new ()
		{
			List<T> result = database.GetListByQuery<T> (query);
			Logger.Debug (TAG, "getListByQuery: we found " + result.Count + " items");
			return result;
		}
		
		public void StoreItem<T> (T item, DatabaseCore database) where T:DbDataClass, new ()
		{
			Logger.Debug (TAG, "StoreItem");			
			database.StoreItem (item);
		}
		
		private void RemoveItem<T> (T item, DatabaseCore database) where T:DbDataClass, new ()
		{	
			Logger.Debug (TAG, "RemoveItem");			
			database.RemoveItem (item);
		}

		#region checkMigrateTable
		/// <summary>
		/// Makes sure the user database tables exist.
		/// </summary>
		private void CheckMigrateTables ()
		{
			Logger.Debug (TAG, "CheckMigrateTables");
			// Each table is created through CreateTable<T>. An ArgumentException from that call is
			// logged and swallowed, so startup carries on.
			CheckMigrateTable<DataClasses.UserCategories> (UserDatabase, "UserCategories");
			CheckMigrateTable<DataClasses.UserImages> (UserDatabase, "UserImages");
		}

		/// <summary>
		/// Creates the given user database table if needed.
		/// </summary>
		private void CheckMigrateTable<T> (DatabaseCore database, string tableName) where T:DbDataClass, new ()
		{
			Logger.Debug (TAG, "CheckMigrateTable: table = " + tableName);
			try {
				database.CreateTable<T> ();
			} catch (ArgumentException argExc) {
				Logger.Debug (TAG, "CheckMigrateTable: exception catched: " + argExc.Message);
			}
		}
		#endregion checkMigrateTable
	}
}
