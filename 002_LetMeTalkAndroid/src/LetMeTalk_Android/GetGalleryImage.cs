/*
 * Opens the system photo picker from a fragment. The picked image comes back through that
 * fragment's activity result under the gallery request code.
 */
using Android.App;
using Android.Content;
using System;
using Core.Shared;

namespace LetMeTalk_Android
{
    /// <summary>
    /// http://developer.xamarin.com/recipes/android/interactions/camera/take_a_photo_and_display_it/
    /// </summary>
    class GetGalleryImage
    {
        private const string TAG = "GetGalleryImage";
        
        public static void GetImage(Fragment fragment)
        {
            Logger.Debug(TAG, "GetImage ()");
            
            // Create new MediaPicker
            var mediaPicker = new Xamarin.Media.MediaPicker(Application.Context);

            var intent = mediaPicker.GetPickPhotoUI();

            // Lets the activity that receives the result read the uri of the picked image.
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);

            try
            {
                fragment.StartActivityForResult(intent, Core.Droid.AndroidConstants.REQUESTCODE_GET_GALLERY_IMAGE);
            }
            catch (Exception ex)
            {
                // Any launch failure is rethrown as a plain Exception whose text carries the
                // original type and message, so callers can't catch it by the original type.
                throw new Exception("GetGalleryImage, catched exception " + ex.GetType() + ". message = " + ex.Message);
            }

            Logger.Debug(TAG, "GetImage: finished");
        }
    }
}
