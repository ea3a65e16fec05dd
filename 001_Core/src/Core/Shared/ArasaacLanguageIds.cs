/*
 * Maps a language id to a display name, an ISO 639-2 code or a short code. Ids below the length of
 * LanguageIds.LanguageIdsList (18) read the two arrays here and LanguageIds. Higher ids read the
 * OtherLanguages tables.
 */
namespace Core.Shared
{
	/// <summary>
	/// Names and codes of the language ids: 0 to 17 are the picture languages (LanguageIds), 18
	/// and above the other languages (OtherLanguages).
	/// </summary>
	public class ArasaacLanguageIds
	{
		private const string TAG = "ArasaacLanguageIds";

		private static readonly string[] languageNames = {
			"English", "German", "Spanish", "French", "Catalan", "Italian", "Portuguese", "Portuguese (Brazil)", "Basque",
			"Galician", "Russian", "Romanian", "Arabic", "Chinese", "Bulgarian", "Polish", "Dutch", "Cantonese"
		};

		/// <summary>
		/// This array runs parallel to languageNames. Both Portuguese entries (6 and 7) share the
		/// code "por".
		/// </summary>
		private static readonly string[] iso3Codes = {
			"eng", "deu", "spa", "fra", "cat", "ita", "por", "por", "eus",
			"glg", "rus", "ron", "ara", "zho", "bul", "pol", "nld", "yue"
		};

		public ArasaacLanguageIds ()
		{
		}

		public static string GetLanguageName (int languageId)
		{
			// Id 3 gives "French". Id 20 reads OtherLanguageNames[20], which is indexed by the
			// whole id and not by id minus 18.
			return languageId < LanguageIds.LanguageIdsList.Length ? languageNames [languageId] : OtherLanguages.OtherLanguageNames [languageId];
		}

		public static string GetLanguageIso3Code (int languageId)
		{
			return languageId < LanguageIds.LanguageIdsList.Length ? iso3Codes [languageId] : OtherLanguages.OtherLanguageIso3Code [languageId];
		}

		public static string GetLanguageIso2Code (int languageId)
		{
			return languageId < LanguageIds.LanguageIdsList.Length ? LanguageIds.LanguageIdsList [languageId] : OtherLanguages.OtherLanguageIso2Code [languageId];
		}
	}
}
