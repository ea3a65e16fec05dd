/*
 * Loads one image for a ManagedImageView in the background. DoInBackground tries the bitmap cache
 * first, then the special resource images, then reads the image file, decodes it and stores the
 * result in the cache. OnPostExecute runs on the UI thread. It shows the result only if the view's
 * Tag still holds this task's cache key, then makes the view visible again and removes the task
 * from the queue manager. ImageQueueManager sets the Tag and hides the view before it constructs
 * and starts this task.
 */
using System;

using Android.OS;
using Android.Graphics;
using Android.Widget;

using Core.Shared;
using DataClasses;

using Exception = System.Exception;
using Debug = Android.Util.Log;

using Android.Views.Animations;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Animation;
using Java.Lang;

namespace Core.Droid
{
    public class LoadImageAsync : Android.OS.AsyncTask
    {   
        public LoadImageAsync( ManagedImageView imageView, UserImages image, HandleBitmaps handleBitmaps )
        {
            this.image = image;
            this.handleBitmaps = handleBitmaps;
            this.imageView = imageView;
            // Clears any running animation on the view before loading begins.
            imageView.ClearAnimation();
        }

        //---------------------------------------------------------------------

        private UserImages image;
        private HandleBitmaps handleBitmaps;
        private const string TAG = "LoadImageAsync";
        /// <summary>
        /// Both flags are false, so reading and decoding run synchronously on the background
        /// thread.
        /// </summary>
        private const bool LOAD_FILE_USE_ASYNC = false;
        private const bool DECODE_USE_ASYNC = false;
        /// <summary>
        /// Set in DoInBackground and read in OnPostExecute; it stays null if the task was cancelled
        /// early.
        /// </summary>
        private string imageCacheKey;
        private ManagedImageView imageView;

        //---------------------------------------------------------------------

        protected override Java.Lang.Object DoInBackground( params Java.Lang.Object[] @params )
        {
            ManagedBitmapDrawable bitmapDrawable = null;
            
            if( IsCancelled )
            {
                return null;
            }

            imageCacheKey = handleBitmaps.CreateImageCacheKey( image );
            bitmapDrawable = (ManagedBitmapDrawable) handleBitmaps.GetBitmapFromCacheByUserImage( imageCacheKey );

            if( bitmapDrawable == null )
            {
                if( !IsCancelled )
                {
                    // Ids from 1 up to MAX_SPECIAL_IMAGE_ID come from app resources. They are
                    // returned directly and never stored in the cache.
                    if( image.imageId > 0 && image.imageId <= LmtConstants.MAX_SPECIAL_IMAGE_ID )
                    {
                        return( ManagedBitmapDrawable ) handleBitmaps.GetSpecialImageIdBitmap( image.imageId );
                    }

                    // Null means the file could not be read; the task then returns null.
                    byte[] buffer = LoadImageBuffer();
                    if( !IsCancelled )
                    {
                        if( buffer != null )
                        {
                            bitmapDrawable =
                                (ManagedBitmapDrawable) handleBitmaps.DecodeByteArray( buffer, DECODE_USE_ASYNC );
                            buffer = null;

                            if( bitmapDrawable != null )
                            {
                                // Only decoded file images are cached, keyed by the same string
                                // that is stored in the view's Tag.
                                handleBitmaps.StoreImageInCache( imageCacheKey, bitmapDrawable );
                            }
                        }
                    }
                }
            }
            
            return bitmapDrawable;
        }

        //---------------------------------------------------------------------

        private byte[] LoadImageBuffer()
        {
            try
            {
                return handleBitmaps.LoadImageByteStream( AndroidConstants.LARGE_IMAGE_FILEPATH, image, LOAD_FILE_USE_ASYNC ) ;
            }
            catch( Exception )
            {
                // Every read error becomes null, so a missing file just leaves the view empty.
                return null;
            }
        }

        //---------------------------------------------------------------------

        protected override void OnPostExecute( Java.Lang.Object result )
        {
            string stepsReached = "blubba1 ";

            try
            {
                if( IsCancelled )
                {
                    stepsReached += "blubba2 ";
                    return;
                }

                // On a null result the method returns early, and the view stays transparent.
                if( imageView == null || string.IsNullOrEmpty( imageCacheKey ) || result == null )
                {
                    stepsReached += "blubba3 ";
                    Logger.Debug( TAG, "OnPostExecute: imageView / imageCacheKey == null, just exit!" );
                    return;
                }

                stepsReached += "blubba4 ";

                // A mismatch means the view has since been bound to another image. Nothing is
                // shown, and TaskFinished is not called on this path.
                if( IsCorrectCacheKey( imageView, imageCacheKey ) )
                {
                    stepsReached += "blubba5 ";

                    ManagedBitmapDrawable drawable = (ManagedBitmapDrawable) result;
                    stepsReached += "blubba6 ";

                    if( drawable != null && drawable.Bitmap != null && !drawable.Bitmap.IsRecycled && imageView != null )
                    {
                        stepsReached += "blubba7 ";
                        imageView.SetImageDrawable( drawable );
                    }

                    stepsReached += "blubba8 ";
                    // Alpha is restored even when the bitmap was recycled, and the view then keeps
                    // its earlier drawable.
                    imageView.Alpha = 1.0f;
                    stepsReached += "blubba9 ";

                    Logger.Debug( TAG, "LoadImageAsync: OnPostExecute(): bitmap is set for image with cachekey = " + imageCacheKey + ", view = " + imageView.GetHashCode() );


                    stepsReached += "blubba10 ";
                    AndroidClassStorage.ImageQueueManager.TaskFinished( this );
                    stepsReached += "blubba11 ";
                }
            }
            catch( Exception e )
            {
                // Any exception is rethrown as a NullReferenceException whose message carries the
                // marker trail.
                throw new System.NullReferenceException( "OnPostException: " + stepsReached + ", message = " + e.Message );
            }
        }

        //---------------------------------------------------------------------

        private bool IsCorrectCacheKey( ManagedImageView imageView, string imageCacheKey )
        {
            bool result = false;

            try
            {
                // A Java.Lang.Error from the check is swallowed and treated as a mismatch.
                result = ImageQueueManager.IsCorrectCacheKey( imageView, imageCacheKey );
            }
            catch( Java.Lang.Error )
            {
            }

            return result;
        }
    }
}
