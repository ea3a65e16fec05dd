/*
 * Binds one category's items to a grid, where each tile shows either a sub-category or an image,
 * plus an optional caption and a shadow. CategoryImageHelper owns the item list: ReloadItems fills
 * it for a category id, and Count, GetItemOnPosition and the editing methods forward to it.
 * GetView reuses tiles through a GridViewHolder stored as a view tag. It rebinds a tile only when
 * its position, item identity or tile layout differ. Tile and text sizes come from SetLayoutParams
 * and the caption switch from EnableDisableText; both only change fields, and tiles pick up the
 * new values on their next bind.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Core.Droid;
using Core.Shared;
using DataClasses;
using Android.Util;

namespace LetMeTalk_Android
{
    /// <summary>
    /// Bundles the layout to inflate with the ids of its caption and image views. The adapter keeps
    /// one set for category tiles and one for image tiles, and the layout id doubles as the key
    /// under which the holder is tagged.
    /// </summary>
    public class CategoryImageViewRessourceIds
    {
        public int Layout;
        public int TextId;
        public int ImageId;

        public CategoryImageViewRessourceIds(int layout, int textId, int imageId)
		{
			Layout = layout;
			TextId = textId;
			ImageId = imageId;
		}
    }

    public class CategoryImageAdapter : BaseAdapter
	{
		private CategoryImageViewRessourceIds CatResources;
		private CategoryImageViewRessourceIds ImageResources;
        
		/// <summary>
		/// Tile parameters with and without room for the caption. GetView compares a recycled
		/// view's parameters to these by reference, so replacing them through SetLayoutParams
		/// forces a rebind.
		/// </summary>
		private AbsListView.LayoutParams layoutWithHeight;
		private AbsListView.LayoutParams layoutWithoutHeight;

        private RelativeLayout.LayoutParams imageLayout;
        private RelativeLayout.LayoutParams shadowLayout;

		public CategoryImageHelper categoryImageHelper;

		private const string TAG = "CategoryImageAdapter";

		private bool showText;
        private float textSize;

        private DefaultPreferences defaultPreferences = new DefaultPreferences();

		/// <summary>
		/// The item list, sizes and caption flag must be ready before the grid first calls GetView,
		/// because createNewView reads imageLayout, shadowLayout and textSize directly.
		/// </summary>
		public CategoryImageAdapter(int catId)
		{
			Logger.Debug(TAG, "CategoryImageAdapter: enter Constructor");


			categoryImageHelper = new CategoryImageHelper();

            CatResources = new CategoryImageViewRessourceIds(Resource.Layout.item_image_cat, Resource.Id.textViewCat, Resource.Id.imageViewCat);
			ImageResources = new CategoryImageViewRessourceIds(Resource.Layout.item_image, Resource.Id.textViewImg, Resource.Id.imageViewImg);



			ReloadItems(catId);

            //Set Layout-Settings
            SetLayoutParams(AndroidClassStorage.GridSizeDp);
            EnableDisableText();
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		/// <summary>
		/// Returns the position itself as a Java object, not the CategoryItem; GetItemOnPosition
		/// gives the item.
		/// </summary>
		public override Java.Lang.Object GetItem(int position)
		{
			return position;
		}

		public override int Count
		{
			get 
			{
				return categoryImageHelper.Count();
			}
		}

		/// <summary>
		/// A null view is inflated fresh. A recycled view is returned as is when its holder
		/// matches, rebound when it differs, and replaced when no holder of the right tile type can
		/// be found.
		/// </summary>
		public override View GetView(int position, View view, ViewGroup parent)
		{
			Logger.Debug(TAG, "GetView(): Position = " + position);

			CategoryItem item = categoryImageHelper.GetItemOnPosition(position);
			if (view == null)
			{
				view = createNewView(item, position);
			}
			else
			{
				GridViewHolder holder;
				try
				{
					// The holder is looked up under the layout id of the wanted tile type. A
					// recycled tile of the other type therefore yields null, and a fresh view with
					// the correct layout is inflated below.
					if (item.itemType == CategoryItemType.Category)
                    {
                        holder = (GridViewHolder)view.GetTag(Resource.Layout.item_image_cat);
                    }
					else
                    {
                        holder = (GridViewHolder)view.GetTag(Resource.Layout.item_image);
                    }
				}
				catch(Exception e)
				{
					Logger.Error(TAG, "GetView: getting the holder caused an exception! message = " + e.Message);
					holder = null;
				}

                if (holder == null)
				{
                    view = createNewView(item, position);
				}
				else
				{
					//if the cached view has the same position, the same unique item string and
					//still the current tile layout just return it, no need to do more.
					if (holder.Position == position && holder.UniqueString.Equals(categoryImageHelper.GetUniqueItemString(item))
					    && view.LayoutParameters == (showText ? layoutWithHeight : layoutWithoutHeight))
					{
						Logger.Debug(TAG, "GetView: cached view " + holder.ImageView.GetHashCode() + " was on the same position (" + position + ") -> just re-use it");
					    return view;
					}

					//cached view is different, set new attributes
					setViewHolderValues(holder, item);
					// The sizes may have changed since the view was inflated (SetLayoutParams,
					// EnableDisableText), so they are applied again as in createNewView.
					holder.Text.SetTextSize(ComplexUnitType.Dip, textSize);
					holder.ImageView.LayoutParameters = imageLayout;
					setGridsize(view);
                }
			}

			return view;
		}

        private View createNewView(CategoryItem item, int position)
		{
			GridViewHolder holder = new GridViewHolder();

            CategoryImageViewRessourceIds resourceIds;
			if (item.itemType == CategoryItemType.Category)
            {
                resourceIds = CatResources;
            }
			else
            {
                resourceIds = ImageResources;
            }

            LayoutInflater inflater = DalviraActivity.CurrentActivity.LayoutInflater;
			// Inflating without a parent applies no layout parameters from the XML root, so
			// setGridsize assigns them explicitly at the end.
			View retval = inflater.Inflate(resourceIds.Layout, null);

			holder.Text = retval.FindViewById<TextView>(resourceIds.TextId); 
			holder.ImageView = retval.FindViewById<ManagedImageView>(resourceIds.ImageId);
            holder.ShadowImage = retval.FindViewById<ImageView>(Resource.Id.imageView_shadow);

			holder.ItemType = item.itemType;
			holder.Position = position;

			retval.SetTag(resourceIds.Layout, holder);

            setViewHolderValues(holder, item);

            holder.Text.SetTextSize(ComplexUnitType.Dip, textSize);
			holder.ImageView.LayoutParameters = imageLayout;

            setGridsize(retval);

			Logger.Debug(TAG, "createNewView: imageView = " + holder.ImageView.GetHashCode() + ", position = " + position);
			return retval;
		}

        /// <summary>
        /// Text is first set from the generic item text and, for categories, overwritten with the
        /// category translation; each type then loads its bitmap asynchronously through the shared
        /// queue. A failure inside a branch is rethrown as a NullReferenceException carrying only
        /// the message. UniqueString is written last, so a failed bind leaves the holder's previous
        /// identity.
        /// </summary>
        private void setViewHolderValues(GridViewHolder holder, CategoryItem item)
		{
			Logger.Debug(TAG, "setViewHolderValues");
            
			setText(holder.Text, CategoryImageHelper.GetItemText(item));
			SetItemBackground(holder.ImageView, item);

			switch(item.itemType)
			{
			case CategoryItemType.Category:
				try
				{
                    setText(holder.Text, DataStorage.DataAccess.GetCategoryTranslation(item.subCategory));
					UserImages categoryImage = CategoryImageHelper.GetCategoryImage(item.subCategory, 0);
                    AndroidClassStorage.ImageQueueManager.LoadUserImageAsync(holder.ImageView, categoryImage, AndroidClassStorage.CategoryViewHandleBitmaps);

					holder.ShadowImage.Visibility = ViewStates.Visible;
                    holder.ShadowImage.LayoutParameters = shadowLayout;
				}
				catch(Exception e)
				{
                    throw new NullReferenceException("setViewHolderValues (category): " + e.Message);
				}
				break;

			case CategoryItemType.Image:
                try
                {
                    AndroidClassStorage.ImageQueueManager.LoadUserImageAsync(holder.ImageView, item.image, AndroidClassStorage.CategoryViewHandleBitmaps);

                    // Only items with a positive image id get the shadow; for the others it is
                    // hidden, and its layout parameters are left unchanged.
                    if (item.image.imageId > 0)
                    {
                        holder.ShadowImage.Visibility = ViewStates.Visible;
                        holder.ShadowImage.LayoutParameters = shadowLayout;
                    }
                    else
                    {
                        holder.ShadowImage.Visibility = ViewStates.Invisible;
                    }
				}
				catch(Exception e)
				{
                    throw new NullReferenceException("setViewHolderValues (image): " + e.Message);
				}
				break;

			default:
				throw new SystemException("CategoryImageAdapter-> unknown itemType -> must not happen");
			}

            holder.UniqueString = categoryImageHelper.GetUniqueItemString(item);
		}

        /// <summary>
        /// With captions off the TextView is not cleared, so a recycled view keeps whatever text it
        /// showed before.
        /// </summary>
        private void setText(TextView textview, string text)
		{
			if (showText)
			{
				textview.Text = text;
			}
		}

		public CategoryItem GetItemOnPosition(int position)
		{
			return categoryImageHelper.GetItemOnPosition(position);
		}

		private void setGridsize(View view)
		{
			if (showText)
			{
                view.LayoutParameters = layoutWithHeight;
			}
			else 
			{
                view.LayoutParameters = layoutWithoutHeight;
			}
		}

		/// <summary>
		/// Unlike AddArasaacImage, this method and the replace, remove and reload methods do not
		/// call NotifyDataSetChanged, so the grid refreshes only if the caller triggers it.
		/// </summary>
		public int AddCustomImage(UserImages image)
		{
			Logger.Debug(TAG, "AddCustomImage: filename = " + image.userFilename + ", id = " + image.id); 
			return categoryImageHelper.AddCustomImage(image);
		}

		public void AddArasaacImage(UserImages imageItem)
        {
			categoryImageHelper.AddArasaacImage(imageItem);
            NotifyDataSetChanged();
		}

        public void ReplaceItemAtPosition(CategoryItem item, int position)
        {
            categoryImageHelper.ReplaceItemAtPosition(item, position);
        }

		public void RemoveItem(CategoryItem item)
		{
			Logger.Debug(TAG, "RemoveItem");
			categoryImageHelper.RemoveItem(item);
		}

		public void ChangeItemPosition(int oldPosition, int newPosition, GridView grid)
		{
            // The incoming old position is relative to the first visible tile. Example:
            // FirstVisiblePosition 6 and oldPosition 2 give 8; a newPosition of 10 is larger, so
            // it becomes 11, while 3 would stay 3. The result is then clamped to 0..Count before
            // the helper moves the item.
            oldPosition += grid.FirstVisiblePosition;
			if(newPosition > oldPosition)
			{
				newPosition++;
			}
			if(newPosition < 0 ) {newPosition = 0;}
			if(newPosition > Count){newPosition = Count;}
            
			Logger.Debug(TAG, "ChangeItemPosition: oldPosition = " + oldPosition + ", newPosition = " + newPosition);
			categoryImageHelper.ChangeItemPosition(oldPosition, newPosition);
            NotifyDataSetChanged();
		}

		/// <summary>
		/// Only reads the setting. Tiles already shown change on their next bind, because their
		/// parameters no longer match the reference GetView now expects.
		/// </summary>
		public void EnableDisableText()
		{
			Logger.Debug(TAG, "EnableDisableText");
			showText = ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.SHOW_TEXT__BELOW_IMAGE);
		}

        public void SetLayoutParams(GridDpSize gridDpSize)
        {
            Logger.Debug(TAG, "SetLayoutParams");
            imageLayout = gridDpSize.ImageViewParams;
            shadowLayout = gridDpSize.ShadowLayoutParams;
            layoutWithHeight = gridDpSize.LayoutParamsWithHeight;
            layoutWithoutHeight = gridDpSize.LayoutParamsWithoutHeight;

            // The font size is derived from the grid's dp size by DefaultPreferences, so captions
            // scale with the tile size.
            textSize = defaultPreferences.GetFittingFontSizeDp(gridDpSize.DpSize);
        }

        private void SetItemBackground(ImageView imageView, CategoryItem item)
		{
            Color bgcolor = CategoryImageFunctions.GetItemBackgroundColor(item);
			imageView.SetBackgroundColor(bgcolor);
		}


		public void ReloadItems(int catId)
        {
			categoryImageHelper.GetItemList(catId);
		}
	}
}
