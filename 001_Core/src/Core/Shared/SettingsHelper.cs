namespace Core.Shared {
	/// <summary>
	/// This class provides some methods to handle the settings
	/// </summary>
	public static class SettingsHelper {
		
		private const string TAG = "SettingsHelper";

		/// <summary>
		/// This method returns the last used language as an object of type
		/// FastLanguageSwitchData.
		/// </summary>
		/// <returns>The last used language as an object of type FastLanguageSwitchData.</returns>
		public static FastLanguageSwitchData GetFastSwitchLanguage() {

			// A result of -1 means no fast-switch language has been stored yet.
			int languageId = ReadWriteSettings.ReadValueInt( ReadWriteSettingsKeys.FAST_LANGUAGE_SWITCH );
			string languageName = string.Empty;

			// The name lookup is skipped for -1, so callers get an empty name and must check the
			// id before offering the switch.
			if ( languageId != LmtConstants.UNKNOWN_INT ) {
				languageName = ArasaacLanguageIds.GetLanguageName( languageId );
			}

			// Always returns an instance, even when nothing was stored; never null.
			return new FastLanguageSwitchData( languageId, languageName );
		}
	}
}
