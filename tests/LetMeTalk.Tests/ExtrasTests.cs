/*
 * Runs the app in a separate process to check the side screens: the About texts and the intents
 * its links send, the Feedback screen and its way up, the Donations screen ending the app, the
 * start's analytics hit, the forum link, and the web view's history and profile links.
 * OpenUrlTests instead runs the app in this process, fed by a TextReader that runs actions rather
 * than typed lines, so it can call OpenUrl directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Core.Droid;
using LetMeTalk_Android;
using Xunit;

namespace LetMeTalk.Tests
{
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
			// Each link's reply holds the VIEW intent it sends. The site's URL is matched up to
			// the line's end, so no longer URL passes.
			Assert.Contains ("intent: action=android.intent.action.VIEW data=market://details?id=com.example.letmetalk", Device.After (output, "tap about_text10"));
			Assert.Contains ("data=http://www.product-site.example\n", Device.After (output, "tap aboutletmetalkseite"));
			// no Facebook or Twitter app on the device: their web pages
			Assert.Contains ("data=https://www.facebook.com/LetMeTalkApp\n", Device.After (output, "tap aboutfacebook"));
			// Only this link's scheme and host are checked.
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
			// After keeps the output from the command on, where the crash, its stack line and the
			// end of the app appear.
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
			// The hit is sent at start, so only the output before the first "> menu" echo is
			// searched.
			Assert.Contains ("analytics: tid=UA-XXXXXXXX-X&StartApp=NONE&t=pageview\n", output.Substring (0, output.IndexOf ("> menu")));
			Assert.Contains ("intent: action=android.intent.action.VIEW data=http://aac-forum.example/forum/share-profiles.html\n", Device.After (output, "tap LoadBackupForumButton"));
		}

		[Fact]
		public void LmtWebViewShowsItsPageFollowsLinksAndGoesBackInItsHistory ()
		{
			// steps[i] is the reply to command i. 1 opens the page, 2 follows a link, 3 goes back
			// in the page history, and 4 leaves the view. 5 reopens it, 6 follows a .lmtbackup
			// link into the import screen's dialog, and 7 cancels back to the view.
			const string start = "start LmtWebView URL=http://profiles.example/list.html TITLE=\"Shared profiles\"";
			var steps = Device.Steps (start + "\nlink http://profiles.example/page2.html\nback\nback\n"
				+ start + "\nlink http://profiles.example/files/Talk.lmtbackup\ndialog cancel");
			Assert.Contains ("screen: LmtWebView \"Shared profiles\"\n  home \"up\"\n  - LinearLayout\n    WebViewId WebView url: http://profiles.example/list.html", steps[1]);
			Assert.Contains ("WebViewId WebView url: http://profiles.example/page2.html", steps[2]);
			Assert.Contains ("WebViewId WebView url: http://profiles.example/list.html", steps[3]);
			Assert.Contains ("screen: CategoryImageMainActivity", steps[4]);
			Assert.Contains ("screen: ImportProfiles \"Load profile\"\ndialog: \"Import profile\"\n  message: \"Do you want to import the profile 'Talk.lmtbackup'?\"", steps[6]);
			Assert.Contains ("screen: LmtWebView \"Shared profiles\"", steps[7]);
		}
	}

	// Runs the app in this process, so that a step can call the app's code on the device's UI thread.
	[Collection ("app in process")]
	public class OpenUrlTests
	{
		[Fact]
		public void OpenUrlToastsWhenNothingOpensTheUrl ()
		{
			// No app on the device opens an ftp URL, so the call must end in the toast.
			// CurrentActivity is read when the step runs, not when the script is built.
			var script = new Script (() => OpenUrl.OpenUrlInBrowser (DalviraActivity.CurrentActivity, "ftp://files.example/list.txt"));
			var output = new StringWriter ();
			Android.Device.Run (typeof (StartUpActivity).Assembly, Device.NewDataFolder (), script, output);
			Assert.Contains ("toast: Please install a webbrowser app", output.ToString ());
		}

		// Each action runs on the device's UI thread as a typed command would, and is followed by "screen".
		sealed class Script : TextReader
		{
			readonly Queue<Action> steps;
			public Script (params Action[] steps) { this.steps = new Queue<Action> (steps); }

			/// <summary>
			/// Each read runs the next action and hands the device "screen". Null after the last
			/// action ends the input, as the end of a stream does.
			/// </summary>
			public override string ReadLine ()
			{
				if (steps.Count == 0) return null;
				steps.Dequeue () ();
				return "screen";
			}
		}
	}
}
