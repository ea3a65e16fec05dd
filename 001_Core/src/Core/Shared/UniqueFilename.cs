/*
 * Builds a filename from the current local time in ticks, a dash, a number from UniqueNumber, a
 * dot and the given extension.
 */
using System;

namespace Core.Shared
{
	public static class UniqueFilename
	{
		const string TAG = "UniqueFilename";

		static public string CreateUniqueFilename(string extension)
		{
			int uniqueNumber = UniqueNumber.GetUniqueNumber();
			long now = DateTime.Now.Ticks;
			string filename = now + "-" + uniqueNumber + "." + extension;

            Logger.Debug(TAG, "CreateUniqueFilename(): filename = " + filename); 
			return filename;
		}
	}
}
