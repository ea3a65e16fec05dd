/*
 * Voice availability states, plus Error, which the int codes lack.
 */
namespace Core.Shared
{
	public enum VoiceAvailable {
		VoiceIsAvailable,
		VoiceCanBeDownloaded,
		VoiceNotAvailable,
		Error
	}
}
