/*
 * Provides static logging in which Debug, Info and Warning do nothing and only Error prints. Error
 * writes the tag, the milliseconds since the previous print and the message to the console.
 * StdOut2File can redirect console output once to a file named by the current time.
 */
using System;
using System.IO;

namespace Core.Shared {
	public class Logger
	{
		const short ERROR = 1;
		const short WARNING = 2;
		const short INFO = 3;
		const short DEBUG = 4;
		
		const string TAG = "Logger";
		static FileStream fileStream;
		static StreamWriter streamWriter;
		
		const short currentDebugLevel = ERROR;
		static long oldTimeTicks;

#pragma warning disable 1591
		public Logger ()
		{
		}

		public static void Debug (string tag, string message)
		{
		}
		
		public static void Info (string tag, string message)
		{
		}

		public static void Warning (string tag, string message)
		{
		}
		
		public static void Error (string tag, string message)
		{
			Print (tag, message);
		}
		
		static void Print (string tag, string message)
		{
			long elapsedMs = GetElapsedTimeMs ();
			Console.WriteLine (tag + " (" + elapsedMs + "ms)  -> " + message);
			Console.Out.Flush ();
		}

		static long GetElapsedTimeMs ()
		{
			long newTimeTicks = DateTime.UtcNow.Ticks;
			// Ticks are 100 ns, so dividing by 10000 gives milliseconds: a gap of 25,000,000 ticks
			// prints as 2500ms. The very first print measures from tick 0.
			long diffTime = (newTimeTicks - oldTimeTicks) / 10000;
			oldTimeTicks = newTimeTicks;
			return diffTime;
		}
		
		public static void StdOut2File (string path)
		{
			// Only the first call redirects. Later calls are ignored, whatever path they pass.
			if (streamWriter == null) {
				FileHelper.CheckCreateFolder (path);
				string filePath = GetFilePath (path);
				Debug (TAG, "filePath = " + filePath);
				fileStream = new FileStream (filePath, FileMode.Create);
				streamWriter = new StreamWriter (fileStream);
				// AutoFlush writes every line to the file at once.
				streamWriter.AutoFlush = true;
				Console.SetOut (streamWriter);
			}
		}
		
		static string GetFilePath (string path)
		{
			
			// Parts are not zero-padded: month 3 gives "3", not "03". The path is joined without a
			// separator, so it must already end with one.
			var dateString = System.DateTime.Now.Year.ToString () + "." +
				System.DateTime.Now.Month.ToString () + "." +
					System.DateTime.Now.Day.ToString () + "." +
						System.DateTime.Now.Hour.ToString () + "." +
							System.DateTime.Now.Minute.ToString () + "." +
								System.DateTime.Now.Second.ToString () + "." +
									System.DateTime.Now.Millisecond.ToString ();
			var filename = "log_" + dateString + ".txt";
			
			return path + filename;			
		}

#pragma warning restore
	}
}
