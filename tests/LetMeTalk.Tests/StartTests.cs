/*
 * Checks what the app shows at start and how it treats its databases across restarts. Tests edit
 * the SQLite files in a data folder through Execute between Device.Run calls. They then run again
 * on the same folder to see which changes the app keeps, renews or repairs.
 */
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Xunit;

namespace LetMeTalk.Tests
{
	public class StartTests
	{
		static string UserDb (string data) => Path.Combine (Device.Files (data), "User.db3");

		[Fact]
		public void StartShowsCategoryOneWithItsWordsAndImages ()
		{
			string screen = Device.After (Device.Run ("screen"), "screen");
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", screen);
			Assert.Contains ("menu_settings \"Settings\"", screen);
			foreach (string word in new[] { "People", "Food", "Actions", "I", "want", "yes", "no" })
				Assert.Contains ("\"" + word + "\"", screen);
			Assert.Contains ("imageViewImg ManagedImageView image", screen);
			Assert.Contains ("sentenceLayout LinearLayout background #EBEBEB\n", screen);
		}

		[Fact]
		public void GermanDeviceStartsWithGermanWordsAndTexts ()
		{
			string screen = Device.Run ("", locale: "de_DE");
			Assert.Contains ("\"Menschen\"", screen);
			Assert.Contains ("\"ich\"", screen);
			Assert.Contains ("menu_settings \"Einstellungen\"", screen);
		}

		[Fact]
		public void SecondStartKeepsTheDataAndANewVersionRenewsOnlyTheAppData ()
		{
			string data = Device.NewDataFolder ();
			Device.Run ("", data);
			string folder = Path.GetDirectoryName (UserDb (data));
			// Main.db3 and User.db3 are each changed once, and a plain second start must show both
			// edits.
			Execute (Path.Combine (folder, "Main.db3"), "UPDATE userCategoriesTranslations SET en = $0 WHERE id = $1", "Meals", 3);
			Execute (UserDb (data), "UPDATE UserCategories SET userCategoryName = $0 WHERE catId = $1", "Family", 2);
			string second = Device.Run ("", data);
			Assert.Contains ("\"Meals\"", second);
			Assert.Contains ("\"Family\"", second);
			// With Version.txt set to 1.0, the next start renews Main.db3 so Food returns, while
			// the User.db3 name Family stays.
			File.WriteAllText (Path.Combine (folder, "Version.txt"), "1.0");
			string screen = Device.Run ("", data);
			Assert.Contains ("\"Food\"", screen);
			Assert.Contains ("\"Family\"", screen);
		}

		// Values are bound to $0, $1, ...
		internal static void Execute (string database, string sql, params object[] values)
		{
			// With pooling off, disposing the connection closes the file, so the next app run
			// finds no pooled handle still open.
			using var db = new SqliteConnection ("Data Source=" + database + ";Pooling=False");
			db.Open ();
			var command = new SqliteCommand (sql, db);
			// Value i is bound to $i, so the SQL names its parameters in the order of the values.
			for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue ("$" + i, values[i]);
			command.ExecuteNonQuery ();
		}

		[Fact]
		public void MissingPreferenceTableRestoresThePreconfiguredProfile ()
		{
			string data = Device.NewDataFolder ();
			Device.Run ("", data);
			// Dropping Preference and clearing category 1's images makes the database unusable.
			// After the dialog is confirmed, the start screen shows want again.
			Execute (UserDb (data), "DROP TABLE Preference; DELETE FROM UserImages WHERE catId = $0", 1);
			string output = Device.Run ("dialog ok", data);
			Assert.Contains ("dialog: \"Unusable database!\"", output);
			string after = Device.After (output, "dialog ok");
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", after);
			Assert.Contains ("\"want\"", after);
			Assert.DoesNotContain ("dialog:", after);
		}
	}
}
