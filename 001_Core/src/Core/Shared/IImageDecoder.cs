/*
 * Lets shared code hand image work to a platform implementation: decoding bytes, shrinking JPEG
 * files and loading special-id images. Decoded images come back as an opaque object, which is
 * later disposed or marked cached.
 */
using DataClasses;

namespace Core.Shared
{
	public interface IImageDecoder
	{
		string CacheImageSizeId { get; }
		void SetNewSize(int newImageSize);
		bool ShrinkJpgImage (int largestSideSize, string sourceFilePath, string destinationFilePath);
		object DecodeByteArray(byte[] imageBuffer, bool useAsync);
		string GetCustomImageFolder();
		object GetSpecialImageIdBitmap (int specialImageId);
		byte[] GetSpecialImageByteStream (int specialImageId);
		void DisposeImage(object image);
		void MarkImageAsCached(object image);
	}
}
