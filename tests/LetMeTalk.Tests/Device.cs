// Runs the app as the README's start command does (example, on the stand-in device) with a typed script,
// each run in its own process and, unless given, its own new data folder.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;

namespace LetMeTalk.Tests
{
	public static class Device
	{
		public static string NewDataFolder ()
		{
			string dir = Path.Combine (Path.GetTempPath (), "lmt-test-" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (dir);
			return dir;
		}

		/// <summary>Types the script's lines on the device and returns all it printed.</summary>
		public static string Run (string script, string data = null, string locale = "en_US")
		{
			var start = new ProcessStartInfo ("dotnet") {
				RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
			};
			start.ArgumentList.Add (Path.Combine (AppContext.BaseDirectory, "example.dll"));
			start.ArgumentList.Add ("--data");
			start.ArgumentList.Add (data ?? NewDataFolder ());
			start.ArgumentList.Add ("--locale");
			start.ArgumentList.Add (locale);
			using var process = Process.Start (start);
			var error = process.StandardError.ReadToEndAsync ();
			process.StandardInput.Write (script.Replace ("\r", "") + "\nquit\n");
			process.StandardInput.Close ();
			string output = process.StandardOutput.ReadToEnd ();
			if (!process.WaitForExit (120000)) {
				process.Kill ();
				throw new TimeoutException (output);
			}
			return output + error.Result;
		}

		/// <summary>The output of each typed command: [0] is the start screen, [i] what command i printed.</summary>
		public static string[] Steps (string script, string data = null, string locale = "en_US") =>
			("\n" + Run (script, data, locale)).Split ("\n> ");

		/// <summary>The app's own files folder in a data folder (databases, backup/, Pictures/).</summary>
		public static string Files (string data) =>
			Path.Combine (Directory.GetDirectories (Path.Combine (data, "sdcard/Android/data"))[0], "files");

		/// <summary>A copy of the shipped profile (one photo, "Grandma") under another name, changed by the given action.</summary>
		public static string Profile (string folder, string name, Action<ZipArchive> change = null)
		{
			Directory.CreateDirectory (folder);
			string file = Path.Combine (folder, name);
			File.Copy (Path.Combine (AppContext.BaseDirectory, "Assets", "TalriLia.lmtbackup"), file);
			if (change != null) {
				using var zip = ZipFile.Open (file, ZipArchiveMode.Update);
				change (zip);
			}
			return file;
		}

		/// <summary>The words of the grid's tiles in order.</summary>
		public static string Grid (string screen) =>
			string.Join (",", Regex.Matches (screen, "textView(?:Img|Cat) TextView \"([^\"]*)\"").Select (m => m.Groups[1].Value));

		/// <summary>What was spoken, in order.</summary>
		public static string[] Spoken (string step) =>
			step.Split ('\n').Where (l => l.StartsWith ("speaks: ")).Select (l => l.Substring (8)).ToArray ();

		/// <summary>The words in the sentence bar, in order.</summary>
		public static string[] Bar (string step) =>
			Regex.Matches (step, "sentencebar_text TextView(?: \"([^\"]*)\")?").Select (m => m.Groups[1].Value).ToArray ();

		/// <summary>The part of the output after the last echo of the given command.</summary>
		public static string After (string output, string command)
		{
			int i = output.LastIndexOf ("> " + command + "\n", StringComparison.Ordinal);
			return i < 0 ? "" : output.Substring (i);
		}

		// What the device printed after each echo of the command, up to the next command.
		public static string[] Replies (string output, string command)
		{
			return output.Split ("> " + command + "\n").Skip (1).Select (r => r.Split ("\n> ")[0]).ToArray ();
		}

		// The first line of the reply that starts (after its indent) with the text.
		public static string Line (string reply, string start)
		{
			return reply.Split ('\n').Select (l => l.Trim ()).FirstOrDefault (l => l.StartsWith (start)) ?? "";
		}
	}
}
