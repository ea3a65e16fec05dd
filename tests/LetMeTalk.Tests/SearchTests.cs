/*
 * Drives the search screen through Device.Run with newline-separated commands and checks slices of
 * the combined output. Each test opens search with OpenSearch and types queries. Of then cuts out
 * the text that followed one echoed command, so each assertion sees only that step's screen,
 * dialog or list. The tests cover live matching and the empty text, the word choice dialog for
 * multi-word results, the image language, the age filter and how queries are cleaned.
 */
using Xunit;

namespace LetMeTalk.Tests
{
	public class SearchTests
	{
		/// <summary>
		/// Prepended to a script: the menu entry plus dialog option 0 leads to the screen whose
		/// start_search field takes the typed queries.
		/// </summary>
		const string OpenSearch = "menu iconbarmenu_add\ndialog 0\n";

		static string Item (string word) { return "textView_search_result TextView \"" + word + "\""; }

		// The output of one command: from its echo to the next echo.
		static string Of (string output, string command)
		{
			string after = Device.After (output, command);
			// Searching from index 1 skips a "\n> " at the very start of the slice. When there is
			// no next echo, as after the last command, the rest of the output is kept.
			int next = after.IndexOf ("\n> ", 1, System.StringComparison.Ordinal);
			return next < 0 ? after : after.Substring (0, next);
		}

		static void EmptyTextShown (string screen)
		{
			Assert.Contains ("android:list ListView (0 items)", screen);
			Assert.Contains ("android:empty TextView \"Nothing found\"", screen);
			Assert.DoesNotContain ("\"Nothing found\" [invisible]", screen);
		}

		[Fact]
		public void TypingListsMatchingPictogramsLiveAndNoMatchShowsTheEmptyText ()
		{
			string output = Device.Run (OpenSearch + "type start_search hou\ntype start_search xyzzy");
			string found = Of (output, "type start_search hou");
			Assert.Contains ("screen: SearchResultView \"Search\"", found);
			Assert.Contains ("android:list ListView (1 items)", found);
			Assert.Contains (Item ("house, home"), found);
			Assert.Contains ("android:empty TextView \"Nothing found\" [invisible]", found);
			EmptyTextShown (Of (output, "type start_search xyzzy"));
		}

		[Fact]
		public void PickedResultWithSeveralWordsAsksForTheWordAndIsStoredInTheCategory ()
		{
			string output = Device.Run (OpenSearch + "type start_search house\ntap android:list 0\ndialog 1");
			string ask = Of (output, "tap android:list 0");
			Assert.Contains ("dialog: \"Please choose the wanted word:\"\n  0: \"house\"\n  1: \"home\"\n", ask);
			string grid = Of (output, "dialog 1");
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", grid);
			Assert.Contains ("gridviewCategoryDetail GridView background #EBEBEB (8 items)", grid);
			Assert.Contains ("textViewImg TextView \"home\"", grid);
		}

		[Fact]
		public void GermanImageLanguageFindsGermanWords ()
		{
			string output = Device.Run ("menu menu_settings\npref IMAGE_LANGUAGE\ntap choseLanguageListView 1\nback\n"
				+ OpenSearch + "type start_search Haus\ntype start_search müde");
			Assert.Contains (Item ("Haus, Zuhause"), Of (output, "type start_search Haus"));
			Assert.Contains (Item ("müde"), Of (output, "type start_search müde"));
		}

		[Fact]
		public void AgeFilterDropsOnlyAgeRatedPictograms ()
		{
			string output = Device.Run (OpenSearch + "type start_search beer\nback\nmenu menu_settings\npref ENABLE_AGE_FILTER true\nback\n"
				+ OpenSearch + "screen\ntype start_search water");
			Assert.Contains (Item ("beer"), Of (output, "type start_search beer"));
			// the reopened screen repeats the last search "beer", now filtered; its menu resubmits it once
			EmptyTextShown (Of (output, "screen"));
			// At most three pieces means the usage line appears no more than twice in that reply.
			Assert.True (Of (output, "dialog 0").Split ("usage started SearchResultView").Length <= 3);
			// an AgeFilter row with AgeRated 0 keeps its pictogram
			Assert.Contains (Item ("water"), Of (output, "type start_search water"));
		}

		[Fact]
		public void QueryIsCleanedOfSearchCharactersAndCancelAddsNothing ()
		{
			// The slash and dash in "ho/u-se" must be dropped for it to match house. Cancelling
			// the word dialog and going back should leave the grid at 7 items, one fewer than
			// after a stored pick.
			string output = Device.Run (OpenSearch + "type start_search ho/u-se\ntap android:list 0\ndialog cancel\ntype start_search /*\nback");
			Assert.Contains (Item ("house, home"), Of (output, "type start_search ho/u-se"));
			string cancelled = Of (output, "dialog cancel");
			Assert.Contains ("screen: SearchResultView", cancelled);
			Assert.DoesNotContain ("dialog:", cancelled);
			// nothing left to search: a blank list without the empty text
			string blank = Of (output, "type start_search /*");
			Assert.Contains ("android:list ListView (0 items)", blank);
			Assert.Contains ("android:empty TextView \"Nothing found\" [invisible]", blank);
			Assert.Contains ("gridviewCategoryDetail GridView background #EBEBEB (7 items)", Of (output, "back"));
		}
	}
}
