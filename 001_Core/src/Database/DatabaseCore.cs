/*
 * Wraps a SQLite connection to a database file in the app's external files directory and offers
 * typed, table-based storage for the app's data classes. Static factories resolve the file path
 * and open the connection. Instance methods read, insert, update and delete rows, and most of them
 * serialize their table access through one per-instance lock object. Items record whether they are
 * already stored, so a single call can choose between insert and update. A key/value preference
 * table is built on the same storage.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using SQLite;

using Android.Content;

using Core.Shared;
using DataClasses;

namespace Database
{
    public class DatabaseCore : SQLiteConnection
    {
        const string TAG = "DatabaseCore";

        private object _locker = new object();

        /// <summary>
        /// Private, so instances come only from the static factories; marks the connection open
        /// once the base constructor has opened the file.
        /// </summary>
        private DatabaseCore(String path) : base(path, true)
        {
            Logger.Debug(TAG, "DatabaseCore(path): path = " + path);
            IsOpen = true;
        }

        /// <summary>
        /// True from construction until Close or Dispose.
        /// </summary>
        public bool IsOpen { get; private set; }

        /// <summary>
        /// Clears IsOpen before releasing the connection, so the flag reads false even if the base
        /// disposal throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            IsOpen = false;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Made with the instance, so all threads lock the same object; the setter ignores its
        /// value, so it is never replaced.
        /// </summary>
        private object locker
        {
            get
            {
                if (_locker == null)
                {
                    _locker = new object();
                }
                return _locker;
            }
            set { ;}
        }

        /// <summary>
        /// Resolves a bare file name against the external files directory, then opens it;
        /// GetDatabaseCoreFullPath is for callers that already hold an absolute path.
        /// </summary>
        public static DatabaseCore GetDatabaseCore(String dbFilename)
        {
            Logger.Debug(TAG, "GetDatabaseCore(): dbFilename = " + dbFilename);
            return new DatabaseCore(DatabaseCore.GetDatabaseFilePath(dbFilename));
        }

        public static DatabaseCore GetDatabaseCoreFullPath(String fullFilePath)
        {
            return new DatabaseCore(fullFilePath);
        }

        /// <summary>
        /// Joins the directory and the file name, so a directory "dir/" and "notes.db" give
        /// "dir/notes.db"; if the directory comes back empty, the result stays an empty string.
        /// </summary>
        public static String GetDatabaseFilePath(String filename)
        {
            var libraryPath = string.Empty;
            var databaseFullPathFilename = string.Empty;
            libraryPath = GetAndroidLibraryPath ();

            if (!String.IsNullOrEmpty(libraryPath))
            {
                databaseFullPathFilename = Path.Combine(libraryPath, filename);
            }
            Logger.Debug(TAG, "getDatabaseFilePath: path = " + databaseFullPathFilename);
            return databaseFullPathFilename;
        }

        /// <summary>
        /// Returns the external files directory with a trailing slash; when that directory is
        /// unavailable, the process is terminated with exit code 0 instead of returning.
        /// </summary>
        static String GetAndroidLibraryPath()
        {
            var libraryPath = string.Empty;
            var filesDir = Android.App.Application.Context.GetExternalFilesDir(null);
            if (filesDir == null) 
            {
                // can't see SD card
                System.Environment.Exit (0);
            }
            libraryPath = filesDir.AbsolutePath + "/";
            Logger.Debug(TAG, "GetAndroidLibraryPath: libraryPath = " + libraryPath);
            return libraryPath;
        }

        #region -=[ database methods ]=-

        /// <summary>
        /// Inserts the whole list inside one transaction under the lock, so other writers on this
        /// instance cannot interleave with the batch. Unlike StoreItem, it does not set
        /// isStoredInDb or id on the items.
        /// </summary>
        public void StoreList<T>(List<T> itemList, string caller) where T : DbDataClass
        {
            Logger.Debug(TAG, "storeList: caller = " + caller);
            lock (locker)
            {
                BeginTransaction();
                InsertAll(itemList);
                Commit();
            }
        }

        /// <summary>
        /// The caller must hold the lock, because reading LastInsertRowid right after Insert relies
        /// on no other insert on this connection running in between. An item already marked stored
        /// is updated. Otherwise a successful insert flags it stored and copies the new rowid into
        /// id, so a second StoreItem call on the same object updates it instead of inserting a
        /// duplicate.
        /// </summary>
        private T StoreItemNoLock<T>(T item) where T : DbDataClass
        {

            // storeItem, inside/only called from storeItem
            if (item.isStoredInDb)
            {
                Update(item);
            }
            else
            {
                var rowsAdded = Insert(item);
                if (rowsAdded > 0)
                {
                    item.isStoredInDb = true;
                    item.id = (int)SQLite3.LastInsertRowid(Handle);
                    Logger.Debug(TAG, "StoreItemNoLock: new item.id = " + item.id);
                }
            }
            return item;
        }

        public T StoreItem<T>(T item) where T : DbDataClass
        {
            lock (locker)
            {
                return StoreItemNoLock(item);
            }
        }

        /// <summary>
        /// Returns null when no row has the given id.
        /// </summary>
        public T GetItemById<T>(int id) where T : DbDataClass, new()
        {
            lock(locker)
            {
                return Table<T>().Where(i => i.id == id).FirstOrDefault();
            }
        }

        public T GetItemByCatId<T>(int catId) where T : DbDataCatIdClass, new()
        {
            lock(locker)
            {
                return Table<T>().Where(i => i.catId == catId).FirstOrDefault();
            }
        }

        /// <summary>
        /// The catId filter runs as SQL, and AsEnumerable moves the position sort into memory, so
        /// rows with positions 3, 1, 2 come back as 1, 2, 3.
        /// </summary>
        public List<T> GetItemsByCatId<T>(int catId) where T : DbDataPositionClass, new()
        {
            lock(locker)
            {
                return Table<T>().Where(i => i.catId == catId).AsEnumerable().OrderBy(item => item.position).ToList();
            }
        }

        /// <summary>
        /// Projects the positions of the rows with the given catId and takes the largest.
        /// </summary>
        public int GetMaxPositionByCatId<T>(int catId) where T : DbDataPositionClass, new()
        {
            int maxPosition;
            lock (locker) 
            {
                var maxPositionList = Table<T>().Where(item => item.catId == catId)
                    .Select(item => item.position);
                maxPosition = maxPositionList.Max();
            }
            Logger.Debug(TAG, "GetMaxPositionByCatId: catId = " + catId
                 + ", maxPosition = " + maxPosition);
            return maxPosition;
        }

        /// <summary>
        /// Sorts all UserCategories rows by position, descending, and reads the first; with no rows
        /// it returns 1. Count and First issue separate queries, both inside the lock.
        /// </summary>
        public int GetMaxSubCategoryPositionByCatId(int catId)
        {
            int maxPosition = 1;
            lock (locker) 
            {
                var maxPositionList = Table<UserCategories>().OrderByDescending(item => item.position);
                
                if (maxPositionList.Count () > 0) 
                {
                    maxPosition = maxPositionList.First ().position;
                }
            }
            Logger.Debug(TAG, "GetMaxSubCategoryPositionByCatId: catId = " + catId
                + ", position = " + maxPosition);
            return maxPosition;
        }

        /// <summary>
        /// Follows the same pattern over catId: returns the highest catId in UserCategories, or 1
        /// when the table is empty.
        /// </summary>
        public int GetMaxCatId()
        {
            var maxCatId = 1;
            lock (locker) 
            {
                var maxCatIdList = Table<UserCategories>().OrderByDescending(item => item.catId);
                
                if (maxCatIdList.Count () > 0) 
                {
                    maxCatId = maxCatIdList.First ().catId;
                }
            }
            Logger.Debug(TAG, "GetMaxCatId: maxCatId = "
                + maxCatId);
            return maxCatId;
        }

        public List<T> GetAllItems<T>() where T : DbDataClass, new()
        {
            lock(locker)
            {
                return Table<T>().Select(i => i).ToList();
            }
        }

        public void RemoveItem<T>(T item) where T : DbDataClass, new()
        {
            lock(locker)
            {
                Delete<T>(item.id);
            }
        }

        /// <summary>
        /// The matching rows are copied into a list before any delete, so the deletes do not run
        /// against the open query; each row is then deleted by its id.
        /// </summary>
        public void RemoveItemByCatId<T>(int catId) where T : DbDataCatIdClass, new()
        {
            Logger.Debug(TAG, "RemoveItemByCatId: catId = " + catId);
            // remove all Items sharing given catId
            lock(locker)
            {
                var itemsToRemove = Table<T>().Where(i => i.catId == catId)
                    .Select(i => i).ToList();
                foreach (var item in itemsToRemove) 
                {
                    Logger.Debug(TAG, "RemoveItemByCatId: itemId = " 
                        + item.id);
                    Delete<T>(item.id);
                }
            }
        }

        /// <summary>
        /// Returns the categories whose parentCatId equals the given id, ordered by position.
        /// </summary>
        public List<UserCategories> FindSubCategoriesByParent(int currentCatId)
        {

            lock(locker)
            {
                return Table<UserCategories>().OrderBy(item => item.position)
                    .Where(i => i.parentCatId == currentCatId).Select(i => i).ToList();
            }
        }

        /// <summary>
        /// Runs the caller-supplied SQL as is and maps each result row onto T.
        /// </summary>
        public List<T> GetListByQuery<T>(string query) where T : DbDataClass, new()
        {
            lock(locker)
            {
                return Query<T>(query);
            }
        }

        public Preference GetValueFromKey(string key)
        {
            lock(locker)
            {
                return Table<Preference>().Where(i => i.key == key).FirstOrDefault();
            }
        }
        
        /// <summary>
        /// The nested GetValueFromKey and StoreItem calls take the same lock again, which works
        /// because C# locks are reentrant on the owning thread. A new key gets an id one above the
        /// current maximum, for example 1 for an empty table. An existing key keeps its row, and
        /// only its value changes.
        /// </summary>
        public void StoreValueForKey(string key, string value)
        {
            Logger.Debug(TAG, "StoreValueForKey: key = " + key
                + ", value = " + value);            
            lock(locker)
            {
                var preference = GetValueFromKey(key);
                if (preference == null)
                {
                    preference = new Preference(key, value);
                    preference.id = GetMaxId<Preference>()+1;
                    StoreItem(preference);
                }
                else
                {
                    preference.value = value;
                    Update(preference);
                }
            }
        }

        /// <summary>
        /// Takes no lock itself; StoreValueForKey calls it while already holding the lock. Loads
        /// every row, sorts by id in memory and returns the highest id, or 0 when the table is
        /// empty.
        /// </summary>
        public int GetMaxId<T>() where T : DbDataClass, new()
        {
            var maxItem = Table<T>().AsEnumerable().OrderByDescending(i => i.id).FirstOrDefault();
            return maxItem == null ? 0 : maxItem.id;
        }
        #endregion

    }
}
