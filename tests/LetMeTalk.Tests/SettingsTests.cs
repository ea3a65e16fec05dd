/*
 * Checks the settings screen and what its preferences change elsewhere, using Steps to get one
 * reply per command. The indices used treat entry 0 as the screen at start and entry n as the
 * reply to the n-th command, so every index is tied to a command's position in the script. Tests
 * given a folder from NewDataFolder run Steps twice on it. The second run checks what survived a
 * restart: grid sizes, the password and the image language.
 */
using Xunit;
using static LetMeTalk.Tests.Device;

namespace LetMeTalk.Tests
{
	// Issue 6: settings, password protection and languages.
	public class SettingsTests
	{
		const string Settings = "menu menu_settings\n";

		[Fact]
		public void SettingsShowsFourCategoriesWithEveryPreference ()
		{
			string s = Steps (Settings) [1];
			int at = 0;
			foreach (var category in new[] { "Language settings", "Backups / Profiles", "App behaviour", "Image sizes" }) {
				int i = s.IndexOf ("PreferenceCategory \"" + category + "\"");
				// Each category must appear strictly after the previous one. A missing one gives
				// -1 and fails with the category name as the message.
				Assert.True (i > at, category);
				at = i;
			}
			// The colon before the key and the space after it keep a key from matching inside a
			// longer one.
			foreach (var key in new[] { "IMAGE_LANGUAGE", "FAST_LANGUAGE_SWITCH", "VOICE_ENABLED", "DOWNLOAD_VOICE_FILES", "ALLOW_MODIFICATION",
				"SHOW_TEXT__BELOW_IMAGE", "SENTENCEBAR_SHOW_WORDS", "SPEAK_CATEGORY_NAMES", "SPEAK_SELECTED_WORD", "SHOW_LARGE_BUTTONS",
				"AUTOREMOVE_SENTENCE_KEY", "ENABLE_SENTENCEBAR", "AUTORETURN_TO_MAIN", "SHOW_ACTIONBAR_MENU", "ENABLE_AGE_FILTER",
				"WHICH_MESSENGER", "IMAGE_SIZE_MAINGRID", "IMAGE_SIZE_SENTENCEGRID", "IMAGE_SIZE_SEARCHRESULT" })
				Assert.Contains (": " + key + " ", s);
			Assert.Contains ("screen: Settings \"Settings\"", s);
			Assert.Contains ("- Preference \"Load profile\"", s);
			Assert.Contains ("- Preference \"Password protection\" summary \"Choose a password to prevent others from changing the settings.\"", s);
			Assert.Contains ("IMAGE_SIZE_MAINGRID ListPreference \"Image size in category\" value \"120\" (medium)", s);
			Assert.Contains ("SHOW_TEXT__BELOW_IMAGE CheckBoxPreference \"Show words\" [x] summary \"Show words below the images\"", s);
		}

		[Fact]
		public void GridSizesReachTheGridsAndAreKeptAfterRestart ()
		{
			string data = Device.NewDataFolder ();
			// Replies 1 and 5 show the grid before and after the change. Two columns at the
			// default 120 become one column at 200, and the sentence bar image shrinks from 120 to
			// 80.
			var s = Steps ("tap gridviewCategoryDetail 3\n" + Settings + "pref IMAGE_SIZE_MAINGRID 200\npref IMAGE_SIZE_SENTENCEGRID 80\nback", data);
			Assert.Contains ("GridView background #EBEBEB (7 items) 2 columns", s [1]);
			Assert.Contains ("sentencebar_image ManagedImageView image 32x32 background #DBDBDB size 120x120", s [1]);
			Assert.Contains ("GridView background #EBEBEB (7 items) 1 columns", s [5]);
			Assert.Contains ("imageViewImg ManagedImageView image 64x64 background #DBDBDB size 200x200", s [5]);
			Assert.Contains ("sentencebar_image ManagedImageView image 32x32 background #DBDBDB size 80x80", s [5]);
			// Same folder again: entry 0 is the restarted start screen, which must already use
			// size 200.
			s = Steps ("tap gridviewCategoryDetail 3\n" + Settings, data);
			Assert.Contains ("imageViewImg ManagedImageView image 64x64 background #DBDBDB size 200x200", s [0]);
			Assert.Contains ("sentencebar_image ManagedImageView image 32x32 background #DBDBDB size 80x80", s [1]);
			Assert.Contains ("IMAGE_SIZE_SENTENCEGRID ListPreference \"Image size in sentence bar\" value \"80\" (very small)", s [2]);
		}

		[Fact]
		public void PasswordIsCheckedStoredAskedForAndRemoved ()
		{
			string data = Device.NewDataFolder ();
			// abc is rejected as shorter than 5 characters (reply 4). secret1 is saved at reply 7,
			// where the checkbox is ticked and the password layout hidden.
			var s = Steps (Settings + "pref 21\ntype passwordEdit abc\ntap okButton\ndialog ok\ntype passwordEdit secret1\ntap okButton", data);
			Assert.Contains ("checkBox1 CheckBox [ ] \"Password required\" [invisible]", s [2]);
			Assert.Contains ("dialog: \"Error\"\n  message: \"The Password should contain at least 5 characters\"", s [4]);
			Assert.Contains ("message: \"Password saved and activated\"", s [7]);
			Assert.Contains ("checkBox1 CheckBox [x] \"Password required\"\n    set_password_layout LinearLayout [invisible]", s [7]);
			// Second run on the same data. A wrong password gives the invalid-password error, the
			// right one opens settings (reply 7), and unticking checkBox1 deactivates it (reply
			// 9). Reply 13 then opens settings with no password dialog.
			s = Steps (Settings + "type multiline_edittext_input_string wrong\ndialog ok\ndialog ok\n" + Settings
				+ "type multiline_edittext_input_string secret1\ndialog ok\npref 21\ntap checkBox1\ndialog ok\nback\nback\n" + Settings, data);
			Assert.Contains ("dialog: \"Please insert your password\"", s [1]);
			Assert.Contains ("dialog: \"Error\"\n  message: \"The entered password is invalid\"", s [3]);
			Assert.Contains ("screen: CategoryImageMainActivity", s [6]);
			Assert.Contains ("screen: Settings \"Settings\"", s [7]);
			Assert.Contains ("message: \"Password deactivated\"", s [9]);
			Assert.Contains ("passwordEdit EditText", s [9]);
			Assert.Contains ("screen: Settings \"Settings\"", s [13]);
			Assert.DoesNotContain ("dialog:", s [13]);
		}

		[Fact]
		public void GermanChangesWordsScreensAndSpeechAndIsKeptAfterRestart ()
		{
			string data = Device.NewDataFolder ();
			// Picking list entry 1 switches to German. Reply 3 is the German settings screen,
			// reply 5 speaks the German word, and reply 7 is the voice helper info naming German.
			var s = Steps (Settings + "pref IMAGE_LANGUAGE\ntap choseLanguageListView 1\nback\ntap gridviewCategoryDetail 4\nmenu iconbarmenu_voicehelper\ntap button1", data);
			Assert.Contains ("screen: ChoseLanguageView \"Choose language\"", s [2]);
			Assert.Contains ("choseLanguageListView ListView (19 items)", s [2]);
			Assert.Contains ("ImageView image 48x48 ic_action_volume_up\n        choseLanguageTextLayout LinearLayout\n          choseLanguageEnglishName TextView \"German\"\n          choseLanguageOriginalName TextView \"Deutsch\"", s [2]);
			Assert.Contains ("ImageView image 48x48 ic_action_repeat\n        choseLanguageTextLayout LinearLayout\n          choseLanguageEnglishName TextView \"Catalan\"", s [2]);
			Assert.Contains ("screen: Settings \"Einstellungen\"", s [3]);
			Assert.Contains ("Derzeitige Sprache: German\"", s [3]);
			Assert.Contains ("FAST_LANGUAGE_SWITCH Preference \"Sprache wechseln zu English\"", s [3]);
			Assert.Contains ("menu_settings \"Einstellungen\"", s [4]);
			Assert.Contains ("textViewImg TextView \"ich\"", s [4]);
			Assert.Contains ("speaks: wollen", s [5]);
			Assert.Contains ("info TextView \"LetMeTalk Sprache:\"\n          value TextView \"German (de, 1)\"", s [7]);
			// A lone screen command on the same folder shows the language was kept.
			string restarted = Steps ("screen", data) [0];
			Assert.Contains ("textViewCat TextView \"Menschen\"", restarted);
			Assert.Contains ("menu_settings \"Einstellungen\"", restarted);
		}

		[Fact]
		public void OtherLanguagesAndTheFastSwitchSetTheLanguageToo ()
		{
			// The fast switch (command 4) returns to English and lands on the main screen. Entry
			// 18 opens the other-languages list, where entry 31 selects Danish, after which the
			// switch offers English.
			var s = Steps (Settings + "pref IMAGE_LANGUAGE\ntap choseLanguageListView 1\npref FAST_LANGUAGE_SWITCH\n" + Settings
				+ "pref IMAGE_LANGUAGE\ntap choseLanguageListView 18\ntap otherLanguageListView 31\nback");
			Assert.Contains ("textViewImg TextView \"want\"", s [4]);
			Assert.Contains ("Current language: English\"", s [5]);
			Assert.Contains ("FAST_LANGUAGE_SWITCH Preference \"Change language to German\"", s [5]);
			Assert.Contains ("screen: OtherLanguageView \"Other languages\"", s [7]);
			Assert.Contains ("otherLanguageListView ListView (167 items)", s [7]);
			Assert.Contains ("otherLanguageEnglishName TextView \"Danish\"", s [7]);
			Assert.Contains ("screen: Settings \"Settings\"", s [8]);
			Assert.Contains ("Current language: Danish\"", s [8]);
			Assert.Contains ("FAST_LANGUAGE_SWITCH Preference \"Change language to English\"", s [8]);
			Assert.Contains ("screen: CategoryImageMainActivity", s [9]);
		}

		[Fact]
		public void InstallVoiceDataSendsTheEngineIntent ()
		{
			// Both the download-voice preference (reply 2) and the status icon of language entry 4
			// (reply 4) must send the install intent.
			var s = Steps (Settings + "pref DOWNLOAD_VOICE_FILES\npref IMAGE_LANGUAGE\ntap choseLanguageStatusIcon 4");
			Assert.Contains ("intent: action=android.speech.tts.engine.INSTALL_TTS_DATA", s [2]);
			Assert.Contains ("intent: action=android.speech.tts.engine.INSTALL_TTS_DATA", s [4]);
		}
	}
}
