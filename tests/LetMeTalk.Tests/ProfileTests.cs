/*
 * Tests profiles, the zipped backups in the app's backup folder: saving one under a cleaned title,
 * loading it back, and the load screen's list with share, delete and help. Also covered are
 * importing a profile opened from a file path, a storage content URI or an HTTP URL, and refusing
 * what is no profile. Each test drives the app in its own process and then reads the zip or the
 * backup folder directly.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace LetMeTalk.Tests
{
	public class ProfileTests
	{
		/// <summary>
		/// The numbers pick the settings' entries for loading and storing a profile.
		/// </summary>
		const string Settings = "menu menu_settings\n", Load = "pref 6\n", Store = "pref 7\n";

		static string BackupFolder (string data)
		{
			return Path.Combine (Device.Files (data), "backup");
		}

		[Fact]
		public void StoreBackupSavesCategoriesPictogramsAndPhotosAndAsksBeforeOverwriting ()
		{
			string data = Device.NewDataFolder ();
			string photo = Path.Combine (AppContext.BaseDirectory, "Resources", "drawable", "add.png");
			// "Tom.v2/home" is saved as "Tom-v2-home", its dot and slash turned into dashes. The
			// second save, typed as "Tom-v2-home" directly, meets that name and gets the overwrite
			// question.
			string output = Device.Run ("menu iconbarmenu_add\ndialog 2\npick " + photo + "\ndialog ok\n" + Settings + Store
				+ "type backupTitle Tom.v2/home\ntap saveBackupButton\n" + Store + "type backupTitle Tom-v2-home\ntap saveBackupButton", data);
			Assert.Contains ("toast: Profile 'Tom-v2-home' saved\n", output);
			Assert.Contains ("dialog: \"Profile already exists\"", Device.After (output, "tap saveBackupButton"));
			using var zip = ZipFile.OpenRead (Path.Combine (BackupFolder (data), "Tom-v2-home.lmtbackup"));
			// The photo is the only entry under images/, and UserImages.json refers to it by the
			// same name.
			string photoName = zip.Entries.Single (e => e.FullName.StartsWith ("images/")).Name;
			string images = new StreamReader (zip.GetEntry ("database/UserImages.json").Open ()).ReadToEnd ();
			Assert.Contains ("\"userFilename\":\"" + photoName + "\"", images);
			Assert.Contains ("\"parentCatId\":1", new StreamReader (zip.GetEntry ("database/UserCategories.json").Open ()).ReadToEnd ());
			Assert.Contains ("\"FileVersion\":1", new StreamReader (zip.GetEntry ("Manifest.json").Open ()).ReadToEnd ());
		}

		[Fact]
		public void ProfileSavedThenLoadedBringsBackTheEarlierVocabulary ()
		{
			// Saves "mine", then adds and opens the category Zoo (item 3 after People, Food and
			// Actions), then loads item 1 of the list.
			string output = Device.Run (Settings + Store + "type backupTitle mine\ntap saveBackupButton\nmenu home\n"
				+ "menu iconbarmenu_add\ndialog 3\ntype - Zoo\ndialog ok\ntap gridviewCategoryDetail 3\n" + Settings + Load + "tap LoadBackupListView 1");
			Assert.Contains ("textViewCat TextView \"Zoo\"", Device.After (output, "tap gridviewCategoryDetail 3"));
			Assert.Contains ("BackupRowTextView TextView \"mine\"", Device.After (output, Load.Trim ()));
			string loaded = Device.After (output, "tap LoadBackupListView 1");
			Assert.Contains ("toast: Profile 'mine.lmtbackup' loaded\n", loaded);
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", loaded);
			Assert.Contains ("textViewCat TextView \"People\"", loaded);
			Assert.DoesNotContain ("\"Zoo\"", loaded);
			// No child line follows the sentence layout at this indent, so the sentence bar shows
			// nothing after the load.
			Assert.DoesNotContain ("sentenceLayout LinearLayout background #EBEBEB\n              -", loaded);
		}

		[Fact]
		public void LoadBackupListsSharesDeletesAndOpensHelp ()
		{
			string data = Device.NewDataFolder ();
			// Share and delete act on item 1, the shipped profile's copy. Settings on the load
			// screen opens the help page, and confirming the delete removes the file and leaves
			// one row.
			string output = Device.Run (Settings + Load + "tap BackupImageShare 1\nmenu menu_settings\ntap BackupImageDelete 1\ndialog ok", data);
			Assert.Contains ("BackupRowTextView TextView \"LetMeTalkPreConfiguration\"", Device.After (output, Load.Trim ()));
			Assert.Contains ("intent: action=android.intent.action.CHOOSER android.intent.extra.INTENT={action=android.intent.action.SEND type=application/zip android.intent.extra.STREAM=file://"
				+ BackupFolder (data) + "/TalriLia.lmtbackup} android.intent.extra.TITLE=Share profile\n", output);
			Assert.Contains ("intent: action=android.intent.action.VIEW data=http://aac-talker.example/?id=22\n", Device.After (output, "menu menu_settings"));
			Assert.Contains ("message: \"Do you really want to delete the profile 'TalriLia'?\"", Device.After (output, "tap BackupImageDelete 1"));
			string deleted = Device.After (output, "dialog ok");
			Assert.Contains ("toast: Profile 'TalriLia' removed\n", deleted);
			Assert.Contains ("LoadBackupListView ListView (1 items)", deleted);
			Assert.False (File.Exists (Path.Combine (BackupFolder (data), "TalriLia.lmtbackup")));
		}

		[Fact]
		public void OpeningAProfileFileImportsCopiesAndLoadsIt ()
		{
			string data = Device.NewDataFolder ();
			string file = Device.Profile (Path.Combine (data, "outside"), "Talk.lmtbackup");
			// The first ok imports, which copies the file byte for byte into the backup folder.
			// The second ok answers "Use new profile?" and loads it.
			string output = Device.Run ("open file://" + file + "\ndialog ok\ndialog ok", data);
			string[] steps = output.Split ("\n> ");
			Assert.Contains ("screen: ImportProfiles \"Load profile\"\ndialog: \"Import profile\"", steps[1]);
			Assert.Contains ("dialog: \"Use new profile?\"\n  message: \"Do you want to use the new profile 'Talk.lmtbackup'?", steps[2]);
			Assert.Equal (File.ReadAllBytes (file), File.ReadAllBytes (Path.Combine (BackupFolder (data), "Talk.lmtbackup")));
			string loaded = steps[3];
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", loaded);
			Assert.Contains ("textViewImg TextView \"Grandma\"", loaded);
		}

		[Fact]
		public void ImportTakesTheContentAndHttpBranchesAndRefusesWhatIsNoProfile ()
		{
			string data = Device.NewDataFolder ();
			Device.Profile (Path.Combine (data, "sdcard", "Download"), "Shared.lmtbackup");
			Device.Profile (Path.Combine (data, "sdcard"), "Root.lmtbackup");
			string gone = Path.Combine (data, "gone", "Gone.lmtbackup");
			string web = Device.Profile (Path.Combine (data, "web"), "Web.lmtbackup");
			string notes = Path.Combine (data, "web", "notes.zip");
			File.WriteAllText (notes, "no profile");
			// Binding to port 0 gets a free port from the system. The listener is stopped at once
			// so that HttpListener can take that port on the loopback address.
			var socket = new TcpListener (IPAddress.Loopback, 0);
			socket.Start ();
			int port = ((IPEndPoint) socket.LocalEndpoint).Port;
			socket.Stop ();
			using var server = new HttpListener ();
			server.Prefixes.Add ("http://127.0.0.1:" + port + "/");
			server.Start ();
			// Serves the profile only at /Web.lmtbackup and answers every other path with 404.
			Task.Run (async () => {
				while (server.IsListening) {
					var context = await server.GetContextAsync ();
					bool found = context.Request.Url.AbsolutePath == "/Web.lmtbackup";
					context.Response.StatusCode = found ? 200 : 404;
					if (found) await context.Response.OutputStream.WriteAsync (File.ReadAllBytes (web));
					context.Response.Close ();
				}
			});
			string content = "open content://com.android.externalstorage.documents/document/primary%3ADownload%2FShared.lmtbackup";
			// a document id without a folder: the provider's display name is the file name
			string root = "open content://com.android.externalstorage.documents/document/primary%3ARoot.lmtbackup";
			string http = "open http://127.0.0.1:" + port + "/";
			// Order of the script: the missing path (ok, back), the non-profile zip, then the
			// Download content URI, the root content URI and the served profile, each imported
			// with ok and not used (cancel). Last comes the 404 path with ok.
			string output = Device.Run ("open " + gone + "\ndialog ok\nback\nopen " + notes + "\n" + content + "\ndialog ok\ndialog cancel\n" + root + "\ndialog ok\ndialog cancel\n"
				+ http + "Web.lmtbackup\ndialog ok\ndialog cancel\n" + http + "missing.lmtbackup\ndialog ok", data);
			Assert.Contains ("toast: problem to import profile: Could not find a part of the path", Device.After (output, "open " + gone));
			Assert.DoesNotContain ("crash:", output);
			Assert.Contains ("toast: LetMeTalk: File 'notes.zip' is not a compatible profile\n", Device.After (output, "open " + notes));
			Assert.Contains ("message: \"Do you want to import the profile 'Root.lmtbackup'?\"", Device.After (output, root));
			Assert.Contains ("message: \"Do you want to import the profile 'Shared.lmtbackup'?\"", Device.After (output, content));
			Assert.Contains ("message: \"Do you want to import the profile 'Web.lmtbackup'?\"", Device.After (output, http + "Web.lmtbackup"));
			// After takes the last "dialog ok", the one following the 404 request.
			Assert.Contains ("toast: ImportHttpHttps: exception = Response status code does not indicate success: 404", Device.After (output, "dialog ok"));
			// All the profiles are unchanged copies of the shipped file, so each imported copy
			// must equal the served one byte for byte.
			foreach (string name in new[] { "Shared", "Root", "Web" })
				Assert.Equal (File.ReadAllBytes (web), File.ReadAllBytes (Path.Combine (BackupFolder (data), name + ".lmtbackup")));
		}
	}
}
