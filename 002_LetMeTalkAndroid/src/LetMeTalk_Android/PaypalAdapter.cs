/*
 * Shows a fixed set of donation buttons in a grid, each a price label over a button image, and
 * opens the item's payment URL in the browser when tapped. Column width and one shared image
 * LayoutParams are computed once in the constructor from the dp constants. Each row view is tagged
 * with its item so the click handler can recover the URL.
 */
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;

using Core.Droid;
using Core.Shared;

namespace LetMeTalk_Android
{
    internal class PaypalAdapter : BaseAdapter
    {
        private const string TAG = "PaypalAdapter";

        private Activity activity;
        private readonly List<PaypalItemAndroid> items;
        private readonly DalviraScrollableGridView gridView;
        /// <summary>
        /// A single instance shared by every row's image view, built in PrepareLayouts.
        /// </summary>
        private RelativeLayout.LayoutParams imageLayout;

        public PaypalAdapter(Activity activity, DalviraScrollableGridView gridView)
        {
            this.activity = activity;
            this.gridView = gridView;
            items = new List<PaypalItemAndroid>();
            // Insertion order sets the grid order; Count follows this list.
            items.Add(new PaypalItemAndroid("4.99 €", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=PAYPAL_BUTTON_ID_1"));
            items.Add(new PaypalItemAndroid("9.99 €", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=PAYPAL_BUTTON_ID_2"));
            items.Add(new PaypalItemAndroid("19.99 €", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=PAYPAL_BUTTON_ID_3"));
            items.Add(new PaypalItemAndroid("49.99 €", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=PAYPAL_BUTTON_ID_4"));

            PrepareLayouts();
        }

        public override long GetItemId(int position)
        {
            Logger.Debug(TAG, "GetItemId: position = " + position);
            return position;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            Logger.Debug(TAG, "GetItem: position = " + position);
            return position;
        }

        public override int Count
        {
            get
            {
                Logger.Debug(TAG, "Count: count = " + items.Count);
                return items.Count;
            }
        }

        /// <summary>
        /// Throws for a position outside the four items.
        /// </summary>
        private PaypalItemAndroid GetItemOnPosition(int position)
        {
            return items[position];
        }

        public override View GetView(int position, View view, ViewGroup parent)
        {
            PaypalItemAndroid currentItem = GetItemOnPosition(position);
            string price = currentItem.Price;

            Logger.Debug(TAG, "GetView: position = " + position + ", price = " + price);

            // A new view is inflated on every call instead of reusing the passed-in one, so each
            // Click handler is attached to a fresh view exactly once.
            view = activity.LayoutInflater.Inflate(Resource.Layout.paypal_row, null);
            ImageView background = view.FindViewById<ImageView>(Resource.Id.paypalImageView);
            TextView textView = view.FindViewById<TextView>(Resource.Id.paypalTextView);

            background.SetImageDrawable(activity.Resources.GetDrawable(Resource.Drawable.paypal_button));
            textView.Text = price;
            // Assigns the shared params, so every button gets the same size and margins.
            background.LayoutParameters = imageLayout;

            // Tagging works because the item derives from Java.Lang.Object. OnPaypalClick reads it
            // back from the clicked view.
            ViewTags.SetTag(view, items[position]);
            view.Click += OnPaypalClick;

            return view;
        }

        private void OnPaypalClick(object sender, System.EventArgs e)
        {
            Logger.Debug(TAG, "OnPaypalClick");
            var currentView = (View)sender;
            var itemObject = (PaypalItemAndroid)ViewTags.GetTag(currentView);

            OpenUrl.OpenUrlInBrowser(activity, itemObject.Url);
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored as an Android view tag.
        /// </summary>
        private class PaypalItemAndroid : Java.Lang.Object
        {
            public PaypalItemAndroid(string price, string url)
            {
                Price = price;
                Url = url;
            }

            public string Price { get; private set; }

            public string Url { get; set; }
        }

        /// <summary>
        /// Must run after gridView is assigned. The column is the image width plus a margin on each
        /// side: if the image converts to 96 px and the margin to 8 px, columns are 112 px wide.
        /// </summary>
        private void PrepareLayouts()
        {
            int imageSize = Dp2PixelConversion.Dp2Pixel(AndroidConstants.DONATION_ICON_SIZE_DP);
            int margin = Dp2PixelConversion.Dp2Pixel(AndroidConstants.DONATION_ICON_MARGIN_DP);

            gridView.SetColumnWidth(imageSize + 2 * margin);

            imageLayout = new RelativeLayout.LayoutParams(imageSize, ViewGroup.LayoutParams.WrapContent);
            imageLayout.SetMargins(margin, margin, margin, margin);
            imageLayout.AddRule(LayoutRules.AlignParentTop);
        }
    }
}
