using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Java.Lang.Ref;
using Core.Shared;

namespace Core.Droid
{
    /// <summary>
    /// Class to handle caching of Bitmaps used as Drawables.
    /// </summary>
    public class ManagedBitmapDrawable : BitmapDrawable
    {
        private const string TAG = "ManagedBitmapDrawable";

        /// <summary>
        /// Referebded by NotificationBitstreamDelegate in CachedResolver in DalviraCommonLibrary
        /// </summary>
        public event EventHandler Displayed;
        /// <summary>
        /// Displayed fires when the display count goes from 0 to 1; NoLongerDisplayed fires on
        /// every hide that leaves the count at or below 0, so unmatched hides raise it again.
        /// </summary>
        public event EventHandler NoLongerDisplayed;

        /// <summary>
        /// Guards both counters and the disposed flag; C# lock is re-entrant, so CheckRefCounts and
        /// OnFreeResources can lock again inside SetIsDisplayed.
        /// </summary>
        private object monitor; // Objekt für Threadsichere Synchronisation

        /// <summary>
        /// Count how much times the image is shown currently
        /// </summary>
        private int displayedCount;

        /// <summary>
        /// Count how much times the image is cached
        /// </summary>
        private int cachedCount;

        /// <summary>
        /// Flag if bitmap of this drawable is already disposed
        /// </summary>
        private bool isBitmapDisposed;

        /// <summary>
        /// DEBUG
        /// Total count of added images to cache
        /// </summary>
        private static int addedToCacheTotal = 0;

        /// <summary>
        /// DEBUG
        /// Total count of removed images from cache
        /// </summary>
        private static int removedFromCacheTotal = 0;

        /// <summary>
        /// DEBUG
        /// Total count of removed images from RAM
        /// </summary>
        private static int removedFromRamTotal = 0;

        /// <summary>
        /// Declare when bitmap is added to cache
        /// DEBUG
        /// </summary>
        private bool DrawableIsCounted;

        /// <summary>
        /// Extend a bitmap for caching functionality
        /// </summary>
        /// <param name="bitmap">Bitmap which needs to be cached.</param>
        public ManagedBitmapDrawable(Bitmap bitmap) : base(bitmap)
        {
            monitor = new object();
        }

        /// <summary>
        /// Sets the tell if the bitmap is displayed
        /// </summary>
        /// <param name="displayed">Set to '<c>true</c>' when bitmap is displayed.</param>
        public void SetIsDisplayed(bool displayed)
        {
            // The handler is chosen inside the lock and raised after it, so subscribers never run
            // while the monitor is held.
            EventHandler eh = null;
            lock (monitor) // Thread-Sicher verhindert Mehrfachzugriffe
            {
                if (displayed)
                {
                    displayedCount += 1;
                    if (displayedCount == 1)
                    {
                        eh = Displayed;
                    }

                    // Counts the drawable for the debug total only; cachedCount is not raised by
                    // being shown.
                    MarkAsCached(); // Once displayed, also cached
                }
                else
                {
                    displayedCount -= 1;
                }

                if (displayedCount <= 0)
                {
                    eh = NoLongerDisplayed;
                }

                // Example: shown once and never cached, the hide takes displayedCount from 1 to 0
                // with cachedCount at 0, so the bitmap is recycled right then.
                CheckRefCounts();
            }

            // Callback außerhalb des lock ausführen um vielfachen Aufruf in MT zu verhindern
            if (eh != null)
            {
                eh(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sets the tell if the bitmap is cached
        /// </summary>
        /// <param name="cached">Set to '<c>true</c>' when Bitmap is cached.</param>
        public void SetIsCached(bool cached)
        {
            lock (monitor) // Thread-Sicher verhindert Mehrfachzugriffe
            {
                if (cached)
                {
                    cachedCount += 1;
                    MarkAsCached();
                }
                else
                {
                    // Counters may drop below zero on unmatched releases; the checks use <= 0 so
                    // the bitmap is still freed.
                    cachedCount -= 1;
                    removedFromCacheTotal++;
                }

                CheckRefCounts();
            }
        }

        /// <summary>
        /// Checks if a reference count is 0
        /// if so release the resources
        /// </summary>
        private void CheckRefCounts()
        {
            lock (monitor)
            {
                // A missing, recycled or already disposed bitmap is never freed a second time.
                bool hasValidBitmap = Bitmap != null && !isBitmapDisposed && !Bitmap.IsRecycled;

                bool noMoreRefs = displayedCount <= 0 && cachedCount <= 0 && hasValidBitmap;

                if (hasValidBitmap && noMoreRefs)
                {
                    // Freeing is final: later show or cache calls change the counters but the
                    // bitmap stays recycled.
                    OnFreeResources();
                }
            }
        }

        /// <summary>
        /// Recycle image
        /// and free ressources
        /// </summary>
        private void OnFreeResources()
        {
            lock (monitor)
            {
                // Recycle must run before Dispose, since the managed Bitmap is no longer usable
                // after Dispose.
                Bitmap.Recycle();
                Bitmap.Dispose();

                isBitmapDisposed = true;
                removedFromRamTotal++;
            }
        }

        /// <summary>
        /// Marks as cached
        /// DEBUG
        /// </summary>
        private void MarkAsCached()
        {
            // Called only under monitor; the flag makes each drawable add at most one to
            // addedToCacheTotal.
            if (!DrawableIsCounted)
            {
                DrawableIsCounted = true;
                addedToCacheTotal++;
            }
        }

        /// <summary>
        /// Shows DEBUG information about cached objects and memory
        /// </summary>
        /// <param name="caller">The caller.</param>
        private static void ShowCacheStatistic(string caller)
        {
        }
    }
}
