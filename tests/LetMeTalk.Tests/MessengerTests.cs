using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static LetMeTalk.Tests.Device;

namespace LetMeTalk.Tests
{
	public class MessengerTests
	{
		const string Sentence = "tap gridviewCategoryDetail 3\ntap gridviewCategoryDetail 4\n";
		/// <summary>
		/// The intent's text extra: the sentence followed by the app's signature and download link.
		/// </summary>
		const string Text = "android.intent.extra.TEXT=I want (Send with LetMeTalk, https://download.example/letmetalk)";

		/// <summary>
		/// Opens the settings, sets the preference and goes back to the grid before the next
		/// command.
		/// </summary>
		static string Choose (string messenger)
		{
			return "menu menu_settings\npref WHICH_MESSENGER " + messenger + "\nback\n";
		}

		static string Intent (string reply)
		{
			return Line (reply, "intent: ");
		}

		[Fact]
		public void MessengerSendsTheSentenceAsOneIntentWithTheTextAndItsImageFiles ()
		{
			string data = Device.NewDataFolder ();
			string output = Device.Run (Sentence + Choose ("WhatsApp") + "menu iconbarmenu_Messenger", data);
			Assert.Contains ("WHICH_MESSENGER ListPreference \"Select default Messenger\" value \"WhatsApp\"", Replies (output, "pref WHICH_MESSENGER WhatsApp")[0]);
			string intent = Intent (Replies (output, "menu iconbarmenu_Messenger")[0]);
			// The named package gets SEND_MULTIPLE with the text and a list of file URIs.
			Assert.StartsWith ("intent: action=android.intent.action.SEND_MULTIPLE type=image/png package=com.whatsapp " + Text + " android.intent.extra.STREAM=[", intent);
			// Two words give two image files: each must be a non-empty file in
			// sdcard/LetMeTalk/tmpImage, and the two must be different files.
			var files = Regex.Matches (intent, @"file://([^,\]]+)").Select (m => m.Groups[1].Value).ToList ();
			Assert.Equal (2, files.Count);
			foreach (var file in files) {
				Assert.StartsWith (Path.Combine (data, "sdcard", "LetMeTalk", "tmpImage"), file);
				Assert.True (File.Exists (file) && new FileInfo (file).Length > 0, file);
			}
			Assert.NotEqual (files[0], files[1]);
		}

		[Fact]
		public void EachKindOfMessengerSendsItsOwnWay ()
		{
			// sent[0] is a fresh install with no choice. sent[1] has a messenger the device lacks,
			// sent[2] SMS, and after DISABLED only the screen is printed.
			string output = Device.Run (Sentence + "menu iconbarmenu_Messenger\n" + Choose ("Threema") + "menu iconbarmenu_Messenger\n"
				+ Choose ("SMS") + "menu iconbarmenu_Messenger\n" + Choose ("DISABLED") + "screen");
			string[] sent = Replies (output, "menu iconbarmenu_Messenger");
			// a fresh install sends through the chooser: the same intent without a package
			Assert.StartsWith ("intent: action=android.intent.action.CHOOSER android.intent.extra.INTENT={action=android.intent.action.SEND_MULTIPLE type=image/png " + Text + " android.intent.extra.STREAM=[file://", Intent (sent[0]));
			Assert.EndsWith ("} android.intent.extra.TITLE=Choose Messenger", Intent (sent[0]));
			// an app that is not installed: a toast and its store page
			Assert.StartsWith ("toast: Choosen messenger not installed yet! Install now!\nintent: action=android.intent.action.VIEW data=market://details?id=ch.threema.app\n", sent[1]);
			// SMS: the text alone
			Assert.Equal ("intent: action=android.intent.action.SENDTO data=sms: categories=android.intent.category.DEFAULT sms_body=" + Text.Substring (Text.IndexOf ('=') + 1), Intent (sent[2]));
			// disabled: no messenger icon
			string screen = Replies (output, "screen")[0];
			Assert.Contains ("iconbarmenu_Erase", screen);
			Assert.DoesNotContain ("iconbarmenu_Messenger", screen);
		}

		[Fact]
		public void ShareAppButtonsSendTheirIntentsAndTheQrCodeZoomsInAndOut ()
		{
			// Before any QR tap the large code is gone. Each tap on the small code shows it, and a
			// tap on the large code or on the scroll view beside it hides it again.
			string output = Device.Run ("menu menu_share_app\ntap ShareAppFacebook\ntap ShareAppTwitter\ntap ShareAppEmail\ntap ShareAppSms\ntap ShareAppOther\n"
				+ "tap ShareAppQrCode\ntap largeQrCode\ntap ShareAppQrCode\ntap ScrollViewShareApp\nmenu home");
			Assert.Contains ("screen: ShareApp \"Share LetMeTalk\"", Replies (output, "menu menu_share_app")[0]);
			// no Facebook or Twitter app on the device: the store pages
			Assert.Equal ("intent: action=android.intent.action.VIEW data=market://details?id=com.facebook.katana", Intent (Replies (output, "tap ShareAppFacebook")[0]));
			Assert.Equal ("intent: action=android.intent.action.VIEW data=market://details?id=com.twitter.android", Intent (Replies (output, "tap ShareAppTwitter")[0]));
			string mail = Intent (Replies (output, "tap ShareAppEmail")[0]);
			Assert.StartsWith ("intent: action=android.intent.action.CHOOSER android.intent.extra.INTENT={action=android.intent.action.SENDTO data=mailto:?subject=LetMeTalk%20", mail);
			Assert.Contains ("&body=Hello%2C%0A%0AI%20found", mail);
			string sms = Intent (Replies (output, "tap ShareAppSms")[0]);
			Assert.StartsWith ("intent: action=android.intent.action.CHOOSER android.intent.extra.INTENT={action=android.intent.action.VIEW data=sms: sms_body=I found", sms);
			Assert.EndsWith ("http://share.example/sms} android.intent.extra.TITLE=Share LetMeTalk with these apps", sms);
			Assert.StartsWith ("intent: action=android.intent.action.CHOOSER android.intent.extra.INTENT={action=android.intent.action.SEND type=text/plain android.intent.extra.TEXT=I found", Intent (Replies (output, "tap ShareAppOther")[0]));
			// the QR code zooms in; a tap on it or beside it hides it again
			Assert.EndsWith ("[gone]", Line (Replies (output, "tap ShareAppOther")[0], "largeQrCode ImageView image "));
			foreach (string zoomed in Replies (output, "tap ShareAppQrCode"))
				Assert.DoesNotContain ("[gone]", Line (zoomed, "largeQrCode ImageView image "));
			Assert.EndsWith ("[gone]", Line (Replies (output, "tap largeQrCode")[0], "largeQrCode ImageView image "));
			Assert.EndsWith ("[gone]", Line (Replies (output, "tap ScrollViewShareApp")[0], "largeQrCode ImageView image "));
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", Replies (output, "menu home")[0]);
		}
	}
}
