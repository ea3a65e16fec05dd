using System.Collections.Generic;
using DataClasses;

namespace Core.Shared
{
	/// <summary>
	/// A speech engine: speaks words and sentences in the picture language and reports which
	/// languages it has voices for.
	/// </summary>
	public interface ISpeechEngine
	{
		void SpeakSingleWord (string text);

		void SpeakSentence (List<string> sentence);

		bool SetLanguage (int languageId);

		/// <summary>
		/// One entry per language, in the order of languageEntries.
		/// </summary>
		VoiceAvailable[] CheckLanguagesAvailable (List<LanguageList> languageEntries);

		bool IsSpeechActive ();

		string GetDefaultEngine ();

		void MuteAudio ();
	}
}
