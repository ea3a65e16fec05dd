using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Android.Webkit;
using Core.Droid;
using LetMeTalk_Android;
using Xunit;

namespace LetMeTalk.Tests
{
	[Collection ("app in process")]
	public class ExtrasTests
	{
		[Fact]
		public void AboutShowsItsTextsAndItsLinksSendTheirIntents ()
		{
			string output = Device.Run ("menu iconbarmenu_legal\ntap about_text10\ntap aboutletmetalkseite\ntap aboutfacebook\ntap aboutgoogleplus\ntap abouttwitter");
			string about = Device.After (output, "menu iconbarmenu_legal");
			Assert.Contains ("screen: AboutActivity \"About LetMeTalk\"", about);
			Assert.Contains ("about_text19 TextView \"Logo + Icon Design\"", about);
			Assert.Contains ("about_text24 TextView \"Arasaac Pictograms\"", about);
			Assert.Contains ("about_text10 TextView \"Please rate LetMeTalk!\"", about);
			Assert.Contains ("about_text11 TextView \"\\nRepresented by:\\n\"", about);
			Assert.Contains ("about_text3 TextView \"\\nLegal Notice\"", about);
			Assert.Contains ("intent: action=android.intent.action.VIEW data=market://details?id=com.example.letmetalk", Device.After (output, "tap about_text10"));
			Assert.Contains ("data=http://www.product-site.example\n", Device.After (output, "tap aboutletmetalkseite"));
			// no Facebook or Twitter app on the device: their web pages
			Assert.Contains ("data=https://www.facebook.com/LetMeTalkApp\n", Device.After (output, "tap aboutfacebook"));
			Assert.Contains ("data=https://plus.google.com/", Device.After (output, "tap aboutgoogleplus"));
			Assert.Contains ("data=https://twitter.com/LetMeTalkApp\n", Device.After (output, "tap abouttwitter"));
		}

		[Fact]
		public void FeedbackShowsItsScreenAndGoesUp ()
		{
			string output = Device.Run ("menu menu_feedback\nmenu home");
			string feedback = Device.After (output, "menu menu_feedback");
			Assert.Contains ("screen: Feedback \"Let Me Talk\"\n  home \"up\"\n  feedbackMainLayout LinearLayout background #EBEBEB\n", feedback);
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", Device.After (output, "menu home"));
		}

		// The billing key is hidden on purpose (its placeholder is no Base64): the screen's billing
		// connection is never made, GetKey throws on a pool thread and the app ends.
		[Fact]
		public void DonationsEndsTheAppOnItsHiddenBillingKey ()
		{
			string donations = Device.After (Device.Run ("menu menu_donations"), "menu menu_donations");
			Assert.Contains ("crash: System.FormatException: ", donations);
			Assert.Contains ("  at LetMeTalk_Android.InAppDonationGoogle.GetKey (InAppDonationGoogle.cs:", donations);
			Assert.Contains ("app ended", donations);
			Assert.DoesNotContain ("billing:", donations);
		}

		[Fact]
		public void OpenUrlSendsTheBrowserIntentAndTheStartSendsItsAnalyticsHit ()
		{
			string output = Device.Run ("menu menu_settings\npref 6\ntap LoadBackupForumButton");
			Assert.Contains ("analytics: tid=UA-XXXXXXXX-X&StartApp=NONE&t=pageview\n", output.Substring (0, output.IndexOf ("> menu")));
			Assert.Contains ("intent: action=android.intent.action.VIEW data=http://aac-forum.example/forum/share-profiles.html\n", Device.After (output, "tap LoadBackupForumButton"));
		}

		[Fact]
		public void LmtWebViewShowsItsPageFollowsLinksAndGoesBackInItsHistory ()
		{
			string[] steps = InProcess.Value;
			Assert.StartsWith ("start LmtWebView", steps[1]);
			Assert.Contains ("screen: LmtWebView \"Shared profiles\"\n  home \"up\"\n  - LinearLayout\n    WebViewId WebView url: http://profiles.example/list.html", steps[1]);
			Assert.Contains ("WebViewId WebView url: http://profiles.example/page2.html", steps[2]);
			Assert.Contains ("WebViewId WebView url: http://profiles.example/list.html", steps[3]);
			Assert.Contains ("screen: CategoryImageMainActivity", steps[4]);
			Assert.Contains ("screen: ImportProfiles \"Load profile\"\ndialog: \"Import profile\"\n  message: \"Do you want to import the profile 'Talk.lmtbackup'?\"", steps[6]);
			Assert.Contains ("screen: LmtWebView \"Shared profiles\"", steps[7]);
		}

		[Fact]
		public void OpenUrlToastsWhenNothingOpensTheUrl ()
		{
			Assert.Contains ("toast: Please install a webbrowser app", InProcess.Value[8]);
		}

		// One run of the device in this process, where a step may act as the page would: a link on the
		// page goes through the app's own WebViewClient. Element i is the output after the i-th command.
		static readonly Lazy<string[]> InProcess = new Lazy<string[]> (() => {
			const string start = "start LmtWebView URL=http://profiles.example/list.html TITLE=\"Shared profiles\"";
			var script = new Script (start, Link ("http://profiles.example/page2.html"), "back", "back",
				start, Link ("http://profiles.example/files/Talk.lmtbackup"), "dialog cancel",
				(Action) (() => OpenUrl.OpenUrlInBrowser (DalviraActivity.CurrentActivity, "ftp://files.example/list.txt")));
			var output = new StringWriter ();
			Android.Device.Run (typeof (StartUpActivity).Assembly, Device.NewDataFolder (), script, output);
			return output.ToString ().Split ("\n> ");
		});

		static Action Link (string url)
		{
			return () => {
				var view = DalviraActivity.CurrentActivity.FindViewById<WebView> (LetMeTalk_Android.Resource.Id.WebViewId);
				var client = (WebViewClient) Activator.CreateInstance (typeof (LmtWebView).GetNestedType ("LmtWebViewClient", BindingFlags.NonPublic));
				client.ShouldOverrideUrlLoading (view, url);
			};
		}

		// Typed commands; an action runs on the device's UI thread and is followed by "screen".
		sealed class Script : TextReader
		{
			readonly Queue<object> steps;
			public Script (params object[] steps) { this.steps = new Queue<object> (steps); }

			public override string ReadLine ()
			{
				if (steps.Count == 0) return null;
				object step = steps.Dequeue ();
				if (step is Action action) {
					action ();
					return "screen";
				}
				return (string) step;
			}
		}
	}
}
