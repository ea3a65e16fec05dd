// Stands in for Xamarin.Media (Xamarin.Mobile: MediaPicker, StoreCameraMediaOptions, MediaFile and the
// GetMediaFileExtraAsync extension): picker intents that the device answers with `pick FILE`.
using System.IO;
using System.Threading.Tasks;
using Android.Content;

namespace Xamarin.Media
{
	public class StoreMediaOptions
	{
		public string Directory { get; set; }
		public string Name { get; set; }
	}

	public class StoreCameraMediaOptions : StoreMediaOptions
	{
	}

	public sealed class MediaFile
	{
		internal MediaFile(string path)
		{
			Path = path;
		}

		public string Path { get; private set; }
	}

	public class MediaPicker
	{
		internal const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		internal const string ExtraOutput = "output";
		internal const string ExtraPath = "path";

		readonly Context context;

		public MediaPicker(Context context)
		{
			this.context = context;
		}

		/// <summary>The device has a camera.</summary>
		public bool IsCameraAvailable
		{
			get { return true; }
		}

		public bool PhotosSupported
		{
			get { return true; }
		}

		public Intent GetPickPhotoUI()
		{
			var intent = new Intent(Intent.ActionPick);
			intent.SetType("image/*");
			return intent;
		}

		/// <summary>The photo goes to the app's external Pictures folder, in options.Directory, named
		/// options.Name (with _1, _2, ... added if that file exists).</summary>
		public Intent GetTakePhotoUI(StoreCameraMediaOptions options)
		{
			string folder = System.IO.Path.Combine(context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures).AbsolutePath, options.Directory ?? string.Empty);
			string name = string.IsNullOrWhiteSpace(options.Name) ? "IMG.jpg" : options.Name;
			string path = System.IO.Path.Combine(folder, name);
			for (int n = 1; File.Exists(path); n++)
			{
				path = System.IO.Path.Combine(folder, System.IO.Path.GetFileNameWithoutExtension(name) + "_" + n + System.IO.Path.GetExtension(name));
			}
			var intent = new Intent(ActionImageCapture);
			intent.PutExtra(ExtraOutput, path);
			return intent;
		}
	}

	public static class MediaFileExtensions
	{
		public static Task<MediaFile> GetMediaFileExtraAsync(this Intent intent, Context context)
		{
			return Task.FromResult(new MediaFile(intent.GetStringExtra(MediaPicker.ExtraPath)));
		}
	}

	/// <summary>The device's camera and gallery: `pick FILE` answers a pending picker request.</summary>
	public static class MediaPickerDevice
	{
		/// <summary>Returns the result intent for a picker request (the camera stores a copy of the file where
		/// the request asked; the gallery hands the file itself), or null if the request is no picker request.</summary>
		public static Intent Pick(Intent request, string file)
		{
			bool camera = request.Action == MediaPicker.ActionImageCapture && request.HasExtra(MediaPicker.ExtraOutput);
			if (!camera && !(request.Action == Intent.ActionPick && request.Type == "image/*"))
			{
				return null;
			}
			string path = System.IO.Path.GetFullPath(file);
			if (!File.Exists(path))
			{
				throw new FileNotFoundException("No such file: " + file, file);
			}
			if (camera)
			{
				string output = request.GetStringExtra(MediaPicker.ExtraOutput);
				Directory.CreateDirectory(System.IO.Path.GetDirectoryName(output));
				File.Copy(path, output, true);
				path = output;
			}
			var result = new Intent();
			result.PutExtra(MediaPicker.ExtraPath, path);
			return result;
		}
	}
}
