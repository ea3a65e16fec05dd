/*
 * Drives the voice helper screen and checks its problem hints, its engine info and the intents its
 * buttons send. Replies gives the replies to each run of a command, so index 1 of the voice helper
 * menu is its second opening, after the language change. Children of linearLayout1 are tapped by
 * position. In the disabled-voice and missing-data listings asserted here, position 2 is the
 * button after the heading and its text.
 */
using Xunit;
using static LetMeTalk.Tests.Device;

namespace LetMeTalk.Tests
{
	public class VoiceHelperTests
	{
		[Fact]
		public void VoiceHelperShowsTheEngineItsProblemsAndHelpsForEachState ()
		{
			// English has a voice without a country here; Dutch has no voice data on the device
			string output = Device.Run ("menu iconbarmenu_voicehelper\ntap button1\ntap button3\ntap button4\ntap linearLayout1 6\nmenu home\n"
				+ "menu menu_settings\npref IMAGE_LANGUAGE\ntap choseLanguageTextLayout 16\nback\nmenu iconbarmenu_voicehelper\ntap linearLayout1 2");
			// On the first opening, both the info block and the engine list are gone. Voice is on,
			// so no disabled warning shows.
			string screen = Replies (output, "menu iconbarmenu_voicehelper")[0];
			Assert.Contains ("screen: VoiceHelperActivity \"VoiceHelper\"\n  home \"up\"\n", screen);
			Assert.Contains ("linearLayout1 LinearLayout\n        - TextView \"There might be a problem!\"\n        - TextView \"Your language is supported, but maybe your idiom/accent is not.", screen);
			Assert.Contains ("- TextView \"Acapella\"\n        - TextView \"Many voices per language, male and female, childs and adults\"\n        - TextView \"Supported idioms: AU, IN, UK, US\"\n        - Button \"Install Acapella\"\n", screen);
			Assert.Contains ("- Button \"Install CereProc\"\n      button1 Button \"Show engine info\"\n      basic LinearLayout [gone]\n", screen);
			Assert.Contains ("eninelayout LinearLayout [gone]\n", screen);
			Assert.DoesNotContain ("Voice is disabled!", screen);
			// engine info: the summary from the engine
			string info = Replies (output, "tap button1")[0];
			// Each row joins a label to the value TextView on the next line.
			foreach (string row in new[] { "Current Speech Engine:\"\n          value TextView \"org.standin.tts\"", "Is voice enabled?:\"\n          value TextView \"Yes\"",
				"LetMeTalk is set to language:\"\n          value TextView \"English (en, 0)\"", "Level of Support for this language:\"\n          value TextView \"Available\"",
				"Region of device:\"\n          value TextView \"USA\"", "Voices supported by this Speech Engine:\"\n          value TextView \"German(deu-DEU), English(eng-GBR), English(eng-USA)," })
				Assert.Contains ("info TextView \"" + row, info);
			Assert.DoesNotContain ("basic LinearLayout [gone]", info);
			// button3 reveals the engine list that was hidden at first. button4 must send exactly
			// this view intent, compared as a whole line.
			string all = Replies (output, "tap button3")[0];
			Assert.Contains ("eninelayout LinearLayout\n        - TextView \" \" background #00EBEBEB\n        - TextView \"Acapella\"\n", all);
			Assert.Equal ("intent: action=android.intent.action.VIEW data=http://www.speechhelp.example/tutorials/47-voices-troubleshooting-for-android.html?utm_campaign=voicehelper&utm_medium=appAndroidGoogle&utm_source=google",
				Line (Replies (output, "tap button4")[0], "intent: "));
			// install an engine: its store page, then the helper starts again (both lists hidden)
			string install = Replies (output, "tap linearLayout1 6")[0];
			// The store intent comes first in the reply, and the rebuilt helper has its info block
			// hidden again.
			Assert.StartsWith ("intent: action=android.intent.action.VIEW data=market://details?id=com.acapelagroup.android.tts\n", install);
			Assert.Contains ("basic LinearLayout [gone]", install);
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", Replies (output, "menu home")[0]);
			// missing voice data: the button that installs it
			string dutch = Replies (output, "menu iconbarmenu_voicehelper")[1];
			Assert.Contains ("- TextView \"There might be a problem!\"\n        - TextView \"The speech engine DOES support your language, but the needed voice data file is not installed", dutch);
			Assert.Contains ("- Button \"Install voice data files\"\n      button1", dutch);
			// Only the text before button1 is checked, so the problem section must not offer
			// engine installs.
			Assert.DoesNotContain ("Install Acapella", dutch.Substring (0, dutch.IndexOf ("button1")));
			Assert.StartsWith ("intent: action=android.speech.tts.engine.INSTALL_TTS_DATA\n", Replies (output, "tap linearLayout1 2")[0]);
		}

		[Fact]
		public void EnableVoiceTurnsTheVoiceOnAndRebuildsTheHelper ()
		{
			// The voice is turned off in settings first, so the helper opens with the disabled
			// section on top.
			string output = Device.Run ("menu menu_settings\npref VOICE_ENABLED false\nback\nmenu iconbarmenu_voicehelper\ntap button1\ntap linearLayout1 2\nmenu home");
			string off = Replies (output, "tap button1")[0];
			Assert.Contains ("linearLayout1 LinearLayout\n        - TextView \"Voice is disabled!\"\n        - TextView \"The voice is disabled in the settings. Please enable it\"\n        - Button \"Enable voice\"\n        - TextView \"There might be a problem!\"", off);
			Assert.Contains ("info TextView \"Is voice enabled?:\"\n          value TextView \"No\"", off);
			Assert.Contains ("info TextView \"Show PLAY button?\"\n          value TextView \"No\"", off);
			// Position 2 is the Enable voice button. The rebuilt helper drops the disabled section
			// but keeps the general problem hint.
			string on = Replies (output, "tap linearLayout1 2")[0];
			Assert.Contains ("screen: VoiceHelperActivity", on);
			Assert.DoesNotContain ("Voice is disabled!", on);
			Assert.Contains ("linearLayout1 LinearLayout\n        - TextView \"There might be a problem!\"", on);
			// the setting stays on: the main screen shows its speak button again
			string main = Replies (output, "menu home")[0];
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"\n  iconbarmenu_PlaySentence \"Speak\" bar\n", main);
		}
	}
}
