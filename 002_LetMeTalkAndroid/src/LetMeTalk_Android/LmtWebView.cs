/*
 * Activity that shows the page named by the intent's "URL" extra, titled by "TITLE", in a WebView
 * with JavaScript and zoom controls enabled. Link taps go through LmtWebViewClient, which opens
 * links to profile backup files in ImportProfiles and loads all others in place. The static
 * currentUrl follows every navigation so OnResume can reload it after OnPause has swapped the page
 * out. The static lmtWebView holds the most recently created instance for the nested client, which
 * has no activity of its own.
 */
using Android.Util;
using Android.App;
using Android.Webkit;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using System;
using Android.Net;
using Android.Provider;
using Core.Shared;
using Core.Shared.Backup;
using Core.Droid;
using Android.Runtime;

namespace LetMeTalk_Android
{
    /// <summary>
    /// Orientation and keyboard changes do not recreate the activity, so OnConfigurationChanged
    /// runs instead and the loaded page stays.
    /// </summary>
    [Activity(Label = "LmtWebView", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, Theme = "@style/Theme.LetMeTalk")]
    public class LmtWebView : DalviraActivity
    {
        private const string TAG = "LmtWebView";

        WebView webView;

        private const string SEPARATOR = ";";
        static string currentUrl;
        static LmtWebView lmtWebView;

        protected override void OnCreate(Bundle bundle)
        {
            OnCreate(TAG, bundle);

            lmtWebView = this;

            SetContentView(Resource.Layout.LmtWebView);

            Intent intent = Intent;
            currentUrl = intent.GetStringExtra("URL");
            Title = intent.GetStringExtra("TITLE");
            webView = FindViewById<WebView>(Resource.Id.WebViewId);
            webView.Settings.BuiltInZoomControls = true;
            webView.Settings.JavaScriptEnabled = true;
            webView.LoadUrl(currentUrl);
            webView.SetWebViewClient(new LmtWebViewClient());
            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        /// <summary>
        /// Back steps through the WebView's history and consumes the key; the base class handles
        /// Back only when there is no history left. For example, at history index 3 the URL of
        /// entry 2 becomes currentUrl.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && webView.CanGoBack())
            {
                WebBackForwardList history = webView.CopyBackForwardList();
                webView.GoBack();

                // GoBack is asynchronous, so the URL is taken from the history entry it goes to.
                currentUrl = history.GetItemAtIndex(history.CurrentIndex - 1).Url;

                return true;
            }

            return base.OnKeyDown(keyCode, e);
        }

        private class LmtWebViewClient : WebViewClient
        {
            private const string TagInnerClass = "LmtWebViewClient";

            /// <summary>
            /// Returns true in both branches, so the WebView never navigates by itself; loading is
            /// done here so that currentUrl can be updated.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                Logger.Debug(TagInnerClass, "url = " + url);

                if (IsUrlProfile(url))
                {
                    LoadProfile(url);
                }
                else
                {
                    view.LoadUrl(url);

                    currentUrl = url;
                }

                return true;
            }

            /// <summary>
            /// Compares the extension with the backup file extension using a case-sensitive Equals.
            /// </summary>
            private bool IsUrlProfile(string url)
            {
                var urlExtension = FileHelper.GetFileExtension(url);
                if (urlExtension.Equals(BackupConstants.BACKUP_FILE_EXTENSION))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Passes the link as intent data to ImportProfiles and starts it from the static
            /// activity instance, because this nested class holds none.
            /// </summary>
            private void LoadProfile(string url)
            {
                Logger.Debug(LmtWebView.TAG, "LoadProfile");

                Android.Net.Uri installProfileUri = Android.Net.Uri.Parse(url);

                Intent importIntent = new Intent(Application.Context, typeof(ImportProfiles));
                importIntent.SetData(installProfileUri);

                lmtWebView.StartActivity(importIntent);
            }
        }

        /// <summary>
        /// Handles the up button enabled in OnCreate by returning IconMenu's navigation result.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Logger.Debug(TAG, "OnOptionsItemSelected");

            var iconMenu = new IconMenu();
            return iconMenu.DoUpNavigation(item, this);
        }

        public override void OnDetachedFromWindow()
        {
            Logger.Debug(TAG, "OnDetachedFromWindow");

            // This can be really important for WebViews
            webView.Settings.BuiltInZoomControls = true;
            webView.Visibility = ViewStates.Gone;

            base.OnDetachedFromWindow();
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Loads a file URL in place of the current page, so OnResume has to load currentUrl
            // again.
            webView.LoadUrl("file://doesnt-exist.html");
        }

        protected override void OnResume()
        {
            // Loads the last recorded page; this covers both the first start and the return from
            // OnPause.
            webView.LoadUrl(currentUrl);

            base.OnResume();
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            Logger.Debug(TAG, "OnConfigurationChanged");

            base.OnConfigurationChanged(newConfig);
        }
    }
}
