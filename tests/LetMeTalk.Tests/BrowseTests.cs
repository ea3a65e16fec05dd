/*
 * Each test plays a script of device commands through Steps and checks the text printed at each
 * step. The index into s matches the command count: s[0] is the screen before the first command,
 * and s[k] is the output after the k-th command. Count, Spoken and Bar read those outputs, and the
 * asserts compare them with the expected screens, grid sizes, spoken words and sentence-bar words.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static LetMeTalk.Tests.Device;

namespace LetMeTalk.Tests
{
	// Issue 3: browse the categories and talk (grid, sentence bar, speech, phone calls, watch keys).
	public class BrowseTests
	{
		/// <summary>
		/// This is a single command, so it takes one index in s. With Settings, two prefs and back
		/// in front, the first tap after them is step 5.
		/// </summary>
		const string Settings = "menu menu_settings\n";

		/// <summary>
		/// Regex.Escape makes the search text literal, so the parentheses in "(5 items)" match as
		/// themselves. Count("a (1) a (1)", "a (1)") gives 2.
		/// </summary>
		static int Count (string text, string what) { return Regex.Matches (text, Regex.Escape (what)).Count; }

		[Fact]
		public void CategoryTapReplacesTheGridAndBackOrUpReturns ()
		{
			// The steps are tap People (1), home (2), tap Food (3), back (4) and back (5).
			// Counting exactly one grid and one settings item checks that swapping the grid adds
			// no second copy. A back from Start (step 5) ends the app.
			var s = Steps ("tap gridviewCategoryDetail 0\nmenu home\ntap gridviewCategoryDetail 1\nback\nback");
			Assert.Contains ("screen: CategoryImageMainActivity \"People\"\n  home \"up\"", s [1]);
			Assert.Contains ("gridviewCategoryDetail GridView background #EBEBEB (5 items)", s [1]);
			Assert.Equal (1, Count (s [1], "gridviewCategoryDetail GridView"));
			Assert.Equal (1, Count (s [1], "menu_settings \"Settings\""));
			Assert.Empty (Spoken (s [1]));
			foreach (int i in new[] { 2, 4 }) {
				Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", s [i]);
				Assert.DoesNotContain ("home \"up\"", s [i]);
				Assert.Equal (1, Count (s [i], "gridviewCategoryDetail GridView background #EBEBEB (7 items)"));
				Assert.Equal (1, Count (s [i], "menu_settings \"Settings\""));
			}
			Assert.Contains ("screen: CategoryImageMainActivity \"Food\"", s [3]);
			Assert.Contains ("app ended", s [5]);
		}

		[Fact]
		public void PictogramJoinsTheBarAndIsSpoken ()
		{
			// Step 1 opens People, where item 1 is "dad" and item 4 is "you". Tapping a word keeps
			// the People screen, and the next word is added behind the first.
			var s = Steps ("tap gridviewCategoryDetail 0\ntap gridviewCategoryDetail 1\ntap gridviewCategoryDetail 4");
			Assert.Equal (new[] { "dad" }, Spoken (s [2]));
			Assert.Equal (new[] { "dad" }, Bar (s [2]));
			Assert.Contains ("screen: CategoryImageMainActivity \"People\"", s [2]);
			Assert.Equal (new[] { "dad", "you" }, Bar (s [3]));
		}

		[Fact]
		public void AutoreturnAndLongPressWithModificationsOff ()
		{
			// With the four settings steps first, hold 0 (step 5) acts like a tap and opens
			// People. Hold 2 (step 6) speaks "friend", returns to Start because of
			// AUTORETURN_TO_MAIN, and opens no dialog while modifications are off.
			var s = Steps (Settings + "pref AUTORETURN_TO_MAIN true\npref ALLOW_MODIFICATION false\nback\n"
				+ "hold gridviewCategoryDetail 0\nhold gridviewCategoryDetail 2\ntap gridviewCategoryDetail 1\nback\nback");
			Assert.Contains ("screen: CategoryImageMainActivity \"People\"", s [5]);
			Assert.Equal (new[] { "friend" }, Spoken (s [6]));
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", s [6]);
			Assert.DoesNotContain ("dialog:", s [6]);
			Assert.Equal (new[] { "friend" }, Bar (s [6]));
			Assert.Contains ("screen: CategoryImageMainActivity \"Food\"", s [7]);
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", s [8]);
			Assert.Contains ("app ended", s [9]);
		}

		[Fact]
		public void SentenceBarPlaysInOrderAndItsWordsCanBeSpokenAndRemoved ()
		{
			// Step 5 plays the four words in order. Tapping bar word 1 (step 6) speaks it alone.
			// Holding word 0 (step 7) removes "I", and Erase (step 8) removes the last word, "no".
			var s = Steps ("tap gridviewCategoryDetail 3\ntap gridviewCategoryDetail 4\ntap gridviewCategoryDetail 5\ntap gridviewCategoryDetail 6\n"
				+ "menu iconbarmenu_PlaySentence\ntap sentencebar_text 1\nhold sentencebar_text 0\nmenu iconbarmenu_Erase\nmenu iconbarmenu_PlaySentence");
			Assert.Equal (new[] { "I", "want", "yes", "no" }, Spoken (s [5]));
			Assert.Equal (new[] { "I", "want", "yes", "no" }, Bar (s [5]));
			Assert.Equal (new[] { "want" }, Spoken (s [6]));
			Assert.Equal (new[] { "want", "yes", "no" }, Bar (s [7]));
			Assert.Equal (new[] { "want", "yes" }, Bar (s [8]));
			Assert.Equal (new[] { "want", "yes" }, Spoken (s [9]));
		}

		[Fact]
		public void FullSentenceBarDropsItsFirstWord ()
		{
			// The script is one "I", then 31 taps of "want" (steps 2–32), then "yes" at step 33.
			// At step 31 the bar has 31 words. At step 33 it still has 31, because each word
			// beyond that drops the first one: "I" at step 32, then one "want".
			var s = Steps ("tap gridviewCategoryDetail 3\n" + string.Concat (Enumerable.Repeat ("tap gridviewCategoryDetail 4\n", 31)) + "tap gridviewCategoryDetail 5");
			Assert.Equal (new[] { "I" }.Concat (Enumerable.Repeat ("want", 30)), Bar (s [31]));
			Assert.Equal (Enumerable.Repeat ("want", 30).Concat (new[] { "yes" }), Bar (s [33]));
		}

		[Fact]
		public void LargeButtonsAutoremoveAndBackspace ()
		{
			var s = Steps (Settings + "pref SHOW_LARGE_BUTTONS true\npref AUTOREMOVE_SENTENCE_KEY true\nback\n"
				+ "tap gridviewCategoryDetail 3\ntap gridviewCategoryDetail 4\ntap CategoryImageMainActivty_Backspace\ntap gridviewCategoryDetail 5\n"
				+ "tap CategoryImageMainActivity_Play\ntap CategoryImageMainActivity_Play");
			Assert.Contains ("CategoryImageMainActivty_LargeButtonLayout LinearLayout\n", s [4]);
			Assert.Contains ("CategoryImageMainActivity_Play ImageView", s [4]);
			Assert.Equal (new[] { "I" }, Bar (s [7]));
			Assert.Equal (new[] { "I", "yes" }, Spoken (s [9]));
			Assert.Empty (Bar (s [9]));
			Assert.Empty (Spoken (s [10]));
		}

		[Fact]
		public void SettingsChangeWhatIsShownAndSpoken ()
		{
			// By step 6, category names are spoken, so opening People says "People". Step 7 speaks
			// no word, and the bar text is gone. With the bar and voice off (steps 10–11), steps
			// 13–14 speak nothing. Re-enabling the bar (step 17) shows exactly one
			// sentencebar_text.
			var s = Steps (Settings + "pref SPEAK_CATEGORY_NAMES true\npref SPEAK_SELECTED_WORD false\npref SENTENCEBAR_SHOW_WORDS false\nback\n"
				+ "tap gridviewCategoryDetail 0\ntap gridviewCategoryDetail 0\nback\n"
				+ Settings + "pref ENABLE_SENTENCEBAR false\npref VOICE_ENABLED false\nback\ntap gridviewCategoryDetail 0\ntap gridviewCategoryDetail 0\n"
				+ Settings + "pref ENABLE_SENTENCEBAR true\nback");
			Assert.Contains ("CategoryImageMainActivty_LargeButtonLayout LinearLayout [gone]", s [0]);
			Assert.Equal (new[] { "People" }, Spoken (s [6]));
			Assert.Empty (Spoken (s [7]));
			Assert.Contains ("sentencebar_text TextView [gone]", s [7]);
			Assert.Contains ("CategoryImageMainActivty_SentenceBarLayout LinearLayout [gone]", s [12]);
			Assert.DoesNotContain ("iconbarmenu_PlaySentence", s [12]);
			Assert.Empty (Spoken (s [13]));
			Assert.Contains ("screen: CategoryImageMainActivity \"People\"", s [13]);
			Assert.Empty (Spoken (s [14]));
			Assert.Equal (1, Count (s [17], "sentencebar_text"));
		}

		[Fact]
		public void SpeechEngineIsCheckedAndSpeaksOnlyInALanguageWithAVoice ()
		{
			// s[0] already shows the TTS data check and the play item. After the language at list
			// position 4 is chosen (step 3), the play item is gone at step 4, and tapping item 3
			// (step 5) speaks nothing.
			var s = Steps (Settings + "pref IMAGE_LANGUAGE\ntap choseLanguageListView 4\nback\ntap gridviewCategoryDetail 3");
			Assert.Contains ("intent: action=android.speech.tts.engine.CHECK_TTS_DATA", s [0]);
			Assert.Contains ("iconbarmenu_PlaySentence", s [0]);
			Assert.DoesNotContain ("iconbarmenu_PlaySentence", s [4]);
			Assert.Empty (Spoken (s [5]));
		}

		[Fact]
		public void RingingCallDuringSpeechStopsIt ()
		{
			// Only "I" of the two words is spoken at step 3. The ringing call (step 4) causes no
			// crash and no speech. The bar keeps both words, so playing again at step 6 speaks
			// both.
			var s = Steps ("tap gridviewCategoryDetail 3\ntap gridviewCategoryDetail 4\nmenu iconbarmenu_PlaySentence &\ncall RINGING 0123\nscreen\nmenu iconbarmenu_PlaySentence");
			Assert.Equal (new[] { "I" }, Spoken (s [3]));
			Assert.DoesNotContain ("crash:", s [4]);
			Assert.Empty (Spoken (s [4]));
			Assert.Empty (Spoken (s [5]));
			Assert.Equal (new[] { "I", "want" }, Bar (s [5]));
			Assert.Equal (new[] { "I", "want" }, Spoken (s [6]));
		}

		[Fact]
		public void WatchKeysMoveThroughTheGridAndPressTheSelectedItem ()
		{
			// The first Down (step 2) leaves nothing selected, and the second selects item 0. Both
			// Enter and "other" press the selected "dad" (steps 5–6). Left then Up clears the
			// selection, so the last Enter (step 9) adds nothing.
			var s = Steps ("tap gridviewCategoryDetail 0\nwear WearablePathDown\nwear WearablePathDown\nwear WearablePathRight\nwear WearablePathEnter\n"
				+ "wear other\nwear WearablePathLeft\nwear WearablePathUp\nwear WearablePathEnter");
			Assert.DoesNotContain ("[selected]", s [2]);
			Assert.Contains ("item 0: [selected]", s [3]);
			Assert.Contains ("item 1: [selected]", s [4]);
			Assert.Equal (new[] { "dad" }, Spoken (s [5]));
			Assert.Equal (new[] { "dad" }, Bar (s [5]));
			Assert.Equal (new[] { "dad" }, Spoken (s [6]));
			Assert.Contains ("item 0: [selected]", s [7]);
			Assert.DoesNotContain ("[selected]", s [8]);
			Assert.Empty (Spoken (s [9]));
			Assert.Equal (new[] { "dad", "dad" }, Bar (s [9]));
			Assert.DoesNotContain ("crash:", string.Join ("", s));
		}
	}
}
