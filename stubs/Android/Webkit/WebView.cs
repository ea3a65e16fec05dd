// Stands in for Android.Webkit (Mono.Android): a WebView that loads nothing over the network but keeps the
// URL it was given, its history (the back-forward list) and the client that links go through.
using System.Collections.Generic;
using Android.Content;
using Android.Util;

namespace Android.Webkit
{
	public partial class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool BuiltInZoomControls { get; set; }
	}

	public partial class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) { return false; }
	}

	// A copy of the history at one moment.
	public partial class WebBackForwardList : Java.Lang.Object
	{
		readonly string[] urls;
		internal WebBackForwardList (string[] urls, int current) { this.urls = urls; CurrentIndex = current; }
		public int CurrentIndex { get; }
		public WebHistoryItem GetItemAtIndex (int index) { return index < 0 || index >= urls.Length ? null : new WebHistoryItem (urls [index]); }
	}

	public partial class WebHistoryItem : Java.Lang.Object
	{
		internal WebHistoryItem (string url) { Url = url; }
		public string Url { get; }
	}

	public partial class WebView : Android.Widget.AbsoluteLayout
	{
		readonly List<string> history = new List<string> ();
		int current = -1;

		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public WebSettings Settings { get; } = new WebSettings ();
		public string Url { get { return current < 0 ? null : history [current]; } }
		WebViewClient client;
		public void SetWebViewClient (WebViewClient client) { this.client = client; }

		/// <summary>A tap on a link in the page: the client may take the URL; else the page loads in place.</summary>
		internal void DeviceLink (string url)
		{
			if (client == null || !client.ShouldOverrideUrlLoading (this, url)) LoadUrl (url);
		}

		public void LoadUrl (string url)
		{
			// loading the page already shown reloads it: no new history entry, as in Chromium
			if (url == Url) return;
			history.RemoveRange (current + 1, history.Count - current - 1);
			history.Add (url);
			current++;
		}
		public bool CanGoBack () { return current > 0; }
		public WebBackForwardList CopyBackForwardList () { return new WebBackForwardList (history.ToArray (), current); }
		public void GoBack () { if (CanGoBack ()) current--; }

		protected internal override string DeviceDescription () { return "url: " + (Url ?? "-"); }
	}
}

namespace Android.Widget
{
	public partial class AbsoluteLayout : Android.Views.ViewGroup
	{
		public AbsoluteLayout (Android.Content.Context context) : base (context) { }
		public AbsoluteLayout (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
	}
}
