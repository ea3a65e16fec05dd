using System;

namespace Core.Shared
{
	/// <summary>
	/// Reads and writes the settings, kept as key/value strings in the Preference table of the
	/// user database. An int that is not stored reads as -1, a bool as false, a string as empty.
	/// </summary>
	public static class ReadWriteSettings
	{
		private const string TAG = "ReadWriteSettings";

		public const string ENABLE_PASSWORD_SETTING = "ENABLE_PASSWORD";
		public const string PASSWORD_SETTING = "PASSWORD_KEY";

		public static string ReadValueString (string key)
		{
			try {
				return DataStorage.DataAccess.GetPreference (key);
			} catch (SQLite.SQLiteException e) {
				// A user database without its Preference table reads as unset until
				// StartupHelper.CheckCreatePreference creates the table.
				Logger.Debug (TAG, "ReadValueString: " + key + ": " + e.Message);
				return string.Empty;
			}
		}

		public static int ReadValueInt (string key)
		{
			int value;
			if (!int.TryParse (ReadValueString (key), out value)) {
				value = LmtConstants.UNKNOWN_INT;
			}
			return value;
		}

		/// <summary>
		/// Accepts "True"/"False" in any case, as WriteValueBool and the settings screen write them.
		/// </summary>
		public static bool ReadValueBool (string key)
		{
			return bool.TrueString.Equals (ReadValueString (key), StringComparison.OrdinalIgnoreCase);
		}

		public static void WriteValueString (string key, string value)
		{
			Logger.Debug (TAG, "WriteValueString: key = " + key + ", value = " + value);
			DataStorage.DataAccess.StorePreference (key, value);
		}

		public static void WriteValueInt (string key, int value)
		{
			WriteValueString (key, value.ToString ());
		}

		public static void WriteValueBool (string key, bool value)
		{
			WriteValueString (key, value.ToString ());
		}
	}
}
