/*
 * Stores and reads one Java object per View under a fixed key, the CategoryImageMainGrid resource
 * id, so SetTag and GetTag only meet because they use that same key.
 */
using System;
using Android.Views;
using Java.Lang;

namespace Core.Droid
{
    /// <summary>
    /// http://stackoverflow.com/questions/28627790/how-can-i-set-and-get-android-view-tag-with-non-native-data-types
    /// </summary>
    public static class ViewTags
    {
        private const int TAG_RESOURCE_ID = LetMeTalk_Android.Resource.Id.CategoryImageMainGrid;

        public static void SetTag(View view, Java.Lang.Object holder)
        {
            view.SetTag(TAG_RESOURCE_ID, holder);
        }

        public static Java.Lang.Object GetTag(View view)
        {
            return view.GetTag(TAG_RESOURCE_ID);
        }
    }
}
