using System.IO;

namespace Core.Shared
{
	/// <summary>
	/// Tells whether this version of the app runs for the first time, by the version written to
	/// a file after the last successful start.
	/// </summary>
	public static class CheckNewVersion
	{
		private const string TAG = "CheckNewVersion";

		/// <summary>
		/// True when the file is missing or holds another version.
		/// </summary>
		public static bool IsNew (string versionFilePath)
		{
			bool isNew = !File.Exists (versionFilePath) || File.ReadAllText (versionFilePath) != LmtConstants.LETMETALK_VERSION_FULL;
			Logger.Debug (TAG, "IsNew: versionFilePath = " + versionFilePath + ", isNew = " + isNew);
			return isNew;
		}

		public static void WriteVersion (string versionFilePath)
		{
			Logger.Debug (TAG, "WriteVersion: " + LmtConstants.LETMETALK_VERSION_FULL);
			File.WriteAllText (versionFilePath, LmtConstants.LETMETALK_VERSION_FULL);
		}
	}
}
