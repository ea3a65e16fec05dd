/*
 * Tracks running LoadImageAsync tasks per image view so that only the latest request for a view
 * can show its image. LoadUserImageAsync stores the expected cache key in the view's Tag, hides
 * the view, cancels and drops earlier entries for that view, then starts a new task and records
 * it. The task checks the Tag through IsCorrectCacheKey when it finishes and removes itself with
 * TaskFinished. The list has no locking, so all calls must come from one thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Core.Shared;
using Android.Widget;
using Debug = Android.Util.Log;
using DataClasses;
using Android.Graphics.Drawables;
using Android.Views.Animations;
using Android.Graphics;


namespace Core.Droid
{
    public class ImageQueueManager
    {
        public ImageQueueManager()
        {
            queue = new List<QueueEntry>();
        }
        
        //---------------------------------------------------------------------

        private List<QueueEntry> queue;
        private const string TAG = "ImageQueueManager";

        //-----------------------------------------------------------------------------------

        public void LoadImageByIdAsync( ManagedImageView view, int imageId, HandleBitmaps handleBitmaps )
        {
            // A request by id only: an empty filename stands for the file-based lookup.
            UserImages image = new UserImages();
            image.imageId = imageId;
            image.userFilename = string.Empty;
            LoadUserImageAsync( view, image, handleBitmaps );
        }
        
        //-----------------------------------------------------------------------------------

        public void LoadUserImageAsync( ManagedImageView view, UserImages image, HandleBitmaps handleBitmaps )
        {
            Logger.Debug( TAG, "LoadUserImageAsync: imageId = " + image.imageId + ", filename = " + image.userFilename + ", view = " + view + ", queueLength = " + queue.Count );

            // The key goes into the Tag before the task starts, so a result from an older task for
            // this view fails the key check.
            StoreViewCacheKey( view, image, handleBitmaps );

            // The view stays transparent until OnPostExecute sets its alpha back to 1.
            view.Alpha = 0.0f;
            
            // This must run before the new entry is added, or it would cancel the task that was
            // just started.
            RemoveSameView( view );

            // Execute starts the AsyncTask on the platform executor. The cast is needed because
            // Execute returns the base AsyncTask type.
            LoadImageAsync task = (LoadImageAsync) new LoadImageAsync( view, image, handleBitmaps ).Execute();
            
            queue.Add( new QueueEntry( view, task, image ) );
        }
        
        //-----------------------------------------------------------------------------------

        private void RemoveSameView( ImageView view )
        {
            queue.RemoveAll ( delegate (  QueueEntry entry )
            { 
                if( entry.ImageView == view )
                {
                    // Cancel(true) may interrupt the background thread. A cancelled AsyncTask does
                    // not receive OnPostExecute.
                    entry.ImageTask.Cancel( true );
                    return true;
                }

                return false;
            } );
        }

        //---------------------------------------------------------------------

        public void TaskFinished( LoadImageAsync task )
        {
            // Matching is by reference, so only the entry for this exact task is removed.
            queue.RemoveAll( delegate ( QueueEntry entry )
            {
                if( entry.ImageTask == task )
                {
                    return true;
                }

                return false;
            } );
        }

        //---------------------------------------------------------------------

        private void StoreViewCacheKey( ImageView view, UserImages image, HandleBitmaps handleBitmaps )
        {
            // The key comes from HandleBitmaps, the same source that LoadImageAsync uses to
            // recompute it.
            view.Tag = new CacheKeyHolder( handleBitmaps.CreateImageCacheKey( image ) );
        }

        //---------------------------------------------------------------------

        public static bool IsCorrectCacheKey( ImageView view, string cacheKey )
        {
            if( view != null )
            {
                // A Tag of any other type throws InvalidCastException.
                CacheKeyHolder holder = (CacheKeyHolder) view.Tag;

                if( holder != null )
                {
                    Logger.Debug( TAG, "IsCorrectCacheKey: cacheKey = " + cacheKey + ", holder.Cachekey = " + holder.CacheKey + ", view = " + view );
                    if( holder.CacheKey.Equals( cacheKey ) )
                    {
                        return true;
                    }
                }
            }

            Logger.Debug( TAG,"IsCorrectCacheKey: false, either wrong cachekey or no cachekey at all" );
            return false;
        }

        //---------------------------------------------------------------------

        private class CacheKeyHolder : Java.Lang.Object
        {
            /// <summary>
            /// A Java object wrapper, because View.Tag accepts only a Java.Lang.Object.
            /// </summary>
            public CacheKeyHolder( string cacheKey )
            {
                CacheKey = cacheKey;
            }

            //---------------------------------------------------------------------

            public string CacheKey { get; private set; }
        }
    }
}
