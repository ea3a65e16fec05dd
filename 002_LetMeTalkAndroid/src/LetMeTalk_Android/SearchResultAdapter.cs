/*
 * Supplies the rows of a search-result list, each row showing the image and text for one image id
 * from the given list. Row views are inflated once and then recycled. A SearchResultHolder stored
 * as a view tag keeps each row's image and text views, so later calls skip the lookups. Images
 * load asynchronously through the shared image queue and are decoded at the search-result grid
 * size read from settings when the adapter is built.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.Views;

using Core.Shared;
using Core.Droid;

namespace LetMeTalk_Android
{
	/// <summary>
	/// Per-row cache of looked-up child views, kept on the row view as a tag; it derives from
	/// Java.Lang.Object so it can be passed to SetTag.
	/// </summary>
	public class SearchResultHolder : Java.Lang.Object
	{
		public int ImageId;
		public Core.Droid.ManagedImageView Image;
		public TextView Text;
	}

	public class ImageIdHolder : Java.Lang.Object
	{
		public int ImageId;

		public ImageIdHolder(int imageId)
		{
			ImageId = imageId;
		}
	}
		
	public class SearchResultAdapter : BaseAdapter
	{
		/// <summary>
		/// Image ids in display order; the caller's list is kept by reference, so later changes to
		/// it show in Count and GetView.
		/// </summary>
		List<int> items;
		const string TAG = "SearchResultAdapter";
		readonly LinearLayout.LayoutParams imageLayout;
		HandleBitmaps handleBitmaps;
		const int IMAGE_MARGIN = 7;
		public const int OUT_OF_RANGE = -1;

		public SearchResultAdapter (List<int> results) 
		{
			items = results;
			// The grid size setting is in dp; converting it gives the pixel width and height used
			// for every row image.
			int imageSize = Dp2PixelConversion.Dp2Pixel (ReadWriteSettings.ReadValueInt (ReadWriteSettingsKeys.GRIDSIZE_SEARCHRESULT));
			handleBitmaps = new HandleBitmaps (ReadWriteSettings.ReadValueInt (ReadWriteSettingsKeys.GRIDSIZE_SEARCHRESULT), new DecodeImages(ReadWriteSettings.ReadValueInt (ReadWriteSettingsKeys.GRIDSIZE_SEARCHRESULT))); // both take dp

			Logger.Debug (TAG, "SearchResultAdapter: count = " + Count + ", imageSize = " + imageSize);

			// One LayoutParams instance is shared by every row image, with a 7 px margin on each
			// side.
			imageLayout = new LinearLayout.LayoutParams (imageSize, imageSize);
			imageLayout.SetMargins (IMAGE_MARGIN, IMAGE_MARGIN, IMAGE_MARGIN, IMAGE_MARGIN);
		}

		public override long GetItemId (int position)
		{
			Logger.Debug (TAG, "GetItemId: position = " + position);
			return position;
		}

		public override Java.Lang.Object GetItem (int position)
		{
			Logger.Debug (TAG, "GetItem: position = " + position);
			// Returns the position itself, not the image id; GetItemOnPosition gives the id.
			return position;
		}

		public override int Count {
			get {
				Logger.Debug (TAG, "Count: count = " + items.Count);
				return items.Count;
			}
		}

		public int GetItemOnPosition(int position)
		{
			// Any failure, such as a position of -1 or one past the end, yields OUT_OF_RANGE
			// instead of throwing.
			try
			{
				return items [position];
			} catch (Exception e)
			{
				return OUT_OF_RANGE;
			}
		}
			
		public override View GetView (int position, View view, ViewGroup parent)
		{
			Logger.Debug (TAG, "GetView(): Position = " + position);
			SearchResultHolder holder;
			int imageId = items [position];

			if (view == null) 
			{
				view = DalviraActivity.CurrentActivity.LayoutInflater.Inflate (Resource.Layout.layout_image_text_row, null);

				holder = new SearchResultHolder ();
				holder.ImageId= imageId;
				holder.Image = view.FindViewById<ManagedImageView> (Resource.Id.imageView_search_result);
				holder.Text = view.FindViewById<TextView> (Resource.Id.textView_search_result);
				holder.Image.LayoutParameters = imageLayout;
				holder.Text.Focusable = false;
				view.SetTag (Resource.Layout.layout_image_text_row, holder);

			} else 
			{
				// A recycled row reuses the holder saved under the same layout key, so the view
				// lookups are skipped.
				holder = (SearchResultHolder)view.GetTag (Resource.Layout.layout_image_text_row);
			}
				
			// Image and text are set on every call, whether the row is new or recycled, so a
			// reused row is refilled for the current id.
			AndroidClassStorage.ImageQueueManager.LoadImageByIdAsync (holder.Image, imageId, handleBitmaps);
			holder.Text.Text = SearchHelper.GetTextForTextView (imageId);
		
			return view;
		}

		void ChangeViewImageId(View view, int newImageId, int layoutId)
		{
			Logger.Debug (TAG, "ChangeViewImageId: newImageId = " + newImageId);
			ImageIdHolder imageIdHolder = (ImageIdHolder)view.GetTag (layoutId);
			imageIdHolder.ImageId = newImageId;
		}

		int GetImageIdFromView(View view, int layoutId)
		{
			Logger.Debug (TAG, "GetImageIdFromView: type of view = " + view.GetType ());
			ImageIdHolder imageIdHolder = (ImageIdHolder)view.GetTag(layoutId);
			return imageIdHolder.ImageId;
		}
	}
}
