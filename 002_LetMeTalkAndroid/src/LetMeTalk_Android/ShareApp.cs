/*
 * Shows an activity with icons for passing on a link to the app, each wired in PrepareView to a
 * handler that builds an Android Intent: a plain-text chooser, package-targeted sends for the
 * Facebook and Twitter icons handed to OpenIntent, a mailto for email and an sms: view. Tapping
 * the small QR code shows a centred, zoomed copy sized by QrCodeZoomValues and swaps click
 * handlers so that the next tap on the small code, the large code or the scroll view closes it
 * again. The view fields carry that state between the zoom-in and zoom-out handlers. Low-memory
 * callbacks release category image memory.
 */
using System;
using System.Text;

using Android.Animation;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Core.Shared;
using Core.Droid;

namespace LetMeTalk_Android
{
    [Activity(Label = "ShareApp", Theme = "@style/Theme.LetMeTalk")]
    public class ShareApp : DalviraActivity
    {
        const string TAG = "ShareApp";

        const string FACEBOOK_CLIENT_ID = "YOUR_FACEBOOK_APP_ID";

        const string TWITTER_CONSUMER_KEY = "YOUR_TWITTER_CONSUMER_KEY";
        const string TWITTER_CONSUMER_SECRET = "YOUR_TWITTER_CONSUMER_SECRET";
        const string TWITTER_CALLBACK_URL = "x-letmetalk-oauth-twitter://callback";

        // Decode the above //
        const string DECODE_KEY = "YOUR_DECODE_KEY";

        // QR Code zoom in percentage (of screen size)
        private const int QR_CODE_ZOOM_PERCENTAGE = 90;

        // UI translation text ids
        const int TEXT_CHOOSER_TITLE = 201;
        const int TEXT_EMAIL_MESSAGE = 202;
        const int TEXT_EMAIL_SUBJECT = 203;
        const int TEXT_FACEBOOK_MESSAGE = 204;
        const int TEXT_SUBTITLE = 205;
        const int TEXT_SHARE_CHOOSER_TITLE = 206;
        const int TEXT_SHARE_MESSAGE = 207;
        const int TEXT_SMS_MESSAGE = 209;
        const int TEXT_TITLE = 210;
        const int TEXT_TWITTER_MESSAGE = 211;

        // Links that are shared
        const string SHARE_LINK = "http://share.example/app";
        const string FACEBOOK_SHARE_LINK = "http://share.example/facebook";
        const string TWITTER_SHARE_LINK = "http://share.example/twitter";
        const string SMS_SHARE_LINK = "http://share.example/sms";

        /// <summary>
        /// Set by OnQrClick and read by OnLargeQrCodeClick, which is only attached while zoomed, so
        /// the fields are filled before use.
        /// </summary>
        private ImageView _largeQrCode;
        private ImageView _smallQrCode;
        private ScrollView _scrollView;

        /// <summary>
        /// MIME type of every text share intent built here.
        /// </summary>
        const string MimeTypeText = "text/plain";
        /// <summary>
        /// Package ids that restrict the matching share intent to that app.
        /// </summary>
        const string TwitterPackage = "com.twitter.android";
        const string FacebookPackage = "com.facebook.katana";

        public ShareApp() { }

        /// <summary>
        /// The content view is set before PrepareView, since its FindViewById lookups need the
        /// inflated layout.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(TAG, bundle);

            SetContentViewHelper.SetContentView(this, Resource.Layout.share_app);

            PrepareView();

            // Up navigation is enabled here and handled in OnOptionsItemSelected.
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetIcon(Resource.Drawable.help_share_app);
            Title = UiTranslations.GetText(TEXT_TITLE);
        }

        private void PrepareView()
        {
            TextView shareText = FindViewById<TextView>(Resource.Id.TextViewShareApp);
            shareText.Text = UiTranslations.GetText(TEXT_SUBTITLE);

            SetImageClickHandler(Resource.Id.ShareAppFacebook, OnFacebookClick);
            SetImageClickHandler(Resource.Id.ShareAppTwitter, OnTwitterClick);
            SetImageClickHandler(Resource.Id.ShareAppEmail, OnEmailClick);
            SetImageClickHandler(Resource.Id.ShareAppQrCode, OnQrClick);
            SetImageClickHandler(Resource.Id.ShareAppSms, OnSmsClick);
            SetImageClickHandler(Resource.Id.ShareAppOther, OnOtherClick);

            ImageView qrCode = FindViewById<ImageView>(Resource.Id.ShareAppQrCode);
            ImageView largeQrCode = FindViewById<ImageView>(Resource.Id.largeQrCode);

            // Small and large views show the same drawable; the large one is only positioned,
            // sized and shown when zooming in.
            qrCode.SetImageResource(Resource.Drawable.shareApp_qr_code);
            largeQrCode.SetImageResource(Resource.Drawable.shareApp_qr_code);

            _scrollView = FindViewById<ScrollView>(Resource.Id.ScrollViewShareApp);
            _scrollView.SetBackgroundColor(AndroidConstants.BACKGROUND_COLOR);
        }

        /// <summary>
        /// Attaches one click handler to the ImageView found by id; PrepareView wires each icon
        /// once.
        /// </summary>
        private void SetImageClickHandler(int resourceId, EventHandler onEventHandler)
        {
            ImageView imageView = FindViewById<ImageView>(resourceId);
            imageView.Click += onEventHandler;
        }

        /// <summary>
        /// Generic share: a text/plain ACTION_SEND whose text comes from the share message id and
        /// SHARE_LINK, wrapped in a chooser so the user picks the target each time.
        /// </summary>
        private void OnOtherClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnShareClick");

            var intent = new Intent(Intent.ActionSend);
            intent.SetType(MimeTypeText);
            intent.PutExtra(Intent.ExtraText, 
                UiTranslations.GetTextReplace(TEXT_SHARE_MESSAGE, SHARE_LINK));
            StartActivity(Intent.CreateChooser(intent, UiTranslations.GetText(TEXT_SHARE_CHOOSER_TITLE)));
        }

        /// <summary>
        /// Builds a send intent limited to the Facebook package and lets OpenIntent start it,
        /// giving it the display name and package too.
        /// </summary>
        private void OnFacebookClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnFacebookClick");

            var intent = BuildMessage(UiTranslations.GetText(TEXT_FACEBOOK_MESSAGE), 
                FACEBOOK_SHARE_LINK, FacebookPackage);
            OpenIntent.Open(intent, "Facebook", FacebookPackage);
        }

        /// <summary>
        /// Same pattern as the Facebook handler, with the Twitter message, link and package.
        /// </summary>
        private void OnTwitterClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnTwitterClick");

            var intent = BuildMessage(UiTranslations.GetText(TEXT_TWITTER_MESSAGE), 
                TWITTER_SHARE_LINK, TwitterPackage);
            OpenIntent.Open(intent, "Twitter", TwitterPackage);
        }

        /// <summary>
        /// Subject and body are percent-encoded with Uri.EscapeDataString so spaces, &amp; or ? in
        /// the translated text cannot break the mailto query; "a &amp; b" becomes a%20%26%20b.
        /// ACTION_SENDTO with a mailto URI is offered to mail apps.
        /// </summary>
        private void OnEmailClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnEmailClick");

            var message = 
                UiTranslations.GetTextReplace(TEXT_EMAIL_MESSAGE, SHARE_LINK);
            var data = "mailto:?subject=" + Uri.EscapeDataString(UiTranslations.GetText(TEXT_EMAIL_SUBJECT)) +
                "&body=" + Uri.EscapeDataString(message);

            var intent = new Intent(Intent.ActionSendto);
            var uri = Android.Net.Uri.Parse(data);
            intent.SetData(uri);
            StartActivity(Intent.CreateChooser(intent, UiTranslations.GetText(TEXT_CHOOSER_TITLE)));
        }

        private void OnGooglePlusClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnGoolePlusClick");
        }

        /// <summary>
        /// Zooms in: views are looked up again, the square side and centred position are computed
        /// from the current sizes, and the large view gets new LinearLayout params, so its parent
        /// must be a LinearLayout.
        /// </summary>
        private void OnQrClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnQrClick");

            _scrollView = FindViewById<ScrollView>(Resource.Id.ScrollViewShareApp);
            _smallQrCode = FindViewById<ImageView>(Resource.Id.ShareAppQrCode);
            _largeQrCode = FindViewById<ImageView>(Resource.Id.largeQrCode);

            QrCodeZoomValues qrCodeZoomValues = new QrCodeZoomValues(_smallQrCode, _largeQrCode, _scrollView);

            Logger.Debug(TAG, String.Concat("OnQrClick: largeX = ", qrCodeZoomValues.LargeX, ", largeY = ", qrCodeZoomValues.LargeY));

            _largeQrCode.SetX(qrCodeZoomValues.LargeX);
            _largeQrCode.SetY(qrCodeZoomValues.LargeY);
            _largeQrCode.RequestFocus();


            // apply layout parameters
            _largeQrCode.LayoutParameters = 
                new LinearLayout.LayoutParams(qrCodeZoomValues.LargeWidthHeight, qrCodeZoomValues.LargeWidthHeight);

            _largeQrCode.Visibility = ViewStates.Visible;

            // remove _smallQrCode onClick listener and add onLargeQrCodeClick
            _smallQrCode.Click -= OnQrClick;
            // From here on, a tap on the small code, the large code or the background closes the
            // zoom.
            _smallQrCode.Click += OnLargeQrCodeClick;
            _largeQrCode.Click += OnLargeQrCodeClick;
            _scrollView.Click += OnLargeQrCodeClick;

            _scrollView.SetBackgroundColor(AndroidConstants.BACKGROUND_COLOR);

            // start animations on view
            StartAnimation(_largeQrCode, Resource.Animator.LargeImagesAnimationStart);
            StartAnimation(_scrollView, Resource.Animator.LargeImagesAnimationEnd);
        }

        private void StartAnimation(View view, int animationResourceId)
        {
            StartAnimation(view, animationResourceId, null);
        }

        /// <summary>
        /// The resource must inflate to an AnimatorSet because of the cast; the optional end
        /// handler is attached to the set's AnimationEnd event.
        /// </summary>
        private void StartAnimation(View view, int animationResourceId, EventHandler endHandler)
        {
            var animator = (AnimatorSet)AnimatorInflater.
                LoadAnimator(Android.App.Application.Context, animationResourceId);
            animator.SetTarget(view);
            animator.Start();

            if (endHandler != null)
                animator.AnimationEnd += endHandler;
        }

        /// <summary>
        /// Used as the end handler of the closing animation, so the large code is hidden only after
        /// it has animated out.
        /// </summary>
        private void RemoveLargeQrCode(object sender, EventArgs args)
        {
            _largeQrCode = FindViewById<ImageView>(Resource.Id.largeQrCode);
            _largeQrCode.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Undoes exactly the handler swap of OnQrClick; removing before adding keeps each handler
        /// attached once, so repeated zoom cycles do not stack handlers.
        /// </summary>
        private void OnLargeQrCodeClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnLargeQrCodeClick");

            // restore _smallQrCode onClick listener
            _smallQrCode.Click -= OnLargeQrCodeClick;
            _smallQrCode.Click += OnQrClick;
            _largeQrCode.Click -= OnLargeQrCodeClick;
            _scrollView.Click -= OnLargeQrCodeClick;
            _largeQrCode.ClearFocus();

            // start animation of _largeQrCode
            StartAnimation(_largeQrCode, Resource.Animator.LargeImagesAnimationEnd, RemoveLargeQrCode);
            StartAnimation(_scrollView, Resource.Animator.LargeImagesAnimationStart);
        }

        // Creates animator with given start value, end value and duration
        private ObjectAnimator CreateFloatAnimator(View view, string propertyTag, float startValue, float endValue, int duration)
        {
            Logger.Debug(TAG, "CreateFloatAnimator: property = " + propertyTag + ", startValue = " + startValue + ", endValue = " + endValue);

            ObjectAnimator animator = ObjectAnimator.OfFloat(view, propertyTag, startValue, endValue);
            animator.SetDuration(duration);
            animator.RepeatCount = 0;
            animator.RepeatMode = ValueAnimatorRepeatMode.Restart;
            animator.SetEvaluator(new FloatEvaluator());

            return animator;
        }

        /// <summary>
        /// Opens a messaging app through ACTION_VIEW on an empty sms: URI; the prefilled text
        /// travels in the sms_body extra.
        /// </summary>
        private void OnSmsClick(object sender, EventArgs e)
        {
            Logger.Debug(TAG, "OnSmsClick");

            Intent intent = new Intent(Intent.ActionView);
            intent.SetData(Android.Net.Uri.Parse("sms:"));
            intent.PutExtra("sms_body", 
                UiTranslations.GetTextReplace(TEXT_SMS_MESSAGE, SMS_SHARE_LINK));
            StartActivity(Intent.CreateChooser(intent, 
                UiTranslations.GetText(TEXT_CHOOSER_TITLE)));
        }

        /// <summary>
        /// Hands the item to IconMenu, whose up-navigation result is returned.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Logger.Debug(TAG, "OnOptionsItemSelected");

            return new IconMenu().DoUpNavigation(item, this);
        }

        private static string GetKey(string encodedPublicKeyBase64, string decodeKey)
        {
            String xmlPublicKey = Encoding.UTF8.GetString(Convert.FromBase64String(encodedPublicKeyBase64));
            StringBuilder builder = new StringBuilder();

            foreach (char c in xmlPublicKey)
            {
                char current = c;
                foreach (char d in decodeKey)
                {
                    current ^= d;
                }
                builder.Append(current);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Frees the image memory held by CategoryImageFragment before the base handling.
        /// </summary>
        public override void OnLowMemory()
        {
            CategoryImageFragment.FreeImageMemory();

            base.OnLowMemory();
        }

        public override void OnTrimMemory([GeneratedEnum] TrimMemory level)
        {
            // Only the Complete trim level frees the images; lighter levels just reach the base
            // call.
            if (level == TrimMemory.Complete)
                CategoryImageFragment.FreeImageMemory();

            base.OnTrimMemory(level);
        }

        /// <summary>
        /// Joins text and url with one space; the package is set only when given, so a null or
        /// empty id leaves the intent open to any app that handles text.
        /// </summary>
        private Intent BuildMessage(string text, string url, string packageId)
        {
            Intent intent = new Intent();
            intent.SetAction(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraText, text + " " + url);
            intent.SetType(MimeTypeText);

            if (!String.IsNullOrEmpty(packageId))
                intent.SetPackage(packageId);

            return intent;
        }

        /// <summary>
        /// Classe bündelt alle Werte, die nur einmalig berechnet werden müssen. Klasse werden im QrZoomIn Event eingesetzt.
        /// </summary>
        private class QrCodeZoomValues
        {
            private const string TAG = "QrCodeZoomValues";

            /// <summary>
            /// The large code is a square of 90 percent of the shorter side of the full-screen
            /// view, centred with integer division. Example: 1080 by 1700 gives 972 and 1530, so
            /// the side is 972, LargeX 54 and LargeY 364. Sizes are read as laid out, so this must
            /// run after layout.
            /// </summary>
            public QrCodeZoomValues(ImageView smallQrCode, ImageView largeQrCode, View fullscreenView)
            {
                // variables
                this.SmallX = smallQrCode.GetX();
                this.SmallY = smallQrCode.GetY();
                this.SmallWidth = smallQrCode.Width;
                this.SmallHeight = smallQrCode.Height;

                int width = fullscreenView.Width;
                int height = fullscreenView.Height;

                int zoomWidthHeightW = width * QR_CODE_ZOOM_PERCENTAGE / 100;
                int zoomWidthHeightH = height * QR_CODE_ZOOM_PERCENTAGE / 100;

                if (zoomWidthHeightW < zoomWidthHeightH)
                    this.LargeWidthHeight = zoomWidthHeightW;
                else
                    this.LargeWidthHeight = zoomWidthHeightH;

                this.LargeX = (width - this.LargeWidthHeight) / 2;
                this.LargeY = (height - this.LargeWidthHeight) / 2;
            }

            public float SmallX { get; private set; }
            public float SmallY { get; private set; }

            public int SmallWidth { get; private set; }
            public int SmallHeight { get; private set; }

            /// <summary>
            /// Side length in pixels of the zoomed square.
            /// </summary>
            public int LargeWidthHeight { get; private set; }
            public float LargeX { get; private set; }
            public float LargeY { get; private set; }
        }
    }
}
