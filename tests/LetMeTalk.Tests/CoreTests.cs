// The rules the jobs rest on: profile restore checks, the sentence bar, the missing-photo picture,
// the English fallback of the UI texts (on the device) and the image cache (in process).
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Graphics;
using Core.Droid;
using Core.Shared;
using LetMeTalk_Android;
using Xunit;
using static LetMeTalk.Tests.Device;

namespace LetMeTalk.Tests
{
	// Tests that run the app in this process share its static state, and the device's idle rule counts the
	// process's pool threads: they go in this collection, which runs alone.
	[CollectionDefinition ("app in process", DisableParallelization = true)]
	public class AppInProcess { }

	public class CoreTests
	{
		const string Load = "menu menu_settings\npref 6\n";

		static void Write (ZipArchive zip, string entry, string text)
		{
			zip.GetEntry (entry)?.Delete ();
			using var writer = new StreamWriter (zip.CreateEntry (entry).Open ());
			writer.Write (text);
		}

		[Fact]
		public void RestoreKeepsTheProfileOnABrokenOrNewerFileAndUnpacksNoImageOutsideThePictures ()
		{
			string data = Device.NewDataFolder ();
			Device.Run ("", data);
			string backup = Path.Combine (Files (data), "backup");
			File.WriteAllText (Path.Combine (backup, "A0.lmtbackup"), "no zip");
			Profile (backup, "A1.lmtbackup", zip => Write (zip, "Manifest.json", "{\"FileVersion\":2}"));
			Profile (backup, "A2.lmtbackup", zip => Write (zip, "images/../evil.png", "outside"));
			Profile (backup, "A3.lmtbackup", zip => Write (zip, "database/UserCategories.json", "no json"));
			var s = Steps (string.Join ("\n", new[] { 0, 1, 3, 2 }.Select (i => Load + "tap LoadBackupListView " + i)), data);
			Assert.Contains ("toast: Problem loading profile A0. ", s[3]);
			foreach (int i in new[] { 3, 6, 9 })
				Assert.Equal ("People,Food,Actions,I,want,yes,no", Grid (s[i]));
			Assert.Contains ("textViewImg TextView \"Grandma\"", s[12]);
			Assert.False (File.Exists (Path.Combine (Files (data), "evil.png")));
		}

		[Fact]
		public void ABlankNameKeepsThePictogramWordAndTheBarRemovesTheHeldItemAndErasesUntilEmpty ()
		{
			var s = Steps ("hold gridviewCategoryDetail 4\ndialog 0\ntype - \ndialog ok\ntap gridviewCategoryDetail 3\ntap gridviewCategoryDetail 4\n"
				+ "tap gridviewCategoryDetail 5\ntap gridviewCategoryDetail 4\nhold sentencebar_text 3\nmenu iconbarmenu_PlaySentence\nmenu iconbarmenu_Erase\nmenu iconbarmenu_Erase\nmenu iconbarmenu_Erase\nmenu iconbarmenu_Erase");
			Assert.Equal ("People,Food,Actions,I,want,yes,no", Grid (s[4]));
			Assert.Equal (new[] { "I", "want", "yes", "want" }, Bar (s[8]));
			Assert.Equal (new[] { "I", "want", "yes" }, Bar (s[9]));
			Assert.Equal (new[] { "I", "want", "yes" }, Spoken (s[10]));
			Assert.Equal (new[] { "I" }, Bar (s[12]));
			Assert.Empty (Bar (s[14]));
			Assert.DoesNotContain ("crash:", s[14]);
		}

		[Fact]
		public void AUserPhotoThatIsGoneShowsTheCouldNotOpenPictogram ()
		{
			string data = Device.NewDataFolder ();
			string photo = Path.Combine (AppContext.BaseDirectory, "Resources", "drawable", "add.png");
			string added = Device.Run ("menu iconbarmenu_add\ndialog 2\npick " + photo + "\ntype - Red\ndialog ok", data);
			Assert.Contains ("imageViewImg ManagedImageView image 125x125", Device.After (added, "dialog ok"));
			foreach (string file in Directory.GetFiles (Path.Combine (Files (data), "Pictures"), "*.jpg"))
				File.Delete (file);
			string screen = Device.After (Device.Run ("screen", data), "screen");
			string red = screen.Substring (screen.IndexOf ("item 7:"));
			Assert.Contains ("imageViewImg ManagedImageView image 32x32", red);
			Assert.Contains ("textViewImg TextView \"Red\"", red);
			// With no file name either, there are no bytes to decode: the bar takes the word without a picture.
			StartTests.Execute (Path.Combine (Files (data), "User.db3"), "UPDATE UserImages SET userFilename = $0 WHERE userImageText = $1", "", "Red");
			string tapped = Device.After (Device.Run ("tap gridviewCategoryDetail 7", data), "tap gridviewCategoryDetail 7");
			Assert.Equal (new[] { "Red" }, Bar (tapped));
			Assert.DoesNotContain ("crash:", tapped);
		}

		[Fact]
		public void AnEmptyTextInTheMenuLanguageShowsTheEnglishOne ()
		{
			string screen = Steps ("", locale: "fr_FR")[0];
			Assert.Contains ("menu_settings \"Paramètres\"", screen);
			Assert.Contains ("iconbarmenu_voicehelper \"Voice Helper\"", screen);
			Assert.Contains ("iconbarmenu_Messenger \"Send the sentence\"", screen);
		}
	}

	[Collection ("app in process")]
	public class ImageCacheTests
	{
		// A full cache drops its oldest image and frees it unless it is shown; a new cache frees all the
		// old one held.
		[Fact]
		public void FullImageCacheDropsAndFreesItsOldestImage ()
		{
			Android.Device.Run (typeof (StartUpActivity).Assembly, Device.NewDataFolder (), new StringReader (""), new StringWriter ());
			byte[] png = File.ReadAllBytes (Path.Combine (AppContext.BaseDirectory, "Resources", "drawable", "add.png"));
			ManagedBitmapDrawable New () => new ManagedBitmapDrawable (BitmapFactory.DecodeByteArray (png, 0, png.Length));
			var cache = new HandleBitmaps (100, new DecodeImages (100));
			cache.ChangeCacheSize (2);
			var (a, b, c, d) = (New (), New (), New (), New ());
			cache.StoreImageInCache ("a", a);
			cache.StoreImageInCache ("b", b);
			Assert.False (a.Bitmap.IsRecycled);
			cache.StoreImageInCache ("c", c);
			Assert.Null (cache.GetBitmapFromCacheByUserImage ("a"));
			Assert.True (a.Bitmap.IsRecycled);
			b.SetIsDisplayed (true);
			cache.StoreImageInCache ("d", d);
			Assert.Null (cache.GetBitmapFromCacheByUserImage ("b"));
			Assert.False (b.Bitmap.IsRecycled);
			b.SetIsDisplayed (false);
			Assert.True (b.Bitmap.IsRecycled);
			cache.ChangeCacheSize (100);
			Assert.True (c.Bitmap.IsRecycled && d.Bitmap.IsRecycled);
		}
	}

	[Collection ("app in process")]
	public class DataAccessTests
	{
		// A restore closes the data access; a closed one must say so, and not reopen itself when asked.
		[Fact]
		public void AClosedDataAccessIsNotAliveAndTheNextUserGetsANewOne ()
		{
			Android.Device.Run (typeof (StartUpActivity).Assembly, Device.NewDataFolder (), new StringReader (""), new StringWriter ());
			DataAccess closed = DataStorage.DataAccess;
			closed.Close ();
			Assert.False (closed.IsAlive ());
			Assert.NotSame (closed, DataStorage.DataAccess);
		}
	}
}
