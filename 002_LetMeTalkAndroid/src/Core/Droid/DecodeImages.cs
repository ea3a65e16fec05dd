/*
 * Decodes images into ManagedBitmapDrawable wrappers sized for a target draw size, shrinks JPEG
 * files into the custom image folder, and supplies the built-in special images from app resources.
 * The constructor calls SetNewSize, which turns LmtConstants.ARASAAC_IMAGE_SIZE and a dp draw size
 * into one subsampling factor. That factor is instance state: every decode picks it up through
 * GetArasaacBitmapOptions, and CacheImageSizeId exposes it as text. ShrinkJpgImage is a separate
 * pipeline. It reads only the bounds, decodes with a subsampling factor taken from the longest
 * side, scales to exact target dimensions and writes a JPEG. Special image ids are mapped to
 * drawable resource ids through a dictionary that is built on first use and stored statically on
 * AndroidConstants.
 */
using Android.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Shared;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Debug = Android.Util.Log;
using Android.Content.Res;
using DataClasses;

namespace Core.Droid
{
    /// <summary>
    /// Has no locking. Options are built at call time, so a SetNewSize call affects only the
    /// decodes whose options are created after it.
    /// </summary>
    public class DecodeImages : IImageDecoder
    {
        public DecodeImages( int dpSize )
        {
            Initialize( dpSize );
        }
        
        //---------------------------------------------------------------------

        private const string TAG = "Core.Droid.DecodeImages";
        /// <summary>
        /// The constructor overwrites this value straight away. It can become 0 when the draw size
        /// is at least the source size, and BitmapFactory treats any value of 1 or less as no
        /// subsampling.
        /// </summary>
        private int inSampleSize = 1;

        //---------------------------------------------------------------------

        public string CacheImageSizeId { get; private set; }

        //---------------------------------------------------------------------

        private void Initialize( int dpSize )
        {
            Logger.Debug( TAG, "Initialize" );

            SetNewSize( dpSize );
        }

        //---------------------------------------------------------------------

        public void SetNewSize( int drawSizeDp )
        {
            // The factor is computed against the fixed source side length, not against each
            // image's real size, so every pictogram decode uses the same factor.
            inSampleSize = CalculateInSampleSizeDp( LmtConstants.ARASAAC_IMAGE_SIZE, drawSizeDp );
            // The id is the factor as text, for example "2". Two draw sizes that round to the same
            // factor therefore produce the same id.
            CacheImageSizeId = inSampleSize.ToString();
        }

        //---------------------------------------------------------------------

        private BitmapFactory.Options GetArasaacBitmapOptions()
        {
            // Alpha8 requests one byte per pixel that holds only the alpha channel, and the
            // current factor decides how much the image is subsampled.
            return new BitmapFactory.Options {
                InDither = false,
                InPurgeable = false,
                InSampleSize = inSampleSize,
                InPreferredConfig = Bitmap.Config.Alpha8
            };
        }

        //---------------------------------------------------------------------

        public bool ShrinkJpgImage( int largestSideSize, string sourceFilename, string destinationFilename )
        {
            // Marker strings are appended after each step, so the exception thrown at the end
            // reports how far the method got.
            string stepsReached = "blubba1 ";

            try
            {
                stepsReached += "blubba2 ";
                Bitmap sourceBitmap, destinationBitmap;

                // InJustDecodeBounds makes the next decode fill only OutWidth and OutHeight,
                // without allocating pixel memory.
                BitmapFactory.Options checkOptions = GetJustBoundOptions();
                stepsReached += "blubba3 ";

                BitmapFactory.DecodeFile( sourceFilename, checkOptions );
                stepsReached += "blubba4 ";

                Logger.Debug( TAG, "shrinkJpgImage: got checkOptions, sourceFile = " + sourceFilename );
                Logger.Debug( TAG, "ShrinkJpgImage: sourceWidth = " + checkOptions.OutWidth + ", height = " + checkOptions.OutHeight );
                stepsReached += "blubba5 ";

                // A zero side means no usable bounds came back, so the method returns false before
                // any pixel decoding.
                if( checkOptions.OutHeight == 0 || checkOptions.OutWidth == 0 )
                {
                    stepsReached += "blubba6 ";
                    Logger.Debug( TAG, "FAIL: X or Y is zero. X = " + checkOptions.OutWidth + ", Y = " + checkOptions.OutHeight );
                    stepsReached += "blubba7 ";
                    return false;
                }

                stepsReached += "blubba8 ";
                // The image is first decoded at reduced resolution and then scaled exactly, which
                // keeps the full-size pixels out of memory.
                BitmapFactory.Options outputOptions = GetShrinkJpegOptions();
                stepsReached += "blubba9 ";

                // Example: a 4000x3000 source with largestSideSize 1000 gives a factor of
                // 4000/1000 = 4, so the bitmap is decoded at about 1000x750.
                outputOptions.InSampleSize = GetShrinkInSampleSize( checkOptions, largestSideSize );
                
                stepsReached += "blubba10 ";

                try
                {
                    // Any exception during the full decode is reported as false; no bitmap exists
                    // yet that would need recycling.
                    sourceBitmap = BitmapFactory.DecodeFile( sourceFilename, outputOptions );
                }
                catch( Exception )
                {
                    Logger.Debug( TAG, "ShrinkJpgImage: decoding of image failed, probably because of OutOfMemory" );
                    return false;
                }

                Logger.Debug( TAG, "ShrinkJpgImage: outputOptions.Width = " + outputOptions.OutWidth + ", height = " + outputOptions.OutHeight );
                stepsReached += "blubba11 ";
                // The target size is derived from the original bounds in checkOptions, not from
                // the subsampled bitmap. The result is stored back into OutWidth and OutHeight of
                // outputOptions.
                outputOptions = SetNewHeightWidth( largestSideSize, checkOptions, outputOptions );

                stepsReached += "blubba12 ";

                try
                {
                    // With filter set to false, CreateScaledBitmap scales without bilinear
                    // filtering.
                    destinationBitmap = Bitmap.CreateScaledBitmap( sourceBitmap, outputOptions.OutWidth, outputOptions.OutHeight, false );
                }
                catch( Exception )
                {
                    Logger.Debug( TAG, "ShrinkJpgImage: CreateScaledBitmap failed, probably because of OutOfMemory" );
                    // The source bitmap is released before returning, because no caller ever
                    // receives it.
                    sourceBitmap?.Recycle();
                    return false;
                }

                stepsReached += "blubba13 ";
                // Writing uses FileMode.CreateNew, so this throws if the destination file already
                // exists; the bitmaps are recycled before the failure is passed on.
                try
                {
                    WriteBitmapToFile( destinationBitmap, destinationFilename, LmtConstants.SHRINKED_JPG_IMAGE_QUALITY );
                }
                catch( Exception )
                {
                    destinationBitmap.Recycle();
                    sourceBitmap.Recycle();
                    throw;
                }
                stepsReached += "blubba14 ";
                // Both bitmaps are recycled once the file has been written.
                destinationBitmap.Recycle();

                stepsReached += "blubba15 ";
                // Recycling the source only after the scaled copy has been written keeps it valid
                // in case CreateScaledBitmap returned the same instance.
                sourceBitmap.Recycle();
                stepsReached += "blubba16 ";

                return true;
            }
            catch( Exception e )
            {
                stepsReached += "blubba17 ";
                // Every exception, including the one rethrown from writing, ends up here as a
                // plain Exception. Its message carries the marker trail and the original message,
                // and the original is not attached as an inner exception.
                throw new Exception( "ShrinkJpgImage: " + stepsReached + ", message = " + e.Message );
            }
        }

        //---------------------------------------------------------------------

        private int GetShrinkInSampleSize( BitmapFactory.Options originalOptions, int wantedMaxSizePx )
        {
            // The longer side decides the factor, and a square image uses its height.
            int currentMaxPixel = originalOptions.OutHeight;
            if( originalOptions.OutWidth > originalOptions.OutHeight )
            {
                currentMaxPixel = originalOptions.OutWidth;
            }

            // The same rounding rule as the pictogram path is used, so the result can be 0 when
            // the image is already no larger than the wanted size.
            int inSampleSize = CalculateInSampleSizePx( currentMaxPixel, wantedMaxSizePx  );
            Logger.Debug( TAG, "GetShrinkInSampleSize: inSampleSize = " + inSampleSize );

            return inSampleSize;
        }

        //---------------------------------------------------------------------

        private BitmapFactory.Options GetJustBoundOptions()
        {
             // With bounds-only options, DecodeFile returns no bitmap and only fills in the
             // dimensions.
             return new BitmapFactory.Options {
                 InJustDecodeBounds = true
            };
        }

        //---------------------------------------------------------------------

        private BitmapFactory.Options GetShrinkJpegOptions()
        {
             // Uses full 32-bit colour with dithering, unlike the Alpha8 options used for
             // pictograms. InSampleSize is set separately by the caller.
             return new BitmapFactory.Options {
                 InDither = true,
                 InPurgeable = false,
                 InPreferredConfig = Bitmap.Config.Argb8888
            };
        }

        //---------------------------------------------------------------------

        private BitmapFactory.Options SetNewHeightWidth( int sizeLargestSide, BitmapFactory.Options sourceOptions, BitmapFactory.Options destinationOptions )
        {
            int sourceWidth = sourceOptions.OutWidth;
            int sourceHeight = sourceOptions.OutHeight;
            
            // The aspect-ratio computation is delegated to ShrinkedJpegImageSizes. The OutWidth
            // and OutHeight fields serve here only as carriers of the target size that
            // ShrinkJpgImage reads.
            ShrinkedJpegImageSizes sizes = new ShrinkedJpegImageSizes( sourceWidth, sourceHeight, sizeLargestSide );
            
            destinationOptions.OutWidth = sizes.DestinationSizeX;
            destinationOptions.OutHeight = sizes.DestinationSizeY;

            return destinationOptions;
        }

        //---------------------------------------------------------------------

        private async Task<Bitmap> DecodeByteArrayAsync( byte[] imageBuffer, BitmapFactory.Options options )
        {
            return await BitmapFactory.DecodeByteArrayAsync( imageBuffer, 0, imageBuffer.Length, options );
        }

        //---------------------------------------------------------------------

        private ManagedBitmapDrawable DecodeByteArray( byte[] imageBuffer, BitmapFactory.Options options, bool useAsync )
        {
            Bitmap bitmap;

            if( useAsync )
            {
                Task<Bitmap> task = DecodeByteArrayAsync( imageBuffer, options );
                // Reading Result blocks the calling thread until the decode finishes, and a
                // failure surfaces wrapped in an AggregateException.
                bitmap = task.Result;
            }
            else
            {
                bitmap = ImageBuffer2BitMap( imageBuffer, options );
            }

            // A null bitmap is still wrapped, so callers always receive a drawable object and have
            // to check its bitmap.
            return new ManagedBitmapDrawable( bitmap );
        }

        //---------------------------------------------------------------------

        public object DecodeByteArray( byte[] imageBuffer, bool useAsync )
        {
            // The public entry point always decodes with the pictogram options built from the
            // current subsampling factor.
            return DecodeByteArray( imageBuffer, GetArasaacBitmapOptions(), useAsync );
        }

        //---------------------------------------------------------------------

        private static Bitmap ImageBuffer2BitMap( byte[] imageBuffer, BitmapFactory.Options options )
        {
            try
            {
                return BitmapFactory.DecodeByteArray( imageBuffer, 0, imageBuffer.Length, options );
            }
            catch( Exception )
            {
                // On the first failure it forces a full garbage collection and retries once. A
                // Java.Lang.Error from the retry is rethrown with a prefixed message; any other
                // exception type from the retry propagates unchanged.
                GC.Collect( GC.MaxGeneration );

                try
                {
                    return BitmapFactory.DecodeByteArray( imageBuffer, 0, imageBuffer.Length, options );
                }
                catch( Java.Lang.Error e )
                {
                    throw new Java.Lang.Error( "Java.Lang:Error catched, message = " + e.Message );
                }
            }
        }

        //---------------------------------------------------------------------

        private void WriteBitmapToFile( Bitmap bitmap, string filename, int quality )
        {
            // A null bitmap writes nothing and raises no error.
            if( bitmap != null )
            {
                string folderFullPath = GetCustomImageFolder();
                if( !Directory.Exists( folderFullPath ) )
                {
                    Directory.CreateDirectory( folderFullPath );
                }
            
                // The filename is appended directly, so the folder path must already end with a
                // path separator.
                string filenameFullPath = folderFullPath + filename;
                Logger.Debug( TAG, "writeBitmapToFile: filename = " + filename + ", full path = " + filenameFullPath );

                // FileMode.CreateNew throws an IOException if the file already exists, so existing
                // files are never overwritten.
                Stream stream = File.Open( filenameFullPath, FileMode.CreateNew );
                bitmap.Compress( Bitmap.CompressFormat.Jpeg, quality, stream );
                stream.Dispose();
            }
        }

        //---------------------------------------------------------------------

        public string GetCustomImageFolder()
        {
            // Always returns the same constant path. WriteBitmapToFile creates the folder on
            // demand.
            return AndroidConstants.CUSTOMER_IMAGE_FILEPATH;
        }

        //---------------------------------------------------------------------

        public void DisposeImage( object image )
        {
            // Only clears the cached flag and does not recycle anything here. A null image is
            // ignored, and an object that is not a ManagedBitmapDrawable throws
            // InvalidCastException.
            if( image != null )
            {
                ManagedBitmapDrawable drawable = (ManagedBitmapDrawable) image;
                drawable.SetIsCached( false );
            }
        }

        //---------------------------------------------------------------------

        public void MarkImageAsCached( object image )
        {
            Logger.Debug( TAG, "MarkImageAsCached" );
            // Unlike DisposeImage there is no null check, so a null image throws a
            // NullReferenceException.
            ManagedBitmapDrawable drawable = (ManagedBitmapDrawable) image;
            drawable.SetIsCached( true );
        }

        //---------------------------------------------------------------------

        private int CalculateInSampleSizeDp( int originalSize, int drawSizeDp )
        {
            // The dp size is converted to physical pixels first, so the factor depends on screen
            // density.
            int drawSizePx = Dp2PixelConversion.Dp2Pixel( drawSizeDp );

            return CalculateInSampleSizePx( originalSize, drawSizePx );
        }

        //---------------------------------------------------------------------

        private int CalculateInSampleSizePx( int originalSize, int drawSizePx )
        {
            // Stays 0 when the draw size is at least the original size, which BitmapFactory treats
            // as no subsampling.
            int inSampleSize = 0;
            
            if( drawSizePx < originalSize )
            {
                // Example: original 500 px and draw size 200 px give 2.5. Math.Round rounds half
                // to even, so the result is 2, and a ratio of 3.5 would give 4.
                inSampleSize = (int) Math.Round( (float) originalSize / drawSizePx );
            }

            Logger.Debug( TAG, "CalculateInSampleSize: inSampleSize = " + inSampleSize );
            return inSampleSize;
        }

        //---------------------------------------------------------------------

        public object GetSpecialImageIdBitmap( int specialImageId )
        {
            Bitmap bitmap = null;

            // Unknown ids come back as 0, because TryGetValue resets the out value.
            int resourceId = GetSpecialResourceId( specialImageId );
            Logger.Debug( TAG, "GetSpecialImageIdBitmap: resource id = " + resourceId );

            try
            {
                // Only positive ids are decoded. Otherwise the bitmap stays null and an empty
                // wrapper is returned, and decode errors are logged rather than thrown.
                if( resourceId > 0 )
                {
                    // Special images use the same Alpha8 subsampled options as pictograms.
                    bitmap = BitmapFactory.DecodeResource( Application.Context.Resources, resourceId, GetArasaacBitmapOptions() ); 
                }
            }
            catch( Exception e )
            {
                Logger.Error( TAG, "GetSpecialImageIdBitmap: exception = " + e.Message );
            }

            return new ManagedBitmapDrawable( bitmap );
        }

        //---------------------------------------------------------------------

        public byte[] GetSpecialImageByteStream( int specialImageId )
        {
            // Stays null when the id is unknown or reading fails; callers must handle that.
            byte[] data = null;

            int resourceId = GetSpecialResourceId( specialImageId );
            
            try
            {
                if( resourceId > 0 )
                {
                    // Returns the raw, undecoded resource bytes, copied whole into memory.
                    Stream stream = Application.Context.Resources.OpenRawResource( resourceId );
                    MemoryStream memoryStream = new MemoryStream();
                    stream.CopyTo( memoryStream );
                    data = memoryStream.ToArray();

                    stream.Dispose();
                    memoryStream.Dispose();
                }
            }
            catch( Exception e )
            {
                Logger.Error( TAG, "GetSpecialImageByteStream: exception = " + e.Message );
            }

            return data;
        }

        //---------------------------------------------------------------------

        private int GetSpecialResourceId( int specialImageId )
        {
            int resourceId = -1;

            // The map is built lazily on first use and shared statically; there is no locking
            // around the check.
            if( AndroidConstants.SPECIAL_IMAGEID_2_RESOURCEID == null )
            {
                AndroidConstants.SPECIAL_IMAGEID_2_RESOURCEID = SetSpecialImageId2ResourceId();
            }

            // When the key is missing, TryGetValue overwrites the initial -1 with 0. Callers test
            // for a value greater than 0, so both mean not found.
            AndroidConstants.SPECIAL_IMAGEID_2_RESOURCEID.TryGetValue( specialImageId, out resourceId );

            return resourceId;
        }

        //---------------------------------------------------------------------

        private Dictionary<int, int> SetSpecialImageId2ResourceId()
        {
            // Add throws ArgumentException if two of the LmtConstants ids have the same value.
            Dictionary<int,int> dict = new Dictionary<int,int>();

            dict.Add( LmtConstants.NEW_CATEGORY_IMAGE, LetMeTalk_Android.Resource.Drawable.newCategory );
            dict.Add( LmtConstants.DONATION_UNSOLD, LetMeTalk_Android.Resource.Drawable.donate_please );
            dict.Add( LmtConstants.DONATION_SOLD, LetMeTalk_Android.Resource.Drawable.donate_thx );

            return dict;
        }
    }
}
