/*
 * Holds one grid cell's views and item data. It derives from Java.Lang.Object so it can be stored
 * in a view's Tag.
 */
using System;
using Android.Content;
using Core.Shared;
using Android.Widget;
using Debug = Android.Util.Log;
using Java.Lang;
using DataClasses;

namespace Core.Droid
{
    public class GridViewHolder : Java.Lang.Object
    {
        public CategoryItemType ItemType;
        public int Position;
        public TextView Text;
        public ManagedImageView ImageView;
        public ImageView ShadowImage;
        public string UniqueString;
    }
}
