/*
 * Loads bitmaps for user images and keeps them in the shared LRU cache held in DataStorage.
 * GetBitmapByUserImage first builds a key from the image id, or the file name, plus the decoder's
 * CacheImageSizeId and returns any cache hit. Special ids go straight to the decoder and are not
 * stored. Other images are read as bytes from assets or the custom image folder, decoded, and
 * stored. All platform work (decoding, disposing, special images, folder path, resizing) goes to
 * the injected IImageDecoder, so it must not be null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DataClasses;

using Android.Graphics;

namespace Core.Shared
{
	public class HandleBitmaps
	{
		private const string TAG = "HandleBitmaps";

		/// <summary>
		/// Asset id loaded in place of a custom photo whose file could not be read; it is passed as
		/// the imageId in GetImageLoadProblemByteArray.
		/// </summary>
		private const int COULD_NOT_OPEN_FILE_IMAGE_ID = 3418;

		private IImageDecoder imageDecoder = null;

		public HandleBitmaps(int dpSize, IImageDecoder imageDecoder)
		{
            Logger.Debug(TAG, "HandleBitmaps Constructor");

			this.imageDecoder = imageDecoder;
		}

        /// <summary>
        /// Returns null for a null image or when no bytes could be loaded. Example: imageId 42 with
        /// a CacheImageSizeId of 2 looks up key "42_2"; on a miss the bytes are read, decoded and
        /// stored under that key. largeImageFilename is only passed on to the asset reader.
        /// </summary>
        public object GetBitmapByUserImage(string largeImageFilename, UserImages image, bool useAsync)
		{
			if (image == null) {
				return null;
			}
			
			string cacheKey = CreateImageCacheKey(image);
			
			Logger.Debug(TAG, "getBitmapByImageId: lade imageId = " + image.imageId + 
					", filename = " + image.userFilename + ", cacheKey = " + cacheKey);
			
				object bitmap =  LoadImageFromCache(cacheKey);
				
				// im Cache vorhanden
				if (bitmap != null) {
					Logger.Debug(TAG, "image was found in Cache! imageId = " + image.imageId);
					
					return bitmap;
				}
				
				// nicht im (LRU-)Cache vorhanden -> anderweitig laden
				Logger.Debug(TAG, "image was not in cache -> load new one!");

				// special images (imageId 1 to 3) are not cached. They are delivered by the image decoder.
				if (IsSpecialImage(image)) {
					Logger.Debug(TAG, "GetBitmapByUserImage: special imageid = " + image.imageId);
					
					return GetSpecialImageIdBitmap(image.imageId);
				}

				byte[] imageBuffer = LoadImageFromDiscAsync(largeImageFilename, image, useAsync);
				Logger.Debug(TAG, "start decodeByteArray for imageId = " + 
						image.imageId + ", handleBitmap hash = " + GetHashCode() + ", fileLength = " + imageBuffer?.Length);

				// No bytes to decode (no id and no file name, or an unreadable asset): no bitmap,
				// as for a missing image.
				if (imageBuffer == null) {
					return null;
				}
				
				bitmap = DecodeByteArray(imageBuffer, useAsync);
				Logger.Debug(TAG, "GetBitmapByUserImage: image was decoded, imageId = " + image.imageId);
				
				// Storing after decoding means the next call with the same key is answered from
				// the cache without reading the file again.
				StoreImageInCache(cacheKey, bitmap);
				
				return bitmap;
		}
		
		/// <summary>
		/// Special ids run from 1 up to and including MAX_SPECIAL_IMAGE_ID; zero and negative ids
		/// are never special.
		/// </summary>
		private bool IsSpecialImage(UserImages image)
		{
			return image.imageId > 0 && image.imageId <= LmtConstants.MAX_SPECIAL_IMAGE_ID;
		}

		public object GetBitmapFromCacheByUserImage(string imageCacheKey)
		{
			return LoadImageFromCache(imageCacheKey);
		}

		public object DecodeByteArray(byte[] imageBuffer, bool useAsync)
		{
			return imageDecoder.DecodeByteArray(imageBuffer, useAsync);
		}

		/// <summary>
		/// A miss leaves bitmapFromCache null, so callers treat null as "not cached".
		/// </summary>
		private object LoadImageFromCache(string imageCacheKey)
		{
			// lade aus (LRU-)Cache
			object bitmapFromCache = null;
			DataStorage.LruImageCache.TryGetValue(imageCacheKey, out bitmapFromCache);

			Logger.Debug(TAG, "LoadImageFromCache (finished): items in cache = " + 
				DataStorage.LruImageCache.Count);

			return bitmapFromCache;
		}

		public object LoadImageFromCache(UserImages image)
		{
			return LoadImageFromCache(CreateImageCacheKey(image));
		}

		/// <summary>
		/// Adds a bitmap only under a key not yet present; for a duplicate key nothing is added,
		/// marked or disposed. The oldest entry is read before Add, because Add may push it out.
		/// After Add, if that key is gone, the bitmap saved beforehand is disposed through the
		/// decoder. If the cache still had room, the oldest key remains and nothing is disposed.
		/// </summary>
		public void StoreImageInCache(string imageCacheKey, object bitmap)
		{
			string stepsReached = "store1 ";
			try {
				if (DataStorage.LruImageCache == null) {
					stepsReached += "store2 ";
					InitializeLruCache(LmtConstants.IMAGE_CACHE_SIZE);
				}

				stepsReached += "store3 ";

				var containsKey = DataStorage.LruImageCache.ContainsKey(imageCacheKey);

				/*
				 * if there is no value mapped for this key, then add the new key-value pair
				 * remove the oldest items, if the LRU cache has been filled
				 */
				if (!containsKey) {

					string oldestImageCacheKey = string.Empty;
					object oldestItem = null;

					stepsReached += "store4 ";

					if (imageDecoder == null) {
						stepsReached += "store5 ";
						throw new NullReferenceException("StoreImageInCache: imageDecoder must NOT be null");
					}

					stepsReached += "store6 ";
					// speicher oldestItem zum spaeteren Freigeben
					if (DataStorage.LruImageCache.Count > 0)
					{
						stepsReached += "store7 ";
						oldestImageCacheKey = DataStorage.LruImageCache.GetOldestKey();
						stepsReached += "store8 ";

						DataStorage.LruImageCache.TryGetValue(oldestImageCacheKey, out oldestItem);
					}

					stepsReached += "store9 ";

					if (!DataStorage.LruImageCache.ContainsKey(imageCacheKey)) {
						DataStorage.LruImageCache.Add(imageCacheKey, bitmap);
					}

					stepsReached += "store10 ";
					if (imageDecoder != null)
					{
						imageDecoder.MarkImageAsCached(bitmap);

						stepsReached += "store11 ";
						// The empty check covers the case where the cache was empty before Add and
						// there was no oldest entry to evict.
						if (!String.IsNullOrEmpty(oldestImageCacheKey) && !DataStorage.LruImageCache.ContainsKey(oldestImageCacheKey))
						{
							stepsReached += "store12 ";
							Logger.Debug(TAG, "StoreImageInCache: remove oldest cached image from memory");
							imageDecoder.DisposeImage(oldestItem);
						}
					}
					stepsReached += "store13 ";
					Logger.Debug(TAG, "StoreImageInCache: items in cache = " + 
							DataStorage.LruImageCache.Count);
				}
				stepsReached += "store14 ";
			} catch (Exception exc) {
				stepsReached += "store15 ";
				// The stepsReached trail records which step was reached, so the rethrown message shows
				// where storing failed; the original exception type is replaced by a plain
				// Exception.
				throw new Exception("StoreImageInCache: " + stepsReached + ", message = " + exc.Message);
			}
		}

		/// <summary>
		/// Ids above zero take precedence over the file name. The size suffix gives bitmaps decoded
		/// under different CacheImageSizeId values their own entries; for example, file "cat.jpg"
		/// with suffix 1 becomes "cat.jpg_1".
		/// </summary>
		public string CreateImageCacheKey(UserImages image)
		{
			string cacheKey;
			
			// get cacheKey through imageId or filename
			if (image.imageId > 0) {
				cacheKey = image.imageId.ToString() + "_" + imageDecoder.CacheImageSizeId ;
			} else {
				cacheKey = image.userFilename + "_" + imageDecoder.CacheImageSizeId;
			}

			Logger.Debug(TAG, "CreateImageCacheKey: cacheKey = " + cacheKey);
			
			return cacheKey;
		}

		/// <summary>
		/// Picks the source in order: a special id from the decoder, a positive id from assets,
		/// then a user file in the custom image folder. A custom file that cannot be read is
		/// replaced by the COULD_NOT_OPEN_FILE_IMAGE_ID asset, which comes back through this
		/// method. With neither an id nor a name, the result is null.
		/// </summary>
		public byte[] LoadImageFromDiscAsync(string largeImageFilename, UserImages image, bool useAsync)
		{
            Logger.Debug(TAG, "LoadImageFromDiscAsync1");
            byte[] imageByteArray = null;

			if (IsSpecialImage(image))
			{
				imageByteArray = imageDecoder.GetSpecialImageByteStream(image.imageId);
			}

			// laden von assets-ids
			else if (image.imageId > 0) {
				imageByteArray = FileHelper.ReadArasaacImageByIdAsync(largeImageFilename, image.imageId, useAsync);
			} 

			// laden von frei gewaehlten Foto / extern gewaehlte Bilder
			else if (!String.IsNullOrEmpty(image.userFilename)) {
				string fullFilename = imageDecoder.GetCustomImageFolder() + image.userFilename;
				Logger.Debug(TAG, "LoadImageFromDisc: fullFilename = " + fullFilename);
				imageByteArray = FileHelper.ReadFileToBytesAsync(fullFilename, useAsync);
				
				if (imageByteArray == null) {
					Logger.Debug(TAG, "LoadImageFromDiscAsync: imageByteArray == null");
					imageByteArray = GetImageLoadProblemByteArray(largeImageFilename, COULD_NOT_OPEN_FILE_IMAGE_ID, useAsync);
				}
            }
            else
            {
                // Only logged; the method then returns null.
                Logger.Error(TAG, "LoadImageFromDisc: image has neither an imageId nor a filename. THIS MUST NOT HAPPEN");
            }

			return imageByteArray;
		}

		public byte[] LoadImageByteStream(string largeImageFilename, UserImages userImage, bool useAsync)
		{
			return LoadImageFromDiscAsync(largeImageFilename, userImage, useAsync);
		}

        public bool ShrinkJpgImage(int largestSideSize, string sourceFilename, string destinationFilename)
        {
			return imageDecoder.ShrinkJpgImage(largestSideSize, sourceFilename, destinationFilename);
        }

        /// <summary>
        /// An existing non-empty cache is disposed before being replaced only when capacity is
        /// above 1. When called from StoreImageInCache the cache is null, so that step is skipped.
        /// </summary>
        void InitializeLruCache(int capacity)
        {
            Logger.Debug(TAG, "InitializeLruCache: capacity = " + capacity);
            if (DataStorage.LruImageCache != null && capacity > 1 && DataStorage.LruImageCache.Count > 0)
            {
                Logger.Debug(TAG, "InitializeLruCache: disable image cache");
                DisableImageCache();      
            }
            DataStorage.LruImageCache = new LRUCache<string, object>(capacity);
        }

		public void UpdateInSampleSize(int drawSizeDp)
		{
			imageDecoder.SetNewSize(drawSizeDp);
		}

		/// <summary>
		/// DisableImageCache runs first and sets the cache to null, so InitializeLruCache always
		/// builds a fresh, empty cache of the new capacity.
		/// </summary>
		public void ChangeCacheSize(int capacity)
		{
			Logger.Debug(TAG, "ChangeCacheSize");
			DisableImageCache();
			InitializeLruCache(capacity);
		}

		/// <summary>
		/// Every cached bitmap is released through the decoder before the cache is cleared and
		/// dropped. The forced collection then reclaims the released bitmaps. The values are copied
		/// to a list first so that disposal does not iterate the live cache.
		/// </summary>
		private void DisableImageCache()
		{
			Logger.Debug(TAG, "DisableImageCache");
			if (DataStorage.LruImageCache != null)
			{
				lock(LOCK) {
					List<object> items = DataStorage.LruImageCache.Values.ToList();
					foreach (object bitmap in items)
					{
						imageDecoder.DisposeImage(bitmap);
					}
					DataStorage.LruImageCache.Clear();
					DataStorage.LruImageCache = null;
					GC.Collect(GC.MaxGeneration);
				}
			}
		}

		public object GetSpecialImageIdBitmap(int specialImageId)
		{
			Logger.Debug(TAG, "GetSpecialImageIdBitmap");
			return imageDecoder.GetSpecialImageIdBitmap(specialImageId);
		}

		// nur noch aus assets moeglich
		private byte[] GetImageLoadProblemByteArray(string largeImageFilename, int imageId, bool useAsync)
		{
			return LoadImageFromDiscAsync(largeImageFilename, new UserImages(imageId, 0), useAsync);
		}

		/// <summary>
		/// Static, so every instance shares the lock; only DisableImageCache takes it.
		/// </summary>
		private static Object LOCK = new Object();
	}
}
