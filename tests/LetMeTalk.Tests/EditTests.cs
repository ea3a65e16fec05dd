// Issue 4: editing the vocabulary on the device (add dialog, long-press context dialog), each change
// checked on the grid, in the sentence bar where used, in User.db3 and after a restart.
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using static LetMeTalk.Tests.Device;

namespace LetMeTalk.Tests
{
	/// <summary>
	/// Each test runs the app in its own process on the script, then checks the printed screens
	/// and, with the helpers below, the files left in the data folder; a second Run on the same
	/// folder acts as a restart.
	/// </summary>
	public class EditTests
	{
		/// <summary>
		/// Opens User.db3 after the app's process has ended and returns the first column of the
		/// first row as a long, such as a count(*). The connection is disposed on return, so each
		/// call reads the file afresh.
		/// </summary>
		static long Sql (string data, string query, params object[] args)
		{
			using var db = new SQLite.SQLiteConnection (Path.Combine (Files (data), "User.db3"));
			return db.ExecuteScalar<long> (query, args);
		}

		// A 600x400 single-colour PNG in /tmp.
		static string Photo ()
		{
			// Each of the 400 rows is a filter byte 0 followed by 1800 bytes, which is 600 pixels
			// at three bytes each, all 200, so every pixel has one colour. The stream is left open
			// so that rows can still be read after the deflate stream is disposed and flushed.
			var rows = new MemoryStream ();
			using (var z = new ZLibStream (rows, CompressionLevel.Fastest, true))
				for (int y = 0; y < 400; y++) { z.WriteByte (0); z.Write (Enumerable.Repeat ((byte) 200, 1800).ToArray ()); }
			var png = new MemoryStream ();
			png.Write (new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
			// Writes one chunk: the body's length, then the type and the body, then a CRC-32 over
			// the type and the body, worked bit by bit and inverted at the end.
			void Chunk (string type, byte[] body) {
				var b = Encoding.ASCII.GetBytes (type).Concat (body).ToArray ();
				uint c = 0xFFFFFFFF;
				foreach (var x in b) { c ^= x; for (int k = 0; k < 8; k++) c = (c >> 1) ^ (0xEDB88320 & (uint) -(int) (c & 1)); }
				png.Write (Big ((uint) body.Length)); png.Write (b); png.Write (Big (~c));
			}
			// The header's width and height match the 400 rows of 600 three-byte pixels written
			// above.
			Chunk ("IHDR", Big (600).Concat (Big (400)).Concat (new byte[] { 8, 2, 0, 0, 0 }).ToArray ());
			Chunk ("IDAT", rows.ToArray ());
			Chunk ("IEND", new byte[0]);
			string file = Path.Combine (Path.GetTempPath (), "edit-photo-" + System.Guid.NewGuid ().ToString ("N") + ".png");
			File.WriteAllBytes (file, png.ToArray ());
			return file;
		}

		// The format and size of the one picture stored, as its bytes give them.
		static string Stored (string data)
		{
			// Assert.Single fails unless Pictures holds exactly one .jpg. The codec reads the
			// format from the bytes, so "Jpeg" shows the picture was re-encoded, not just given a
			// .jpg name.
			using var codec = SkiaSharp.SKCodec.Create (Assert.Single (Directory.GetFiles (Path.Combine (Files (data), "Pictures"), "*.jpg")));
			return codec.EncodedFormat + " " + codec.Info.Width + "x" + codec.Info.Height;
		}

		/// <summary>
		/// Most significant byte first, the order in which PNG stores lengths and sizes.
		/// </summary>
		static byte[] Big (uint v) => new[] { (byte) (v >> 24), (byte) (v >> 16), (byte) (v >> 8), (byte) v };

		[Fact]
		public void SearchImageOpensTheSearchForThisCategory ()
		{
			// Item 1 on the start grid is Food. Add-dialog entry 0 opens the search, and its first
			// result is added at the end of Food.
			string output = Device.Run ("tap gridviewCategoryDetail 1\nmenu iconbarmenu_add\ndialog 0\ntype start_search apple\ntap android:list 0");
			Assert.Contains ("screen: SearchResultView", Device.After (output, "dialog 0"));
			string back = Device.After (output, "tap android:list 0");
			Assert.Contains ("screen: CategoryImageMainActivity \"Food\"", back);
			Assert.EndsWith (",apple", Grid (back));
		}

		[Fact]
		public void GalleryImageIsShrunkStoredRenamedAndLandsAtTheEndOfItsCategory ()
		{
			string data = Device.NewDataFolder ();
			string pick = "pick " + Photo ();
			// Entry 2 picks from the gallery, and the name field starts with the file's name
			// before "Red" is typed. The 600x400 photo is stored 250 wide: 400 × 250 / 600 ≈ 166.7
			// gives the height 167, and the grid shows it at 125x84, the same shape.
			string output = Device.Run ("menu iconbarmenu_add\ndialog 2\n" + pick + "\ntype - Red\ndialog ok", data);
			Assert.Contains ("intent: action=android.intent.action.PICK type=image/*", output);
			Assert.Contains ("- EditText \"edit-photo-", Device.After (output, pick));
			Assert.Equal ("Jpeg 250x167", Stored (data));
			Assert.Equal (1, Sql (data, "select count(*) from UserImages where catId = ? and userImageText = ? and imageId = 0", 1, "Red"));
			// Run again on the same folder, the app must rebuild the tile and its picture from
			// User.db3 and Pictures alone.
			string restarted = Device.After (Device.Run ("screen", data), "screen");
			Assert.Equal ("People,Food,Actions,I,want,yes,no,Red", Grid (restarted));
			Assert.Contains ("imageViewImg ManagedImageView image 125x84", restarted);
		}

		[Fact]
		public void TakeAPhotoSendsTheCameraIntentAndAsksForAName ()
		{
			string data = Device.NewDataFolder ();
			// Entry 1 sends the camera intent, and the pick line answers it with the generated
			// photo.
			string output = Device.Run ("menu iconbarmenu_add\ndialog 1\npick " + Photo () + "\ntype - Sun\ndialog ok", data);
			Assert.Contains ("intent: action=android.media.action.IMAGE_CAPTURE output=", output);
			Assert.EndsWith (",Sun", Grid (Device.After (output, "dialog ok")));
			Assert.EndsWith (",Sun", Grid (Device.After (Device.Run ("screen", data), "screen")));
		}

		[Fact]
		public void AddNewCategoryStoresItAndAsksForItsName ()
		{
			string data = Device.NewDataFolder ();
			// Entry 3 adds a category, prefilled "New category". It is stored under parentCatId 1
			// and sorts after the existing categories, ahead of the pictograms.
			string output = Device.Run ("menu iconbarmenu_add\ndialog 3\ntype - Animals\ndialog ok", data);
			Assert.Contains ("- EditText \"New category\"", Device.After (output, "dialog 3"));
			Assert.Equal (1, Sql (data, "select count(*) from UserCategories where parentCatId = ? and userCategoryName = ?", 1, "Animals"));
			Assert.StartsWith ("People,Food,Actions,Animals,", Grid (Device.After (Device.Run ("screen", data), "screen")));
		}

		[Fact]
		public void RenameShowsOnTheGridInTheSentenceBarAndAfterARestart ()
		{
			string data = Device.NewDataFolder ();
			// Item 4 is "want"; entry 0 of its long-press dialog renames it, and the tap
			// afterwards puts the new word in the bar.
			string output = Device.Run ("hold gridviewCategoryDetail 4\ndialog 0\ntype - like\ndialog ok\ntap gridviewCategoryDetail 4", data);
			Assert.Contains ("- EditText \"want\"", Device.After (output, "dialog 0"));
			Assert.Contains ("sentencebar_text TextView \"like\"", Device.After (output, "tap gridviewCategoryDetail 4"));
			Assert.Equal ("People,Food,Actions,I,like,yes,no", Grid (Device.After (Device.Run ("screen", data), "screen")));
		}

		[Fact]
		public void CategoryImageFromAPictureThenFromTheSearch ()
		{
			string data = Device.NewDataFolder ();
			// The picture added in Food becomes Food's image through entry 1 of its long-press
			// dialog (125x84 on the start grid). Entry 1 on Food itself then opens the search,
			// whose image replaces it, so Food (catId 3) keeps a search image id and an empty
			// image name.
			string output = Device.Run ("tap gridviewCategoryDetail 1\nmenu iconbarmenu_add\ndialog 2\npick " + Photo () + "\ndialog ok\n"
				+ "hold gridviewCategoryDetail 5\ndialog 1\nback", data);
			Assert.Equal ("Jpeg 250x167", Stored (data));
			Assert.Contains ("imageViewCat ManagedImageView image 125x84", Device.After (output, "back"));
			output = Device.Run ("hold gridviewCategoryDetail 1\ndialog 1\ntype start_search apple\ntap android:list 0", data);
			Assert.Contains ("screen: SearchResultView", Device.After (output, "dialog 1"));
			Assert.DoesNotContain ("125x84", Device.After (Device.Run ("screen", data), "screen"));
			Assert.Equal (1, Sql (data, "select count(*) from UserCategories where catId = ? and imageId > 0 and imageName = ''", 3));
		}

		[Fact]
		public void DeleteAsksFirstAndACategoryGoesWithItsPictograms ()
		{
			string data = Device.NewDataFolder ();
			// The first delete is cancelled and the second confirmed. Food's catId 3 then has no
			// UserImages rows left.
			string output = Device.Run ("hold gridviewCategoryDetail 1\ndialog 2\ndialog cancel\nhold gridviewCategoryDetail 1\ndialog 2\ndialog ok", data);
			Assert.Contains ("Do you really want to delete 'Food'?", Device.After (output, "dialog 2"));
			Assert.StartsWith ("People,Food,", Grid (Device.After (output, "dialog cancel")));
			Assert.Equal (0, Sql (data, "select count(*) from UserImages where catId = ?", 3));
			Assert.Equal ("People,Actions,I,want,yes,no", Grid (Device.After (Device.Run ("screen", data), "screen")));
		}

		[Fact]
		public void ChangePositionByDragAndDrop ()
		{
			string data = Device.NewDataFolder ();
			// Entry 3 starts the move, and dragging "want" from 4 to 6 makes it last. No tile
			// stays invisible, and the order is kept after a restart.
			string output = Device.Run ("hold gridviewCategoryDetail 4\ndialog 3\ndrag gridviewCategoryDetail 4 6", data);
			Assert.Equal ("People,Food,Actions,I,yes,no,want", Grid (Device.After (output, "drag gridviewCategoryDetail 4 6")));
			Assert.DoesNotContain ("[invisible]", Device.After (output, "drag gridviewCategoryDetail 4 6"));
			Assert.Equal ("People,Food,Actions,I,yes,no,want", Grid (Device.After (Device.Run ("screen", data), "screen")));
		}

		[Fact]
		public void BackgroundColourOnGridAndSentenceBarAndButton13IsTheDefault ()
		{
			string data = Device.NewDataFolder ();
			// Colour 1 puts #FF8A80 on "want" and on its sentence-bar picture, and on only one
			// grid tile. Colour 13 removes it and leaves hasBackgroundColor at 0 in every row.
			string output = Device.Run ("hold gridviewCategoryDetail 4\ndialog 4\ntap buttonItemCategoryColor1\ntap gridviewCategoryDetail 4", data);
			string after = Device.After (output, "tap gridviewCategoryDetail 4");
			Assert.Contains ("sentencebar_image ManagedImageView image 32x32 background #FF8A80", after);
			Assert.Single (Regex.Matches (after, "imageViewImg ManagedImageView image 32x32 background #FF8A80"));
			Assert.Contains ("background #FF8A80", Device.Run ("screen", data));
			output = Device.Run ("hold gridviewCategoryDetail 4\ndialog 4\ntap buttonItemCategoryColor13", data);
			Assert.DoesNotContain ("#FF8A80", Device.After (output, "tap buttonItemCategoryColor13"));
			Assert.Equal (0, Sql (data, "select count(*) from UserImages where hasBackgroundColor <> 0"));
		}

		[Fact]
		public void PickerCancelAndAFileThatIsNoPictureAddNothing ()
		{
			string data = Device.NewDataFolder ();
			string text = Path.Combine (data, "note.jpg");
			File.WriteAllText (text, "not a picture");
			// Going back from the gallery leaves the 7 tiles. A text file named .jpg is reported
			// as "Not enough memory!", and no imageId 0 row is written.
			string output = Device.Run ("menu iconbarmenu_add\ndialog 2\nback\nmenu iconbarmenu_add\ndialog 2\npick " + text + "\ndialog ok", data);
			Assert.Contains ("GridView background #EBEBEB (7 items)", Device.After (output, "back"));
			Assert.Contains ("dialog: \"Not enough memory!\"", Device.After (output, "pick " + text));
			Assert.Equal (0, Sql (data, "select count(*) from UserImages where imageId = 0"));
			Assert.Equal ("People,Food,Actions,I,want,yes,no", Grid (Device.After (output, "dialog ok")));
		}
	}
}
