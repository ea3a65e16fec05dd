using System;


namespace Core.Shared
{
    public static class DataStorage
    {
        const string TAG = "DataStorage";
        private static IShowToast _showToast = null;
        private static DataAccess _dataAccess = null;
        private static LRUCache<string, Object> _lruImageCache = null;


        /// <summary>
        /// Falls back to a DummyShowToast so callers never receive null from this getter.
        /// </summary>
        public static IShowToast ShowToast
        {
            get
            {
                if (_showToast == null)
                {
                    _showToast = new DummyShowToast();
                }
                return _showToast;
            }
            set { _showToast = value; }
        }

        /// <summary>
        /// Gets (and initializes) the data access of this application.
        /// </summary>
        /// <value>The data access.</value>
        public static DataAccess DataAccess
        {
            get
            { 
                // A new DataAccess is also created when the current one reports it is no longer
                // alive, so callers should not hold on to an old instance.
                if (_dataAccess == null || !_dataAccess.IsAlive())
                {
                    Logger.Debug(TAG, "initialize dataAccess");
                    _dataAccess = new DataAccess();
                    _dataAccess.Initialize();
                }
                return _dataAccess;
            }
            set { _dataAccess = value; }
        }

        /// <summary>
        /// LruImage cache
        /// </summary>
        public static LRUCache<string, Object> LruImageCache
        {
            get{ 
                if (_lruImageCache == null)
                {
                    // Created with a capacity argument of 100 on first use; a value set through
                    // the setter replaces it.
                    _lruImageCache = new LRUCache<string, Object>(LmtConstants.IMAGE_CACHE_SIZE);
                }
                return _lruImageCache; 
            }
            set { _lruImageCache = value; }
        }


        /// <summary>
        /// this object is null in the external static core library. 
        /// It must be instantiated by the rest of the implementing application.
        /// Its methods can be used for the core library.
        /// </summary>
        public static WaitIndicator WaitIndicator = null;

        public static UiTranslations UiTranslations;

        public static ArasaacLanguageIds ArasaacLanguageIds;

        /// <summary>
        /// -1 stands for no image language chosen yet.
        /// </summary>
        public static int CurrentImageLanguageId = -1;
        public static string WaitIndicatorTitle = string.Empty;
        public static string WaitIndicatorMessage = string.Empty;
        public static int WaitIndicatorType = 0;
        public static string CurrentCategoryFragmentTag = string.Empty;
        public static string LastSearch = string.Empty;
        public static bool AllowModifications = true;
        public static bool IsCameraAvailable = false;
    }
}
