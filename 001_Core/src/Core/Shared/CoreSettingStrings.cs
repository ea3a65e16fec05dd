namespace Core.Shared
{
	/// <summary>
	/// Setting keys used by the speech engine; the same strings as in ReadWriteSettingsKeys.
	/// </summary>
	public static class CoreSettingStrings
	{
		public const string KeyVoiceEnabled = ReadWriteSettingsKeys.VOICE_ENABLED;
		public const string KeyImageLanguage = ReadWriteSettingsKeys.IMAGE_LANGUAGE;
	}
}
