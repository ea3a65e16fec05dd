/*
 * Shows the donation screen and wires up its payment channels. OnCreate sets the title and content
 * view, and FillPage then creates the in-app donation handler and fills the texts. OnResume runs
 * FillPage again, so right after creation it runs twice and the handler is replaced. Results of
 * activities started for a result arrive in OnActivityResult, which hands follow-up work to the
 * handler on a thread pool thread. Each Show helper fills the texts, icon size and click handler
 * for one channel and finishes by setting its views Gone, while the memory callbacks free image
 * memory held by CategoryImageFragment.
 */
using System;
using System.Linq;
using Android.App;
using Core.Droid;
using Core.Shared;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Net;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace LetMeTalk_Android
{
    /// <summary>
    /// Declares the screen with its label and theme; the Title assigned in OnCreate sets the shown
    /// title at runtime.
    /// </summary>
    [Activity(Label = "Donations", Theme = "@style/Theme.LetMeTalk")]
    public class Donations : DalviraActivity
    {
        #region CONSTANTS

        /// <summary>
        /// The TAG for this class.
        /// </summary>
        private const string TAG = "Donations";

        /// <summary>
        /// In-app donation handler
        /// </summary>
        private IInAppDonation inAppDonation;

        /// <summary>
        /// The flattr url.
        /// </summary>
        private const string FLATTR_URL = "https://flattr.com/submit/auto?user_id=dalvira&url=http://aac-talker.example&%20title=LetMeTalk%20App&description=LetMeTalk%20is%20a%20free%20AAC%20talker%20app%20for%20Android%20which%20supports%20communication%20in%20all%20areas%20of%20life,%20providing%20a%20voice%20to%20everyone.&language=en_GB&tags=autism,autismo,austismus,aac,letmetalk,dalvira&category=people";

        /// <summary>
        /// The bitcoin address.
        /// </summary>
        private const string BITCOIN_ADDRESS = "YOUR_BITCOIN_ADDRESS";

        /// <summary>
        /// The bitcoin amount (0.03)
        /// </summary>
        private const string BITCOIN_AMOUNT = "0.03";

        /// <summary>
        /// The bitcoin label
        /// </summary>
        private const string BITCOIN_LABEL = "LetMeTalk%20Donation";

        /// <summary>
        /// The paypal text.
        /// </summary>
        private const string PAYPAL_TEXT = "PayPal Donation:\nPaypal: 1.2% + 0.35€";

        /// <summary>
        /// The icon size DP.
        /// </summary>
        private const int ICON_SIZE_DP = 150;

        //in app purchase
        private const int INAPP_REQUEST_CODE = 1001;

        /// <summary>
        /// The android code for starting the onActivityResult handler for bitcoin (without inapp purchase)
        /// </summary>
        private const int BITCOIN_REQUEST_CODE = 1002;

        /// <summary>
        /// Nanocoins per coin.
        /// </summary>
        private const int NANOCOINS_PER_COIN = 100000000;

        #endregion

        protected override void OnCreate(Bundle bundle)
        {
            Logger.Debug(TAG, "OnCreate");
           
            Title = UiTranslations.GetText(34);
            OnCreate(TAG, bundle);

            // The layout must be set before FillPage, since FillPage finds its views by id and
            // they exist only after inflation.
            SetContentViewHelper.SetContentView(this, Resource.Layout.layout_donationscreen);

            FillPage();

            // Shows the up arrow; its Home clicks are handled by OnOptionsItemSelected.
            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }


        /// <summary>
        /// Fills the page.
        /// </summary>
        private void FillPage()
        {
            TextView textView1 = FindViewById<TextView>(Resource.Id.textview_donation_info);
            TextView textView2 = FindViewById<TextView>(Resource.Id.textview_donation_praise);
            TextView textView3 = FindViewById<TextView>(Resource.Id.textview_donation_photo);

            // Screen width in physical pixels, used only for the log line below.
            int screenWidth = WindowManager.DefaultDisplay.Width; //Real pixels
            Logger.Debug(TAG, string.Format("FillPage: screenWidth = {0}", screenWidth));

            //inapp purchase (google)
            StartInAppPurchaseDonations();

            //background scroll field
            ScrollView sView = FindViewById<ScrollView>(Resource.Id.scrollview_donation);
            sView.SetBackgroundColor(AndroidConstants.BACKGROUND_COLOR);

            //text
            textView1.Text = "\n" + UiTranslations.GetText(33);
            textView2.Text = UiTranslations.GetText(25);
            textView3.Text = "Photo: \"Autism\" by Alex Example, licensed under CC BY-SA 2.0";
        }


        /// <summary>
        /// Handles the up navigation in the action bar.
        /// </summary>
        /// <returns><c>true</c>, if options item selected was presed, <c>false</c> otherwise.</returns>
        /// <param name="item">Item.</param>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Logger.Debug(TAG, "OnOptionsItemSelected");
            // A fresh IconMenu is enough here because DoUpNavigation uses no instance state. It
            // returns true only for Home, so any other item is reported as unhandled.
            IconMenu iconMenu = new IconMenu();
            return iconMenu.DoUpNavigation(item, this);
        }

        /// <summary>
        /// Relies on FillPage having created inAppDonation during OnCreate; the handler is released
        /// before the base call.
        /// </summary>
        protected override void OnDestroy()
        {  
            //inapp purchase (google)
            inAppDonation.OnActivityDestroy();
            
            base.OnDestroy();
        }

        protected override void OnResume()
        {
            base.OnResume();
            
            // Each resume rebuilds the texts and creates a new in-app donation handler, which
            // replaces the one stored in inAppDonation.
            FillPage();
        }
        
        /// <summary>
        /// Shows the wired transfer text only (not in use).
        /// </summary>
        private void ShowWiredTransfer()
        {
            TextView textView1 = FindViewById<TextView>(Resource.Id.textView_bankdata);
            TextView textView2 = FindViewById<TextView>(Resource.Id.textView_headline_wire);

            textView2.Text = "\n" + UiTranslations.GetText(37);
            textView1.Text = UiTranslations.GetText(30) + ": DalviRa UG\nIBAN: DE00 0000 0000 0000 0000 00\nBIC/SWIFT: DEUTDEDBBER\n" + UiTranslations.GetText(31);

            // The bank texts are filled first and then set Gone, so after this method they are not
            // shown.
            textView1.Visibility = ViewStates.Gone;
            textView2.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Shows the paypal.
        /// </summary>
        private void ShowPaypal()
        {
            TextView textView1 = FindViewById<TextView>(Resource.Id.textView_donation_paypal_text);
            TextView textView2 = FindViewById<TextView>(Resource.Id.textView_headline_inapp);
            DalviraScrollableGridView grid = FindViewById<DalviraScrollableGridView>(Resource.Id.gridview_donation_packages);

            textView2.Text = "\n" + UiTranslations.GetText(29);
            textView1.Text = UiTranslations.GetText(28);

            grid.Adapter = new PaypalAdapter(this, grid);

            textView1.Visibility = ViewStates.Gone;
            textView2.Visibility = ViewStates.Gone;
            grid.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Shows the flattr.
        /// </summary>
        private void ShowFlattr()
        {
            ImageView image = FindViewById<ImageView>(Resource.Id.flattrResponsiveBigImage);
            TextView textView1 = FindViewById<TextView>(Resource.Id.textView_headline_flattr);
            TextView textView2 = FindViewById<TextView>(Resource.Id.textView_donation_flattr_headline);
            SetIconLayout(image, 250, 54, 175);

            textView1.Text = "\n" + UiTranslations.GetText(24);
            textView2.Text = UiTranslations.GetText(23);

            image.Click += OnFlattrClick;

            image.Visibility = ViewStates.Gone;
            textView1.Visibility = ViewStates.Gone;
            textView2.Visibility = ViewStates.Gone;
        }

        private void ShowBitcoin()
        {
            ImageView image = FindViewById<ImageView>(Resource.Id.bitcoinImage);
            ImageView qrImage = FindViewById<ImageView>(Resource.Id.imageview_qrcode);
            TextView textView1 = FindViewById<TextView>(Resource.Id.textView_headline_bitcoin);
            TextView textView2 = FindViewById<TextView>(Resource.Id.textView_donation_bitcoin_headline);

            // The views are made visible here, but the end of the method sets them Gone, so after
            // it returns they are hidden.
            image.Visibility = ViewStates.Visible;
            textView1.Visibility = ViewStates.Visible;
            textView2.Visibility = ViewStates.Visible;
            qrImage.Visibility = ViewStates.Visible;
            
            SetIconLayout(image, 168, 64, 175);

            textView1.Text = "\n" + UiTranslations.GetText(21);
            textView2.Text = UiTranslations.GetText(20);

            image.Click += OnBitcoinClick;

            image.Visibility = ViewStates.Gone;
            qrImage.Visibility = ViewStates.Gone;
            textView1.Visibility = ViewStates.Gone;
            textView2.Visibility = ViewStates.Gone;
        }


        /// <summary>
        /// Sets the icon layout.
        /// </summary>
        /// <param name="image">Image.</param>
        /// <param name="originalWidth">Original width.</param>
        /// <param name="originalHeight">Original height.</param>
        /// <param name="wantedWidth">Wanted width.</param>
        private void SetIconLayout(ImageView image, int originalWidthPx, int originalHeightPx, int wantedWidthDp)
        {
            // The height keeps the source aspect ratio using integer division, so it truncates.
            // Example: a 250 x 54 source at 175 dp wide gives 54*175/250 = 37 dp (37.8 truncated),
            // and 168 x 64 gives 11200/168 = 66 dp. Width, height and margin are then converted
            // from dp to pixels separately.
            int resHeight = (originalHeightPx * wantedWidthDp) / originalWidthPx;
            int margin = Dp2PixelConversion.Dp2Pixel(AndroidConstants.DONATION_ICON_MARGIN_DP);
            int wantedWidthPx = Dp2PixelConversion.Dp2Pixel(wantedWidthDp);
            int resHeightPx = Dp2PixelConversion.Dp2Pixel(resHeight);

            LinearLayout.LayoutParams parms = new LinearLayout.LayoutParams(wantedWidthPx, resHeightPx);
            parms.Gravity = GravityFlags.Left;
            // The same dp margin is applied on all four sides, and the icon is aligned left within
            // its linear layout.
            parms.SetMargins(margin, margin, margin, margin);

            image.LayoutParameters = parms;
        }
        
        //##################### PAYPAL DONATIONS (FLATTR CLICK HANDLER) #####################

        /// <summary>
        /// On flattr image button click
        /// </summary>
        private void OnFlattrClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnFlattrClick");
            OpenUrl.OpenUrlInBrowser(this, FLATTR_URL);
        }

        /// <summary>
        /// Starts the in app purchase donations.
        /// </summary>
        private void StartInAppPurchaseDonations()
        {
            // Only the InAppDonationGoogle implementation is created here. OnDestroy and
            // OnActivityResult use this field without a null check, so FillPage must have run
            // first.
            inAppDonation = new InAppDonationGoogle();
        }

        //##################### BITCOIN DONATIONS (BITCOIN CLICK HANDLER) #####################

        /// <summary>
        /// Hanldes the bitcoin click and starts the bitcoin wallet.
        /// </summary>
        private void OnBitcoinClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnBitcoinClick");
            // Builds a bitcoin: URI for the fixed address and opens it with ACTION_VIEW, so any
            // installed app that handles the scheme can take it.
            Android.Net.Uri uri = GetBitcoinUri(BITCOIN_AMOUNT);
            Intent intent = new Intent (Intent.ActionView, uri);
            try
            {
                // The activity is started for a result under BITCOIN_REQUEST_CODE, so the wallet's
                // return lands in OnActivityResult. When no app handles the URI,
                // StartActivityForResult throws ActivityNotFoundException, which is caught below.
                StartActivityForResult(intent, BITCOIN_REQUEST_CODE);
            }
            catch(Exception)
            {
                Logger.Debug(TAG, "OnBitcoinClick: no bitcoin client, ");
                ShowToast.Show(UiTranslations.GetText(22), ToastLength.Long);
                // Without a wallet, the user gets a translated notice and the store page, using
                // the market and web links of the current store.
                StartAppStore.StartStore(CurrentAppStore.BitcoinMarketLink, CurrentAppStore.BitcoinWebLink);
            }
        }

        
        /// <summary>
        /// Gets the bitcoin URI.
        /// </summary>
        /// <returns>The bitcoin URI.</returns>
        /// <param name="amount">Amount.</param>
        private Android.Net.Uri GetBitcoinUri(string amount)
        {
            string amountString = string.Empty;

            // Only whether amount is empty matters: any non-empty value appends the same fixed
            // query with amount and label, while null or empty leaves just the scheme and address.
            if (!string.IsNullOrEmpty(amount))
            {
                amountString = "?amount=0.03&label=LetMeTalk%20Donation";
            }

            string uriString = "bitcoin:" + BITCOIN_ADDRESS + amountString;
            Logger.Debug(TAG, "GetBitcoinUri = " + uriString);
            // The label is already percent-encoded in the string, because Uri.Parse does not
            // encode it.
            return Android.Net.Uri.Parse(uriString);
        }

        /// <summary>
        /// Result from bitcoin or inapp purchase.
        /// </summary>
        /// <param name="requestCode">Request code.</param>
        /// <param name="resultCode">Result code.</param>
        /// <param name="data">Data.</param>
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            // Every request and result code leads to the same follow-up. The base handler runs
            // first, then ShowPurchasedOffers is queued on a thread pool thread, so it runs off
            // the UI thread and must match the WaitCallback signature with one object parameter.
            Logger.Debug(TAG, string.Format("OnActivityResult: requestCode = {0}, resultCode = {1}", requestCode, resultCode));
            base.OnActivityResult(requestCode, resultCode, data);

            //run on a new thread for performance
            ThreadPool.QueueUserWorkItem(inAppDonation.ShowPurchasedOffers);
        }

        public override void OnLowMemory()
        {
            // Frees the shared category image memory on every low-memory callback before passing
            // it on.
            CategoryImageFragment.FreeImageMemory();

            base.OnLowMemory();
        }

        public override void OnTrimMemory(TrimMemory level)
        {
            // Only the Complete trim level frees the images; lighter levels just go to the base
            // handler.
            if (level == (TrimMemory.Complete))
                CategoryImageFragment.FreeImageMemory();

            base.OnTrimMemory(level);
        }
    }
}
