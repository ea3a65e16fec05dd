namespace Core.Shared
{
	/// <summary>
	/// Order matters, because the underlying values 0 to 2 sit one below the LANGUAGE_VOICE_*
	/// codes.
	/// </summary>
	public enum VoiceAvailable {
		VoiceIsAvailable,
		VoiceCanBeDownloaded,
		VoiceNotAvailable,
		Error,
		// names the speech engines use for the same states
		IsAvailable = VoiceIsAvailable,
		SYSTEM_DEFAULT = VoiceIsAvailable,
		NotSureNeedsMoreTesting = VoiceCanBeDownloaded,
		CAN_BE_DOWNLOADED = VoiceCanBeDownloaded,
		LanguageNotSupported = VoiceNotAvailable,
		DOES_NOT_EXIST = VoiceNotAvailable
	}
}
