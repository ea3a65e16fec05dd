/*
 * Supplies the cells of a donation grid, one per in-app product, showing its price on a colored
 * background that marks whether it has been bought. A SellState list parallel to the products is
 * built from the product and purchase lists. It is rebuilt whenever the purchase list is replaced
 * or trimmed, and GetView and the position queries read it. Layout sizes come from
 * DalviraActivity.CurrentActivity, so the adapter must be created and used while that activity
 * shows the donation grid and its background image.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Resource = LetMeTalk_Android.Resource;
using Android.Graphics;
using Core.Droid;
using Core.Shared;

namespace LetMeTalk_Android
{
	public class InAppDonationAdapter : BaseAdapter
	{
		private DalviraScrollableGridView parentGrid;

		private const string TAG = "InAppDonationAdapter";
		private const int UNKNOWN_IMAGE = 7180;
		private const int UNSOLD_IMAGE = 2;
		private const int SOLD_IMAGE = 3;
		private const int IMAGE_MARGIN = 10;

		/// <summary>
		/// Unknown is used when no purchase list is available, Sold when a purchase has the
		/// product's id, and Unsold otherwise.
		/// </summary>
		private enum SellState { Unknown = 1, Unsold, Sold };
		private const int imgOrigWidth = 395;
		private const int imgOrigHeight = 171;

		/// <summary>
		/// Price-label size computed once in PrepareLayouts and given to every new cell.
		/// </summary>
		private Android.Widget.RelativeLayout.LayoutParams itemLayout;


		private IList<IapProduct> products;
		private IList<IapPurchase> purchasedItems;
		/// <summary>
		/// Indexed by grid position, so it must stay the same length and order as products.
		/// </summary>
		private List<SellState> sellStates;
		private ManagedBitmapDrawable drawableUnknown;
		private ManagedBitmapDrawable drawableUnsold;
		private ManagedBitmapDrawable drawableSold;


		/// <summary>
		/// products may be null; GetSellStates then returns an empty list and Count swaps in an
		/// empty product list.
		/// </summary>
		public InAppDonationAdapter(IList<IapProduct> products, IList<IapPurchase> purchasedItems, DalviraScrollableGridView parentGrid)
		{
			this.parentGrid = parentGrid;
			this.products = products;
			this.purchasedItems = purchasedItems;
			sellStates = GetSellStates(products, purchasedItems);
			PrepareLayouts();
		}

		private void PrepareBackgroundImages()
		{
		}

		public override long GetItemId(int position)
		{
			Logger.Debug(TAG, "GetItemId: position = " + position);
			return (position);
		}

		/// <summary>
		/// The position itself is returned, converted to a Java object; there is no separate item
		/// object.
		/// </summary>
		public override Java.Lang.Object GetItem(int position)
		{
			Logger.Debug(TAG, "GetItem: position = " + position);
			return position;
		}

		public override int Count
		{
			get
			{
				// A null product list is replaced here so that later calls see an empty list
				// instead of throwing.
				if (products == null)
				{
					Logger.Debug(TAG, "Count: products == null!");
					products = new List<IapProduct>();
				}

				Logger.Debug(TAG, "Count: count = " + products.Count);
				return (products.Count);
			}
		}

		public IapProduct GetProductOnPosition(int position)
		{
			return (products[position]);
		}

		/// <summary>
		/// Returns the first purchase whose ProductId matches the product, or null when the item is
		/// not Sold.
		/// </summary>
		public IapPurchase GetPurchaseOnPosition(int position)
		{
			IapPurchase purchasedProduct = null;

			if (sellStates[position] == SellState.Sold)
			{
				Logger.Debug(TAG, "GetPurchaseOnPosition: item is sold! position = " + position);

				var product = GetProductOnPosition(position);
				foreach (var purchases in purchasedItems)
				{
					if (product.ProductId.Equals(purchases.ProductId))
					{
						purchasedProduct = purchases;
						break;
					}
				}
			}
			else
			{
				Logger.Debug(TAG, "GetPurchaseOnPosition: item is NOT sold! position = " + position);
			}

			return (purchasedProduct);
		}

		/// <summary>
		/// New cells are inflated and tagged with a holder, while recycled cells reuse that holder.
		/// In both cases the price text and sell-state color are set again for the current
		/// position.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			Logger.Debug(TAG, "GetView: position = " + position);
			View itemView = convertView;
			var item = GetProductOnPosition(position);

			InAppDonationHolder holder;
			var sellState = sellStates[position];

			if (itemView == null)
			{
				Logger.Debug(TAG, "New view created!");

				holder = new InAppDonationHolder();
				itemView = DalviraActivity.CurrentActivity.LayoutInflater.Inflate(Resource.Layout.inappdonationitem, null);
				var layout = new AbsListView.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				itemView.LayoutParameters = layout;
				Logger.Debug(TAG, "View Parameters: Width: " + itemView.LayoutParameters.Width + ", Height: " + itemView.LayoutParameters.Height);

				holder.Price = itemView.FindViewById<TextView>(Resource.Id.iapsubitem_price);
				itemView.SetBackgroundColor(Color.Transparent);

				// Every new cell's price label shares the same itemLayout instance.
				holder.Price.LayoutParameters = itemLayout;

				parentGrid.SetBackgroundColor(Color.Transparent);
				var background = DalviraActivity.CurrentActivity.FindViewById<ImageView>(Resource.Id.inapp_donation_scrollable_background);

				// The background image is resized each time a new cell is made. Its height is the
				// grid's height plus about 10 dp on each side, and its width keeps the 395:171
				// aspect ratio.
				float density = DalviraActivity.CurrentActivity.Resources.DisplayMetrics.Density;
				// Example with density 2 and a parent height of 300: 10 * 2 + 0.5 = 20.5, doubled
				// to 41, giving a height of 341. The width is then 395 * 341 / 171 = 787 with
				// integer division.
				var height = (int)(parent.Height + 2 * (10 * density + 0.5f));
				var width = imgOrigWidth * height / imgOrigHeight;
				var layoutParams = new RelativeLayout.LayoutParams(width, height);
				layoutParams.AddRule(LayoutRules.CenterInParent);
				background.LayoutParameters = layoutParams;
				background.RequestLayout();

				// The holder stored here is what the else branch reads back when the view is
				// recycled.
				Core.Droid.ViewTags.SetTag(itemView, holder);
			}
			else
			{
				Logger.Debug(TAG, "View already exists. Get tags only");

				holder = (InAppDonationHolder)Core.Droid.ViewTags.GetTag(itemView);
			}

			holder.Price.Text = item.Price;
			SetSellStateImage(holder.Price, sellState);

			return (itemView);
		}

		/// <summary>
		/// Returns one state per product in the same order, or an empty list when inventory is
		/// null.
		/// </summary>
		private List<SellState> GetSellStates(IList<IapProduct> inventory, IList<IapPurchase> purchasedInventory)
		{
			var states = new List<SellState>();

			if (inventory == null)
			{
				return (states);
			}

			if (purchasedInventory == null)
			{
				for (var i = 0; i < inventory.Count; i++)
					states.Add(SellState.Unknown);
			}
			else
			{
				foreach (var item in inventory)
				{
					// IsItemPurchased is given the purchasedItems field, so callers set that field
					// before calling this method.
					if (IsItemPurchased(item, purchasedItems))
						states.Add(SellState.Sold);
					else
						states.Add(SellState.Unsold);
				}
			}

			return (states);
		}

		public void SetNewPurchasedInventory(IList<IapPurchase> purchasedInventory)
		{
			Logger.Debug(TAG, "SetNewPurchasedInventory");
			// The field must be assigned before GetSellStates runs, because GetSellStates reads
			// it.
			this.purchasedItems = purchasedInventory;
			sellStates = GetSellStates(products, purchasedInventory);
		}

		/// <summary>
		/// Matches purchases to products by ProductId, a linear scan over all purchases for each
		/// product.
		/// </summary>
		private bool IsItemPurchased(IapProduct product, IList<IapPurchase> purchasedInventory)
		{
			foreach (var purchasedItem in purchasedInventory)
			{
				if (purchasedItem.ProductId.Equals(product.ProductId))
				{
					Logger.Debug(TAG, "IsItemPurchased: product " + product.ProductId + " is already sold!");
					return (true);
				}
			}

			Logger.Debug(TAG, "IsItemPurchased: product " + product.ProductId + " is NOT sold yet");

			return (false);
		}

		private void SetSellStateImage(TextView priceItem, SellState sellState)
		{
			Logger.Debug(TAG, "SetSellStateImage: sellstate = " + sellState);

			// Unknown, Unsold and any other state get green #99cc33 at alpha 200; only Sold gets
			// gray at alpha 150.
			Color color = Color.White;
			var alpha = 200;


			switch (sellState)
			{
				case SellState.Unknown:
					color = Color.ParseColor("#99cc33");
					alpha = 200;
					break;
				case SellState.Unsold:
					color = Color.ParseColor("#99cc33");
					alpha = 200;
					break;
				case SellState.Sold:
					color = Color.Gray;
					alpha = 150;
					break;
				default:
					color = Color.ParseColor("#99cc33");
					alpha = 200;
					break;
			}

			priceItem.SetBackgroundColor(color);
			// The alpha is applied to the drawable that SetBackgroundColor just created.
			priceItem.Background.SetAlpha(alpha);
		}

		public bool IsItemOnPositionUnsold(int position)
		{
			Logger.Debug(TAG, "Item: " + position);
			Logger.Debug(TAG, "sellStates.Count: " + sellStates.Count);

			// With no states (no products), every position counts as unsold.
			if (sellStates.Count <= 0)
			{
				Logger.Debug(TAG, "SellStates count is 0");
				return (true);
			}

			// Only Unsold returns true; both Unknown and Sold return false.
			if (sellStates[position] == SellState.Unsold)
			{
				Logger.Debug(TAG, "IsItemOnPositionUnsold: position = " + position + ", return TRUE");
				return (true);
			}

			Logger.Debug(TAG, "IsItemOnPositionUnsold: position = " + position + ", return FALSE");

			return (false);
		}

		/// <summary>
		/// Removes the purchase from the shared list and rebuilds the states, so that product shows
		/// as Unsold afterwards.
		/// </summary>
		public void RemovePurchase(IapPurchase purchase)
		{
			purchasedItems.Remove(purchase);
			sellStates = GetSellStates(products, purchasedItems);
		}

		#region INNER CLASS

		/// <summary>
		/// Derives from Java.Lang.Object so it can be stored as a view tag; only Price is assigned.
		/// </summary>
		private class InAppDonationHolder : Java.Lang.Object
		{
			public int Position { get; set; }
			public Button Item { get; set; }
			public TextView Price { get; set; }
		}

		#endregion


		#region SIZE

		private void PrepareLayouts()
		{
			// Sets the grid column width to the donation icon size plus a 10 dp margin on each
			// side, if the grid is present in the current activity.
			var sizeInPx = Dp2PixelConversion.Dp2Pixel(AndroidConstants.DONATION_ICON_SIZE_DP);
			var margin = Dp2PixelConversion.Dp2Pixel(IMAGE_MARGIN);

			//set column width including margins
			var grid = DalviraActivity.CurrentActivity.FindViewById<GridView>(Resource.Id.inapp_donation_scrollable);
			if (grid != null)
			{
				grid.SetColumnWidth(sizeInPx + 2 * margin);
				grid.SetBackgroundColor(Color.Transparent);
			}

			var screenwidth = DalviraActivity.CurrentActivity.WindowManager.DefaultDisplay.Width;
			// Each price label is half the screen wide minus 20 px, with a height scaled by
			// 171/395. For a 1080 px screen: width 520, height 171 * 1080 / 395 = 467, halved to
			// 233, minus 20 = 213.
			var width = (screenwidth / 2) - 20;
			var height = imgOrigHeight * screenwidth / imgOrigWidth / 2 - 20;
			this.itemLayout = new Android.Widget.RelativeLayout.LayoutParams(width, height);
			this.itemLayout.AddRule(Android.Widget.LayoutRules.CenterInParent, -1);
		}

		#endregion
	}
}
