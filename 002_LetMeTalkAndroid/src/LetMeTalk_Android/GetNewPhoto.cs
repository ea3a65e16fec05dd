/*
 * Starts the camera from a fragment to take a photo, saved under the given file name in the
 * temporary image folder. The result reaches the fragment's activity result under the new-photo
 * request code.
 */
using Android.App;
using Android.Content;
using Xamarin.Media;
using System;
using Core.Shared;
using Core.Droid;
using Android.Provider;
using Android.Net;

namespace LetMeTalk_Android
{
    class GetNewPhoto
    {
        private const string TAG = "GetNewPhoto";

        public static void GetPhoto(string fileName, Fragment fragment)
        {
            Logger.Debug(TAG, "GetPhoto()");

            // http://developer.xamarin.com/recipes/android/interactions/camera/take_a_photo_and_display_it/
            // Create new MediaPicker
            var mediaPicker = new MediaPicker(Application.Context);

            //If device has camera
            if (!mediaPicker.IsCameraAvailable || !mediaPicker.PhotosSupported)
            {
                ShowToast.Show(UiTranslations.GetText(219));
                return;
            }

            var imagesDirectory = LmtConstants.TEMP_IMAGE_PATH;

#pragma warning disable 0618
            var StoreOptions = new StoreCameraMediaOptions
            {
                Name = fileName,
                Directory = imagesDirectory,
            };
#pragma warning restore 0618
            var intent = mediaPicker.GetTakePhotoUI(StoreOptions);

            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            try
            {
                fragment.StartActivityForResult(intent, AndroidConstants.REQUESTCODE_GET_NEW_PHOTO);
            }
            catch (Exception ex)
            {
                // Launch failures become a plain Exception, with the original type and message in
                // its text.
                throw new Exception("GetNewPhoto, catched exception " + ex.GetType() + ". message = " + ex.Message);
            }

            Logger.Debug(TAG, "GetPhoto: finished");
        }
    }
}
