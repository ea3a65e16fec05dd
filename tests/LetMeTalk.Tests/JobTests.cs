// Jobs no other test reaches: the wait indicator while setting up, and the start that cannot make its folders.
using System;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace LetMeTalk.Tests
{
	public class JobTests
	{
		[Fact]
		public void StartThatCannotMakeItsFoldersKeepsItsSpinnerSaysSoAndEndsOnExit ()
		{
			string data = Device.NewDataFolder ();
			// The package name in AndroidManifest.xml gives the files folder the app will use in
			// this data folder.
			string package = XDocument.Load (Path.Combine (AppContext.BaseDirectory, "AndroidManifest.xml")).Root.Attribute ("package").Value;
			string files = Path.Combine (data, "sdcard", "Android", "data", package, "files");
			Directory.CreateDirectory (files);
			// A plain file where the app needs its image folder makes creating that folder fail.
			File.WriteAllText (Path.Combine (files, "arasaac"), "a file where the image folder belongs");
			string output = Device.Run ("back\ndialog ok\nscreen", data);
			string back = Device.After (output, "back");
			Assert.Contains ("dialog: \"Setting up LetMeTalk\"\n  message: \"Initializing\"\n  progress: spinner\n", back);
			Assert.Contains ("dialog: \"Not enough disc space!\"", back);
			Assert.Contains ("  ok: \"Exit\"", back);
			// Exit ends the app, so the typed "screen" is never read or echoed.
			Assert.DoesNotContain ("> screen", output);
		}
	}
}
