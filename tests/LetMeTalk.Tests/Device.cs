// Runs the app as the README's start command does (example, on the stand-in device) with a typed script,
// each run in its own process and, unless given, its own new data folder.
using System;
using System.Diagnostics;
using System.IO;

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

		/// <summary>The part of the output after the last echo of the given command.</summary>
		public static string After (string output, string command)
		{
			int i = output.LastIndexOf ("> " + command + "\n", StringComparison.Ordinal);
			return i < 0 ? "" : output.Substring (i);
		}
	}
}
