/*
 * Holds process-wide static references and settings that several Activities read and write,
 * because Android class instances can't be handed between Activities by the standard mechanism.
 * Each field is a plain static with no locking, so all readers share one value per process.
 * Nothing here resets them between Activities. The image queue manager is the only member created
 * lazily, on the first read of its property.
 */
using Android.App;
using System.Collections.Generic;
using Core.Shared;
using LetMeTalk_Android;

namespace Core.Droid
{
    /// <summary>
    /// Instances of Android classes can't be shared between Activities with the standard mechanism.
    /// So I have to store them in a static list.
    /// </summary>
    public static class AndroidClassStorage
    {
        public static int OldSentenceOffset = 0;
        public static AndroidWaitIndicator AndroidWaitIndicator;
        public static SearchResultView SearchResultView;
        public static Android.App.Activity CategoryImageActivity;
        public static Settings SettingsActivity;
        public static int CurrentGridviewMode;
        public static List<int> CurrentSearchResults = new List<int>();
        public static int CurrentCategory = LmtConstants.UNKNOWN_CATEGORY;
        public static HandleBitmaps CategoryViewHandleBitmaps;
        public static HandleBitmaps SentenceBarHandleBitmaps;
        public static GridDpSize GridSizeDp;
        public static FragmentHelper FragmentHelper;
        public static int ImageFadeInAnimation;
        public static int SearchType;
        public static bool USE_IMAGE_CACHE = true;
        public static ChoseLanguageView CurrentChoseLanguageView;
        private static ImageQueueManager _imageQueueManager;
        public static ImageQueueManager ImageQueueManager
        {
            get
            {
                // The manager is created on the first read, and every later read returns that same
                // instance for the life of the process.
                if (_imageQueueManager == null)
                {
                    _imageQueueManager = new ImageQueueManager();
                }
                return _imageQueueManager;
            }
        }
    }
}
