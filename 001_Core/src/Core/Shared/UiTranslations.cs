namespace Core.Shared
{
	/// <summary>
	/// The texts of the user interface in the menu language. Menu language ids follow the picture
	/// languages (0 English, 1 German, ... 17 Cantonese); they are stored as MENU_LANGUAGE, so the
	/// numbering must stay. A slot that is empty in the menu language shows the default language.
	/// </summary>
	public class UiTranslations
	{
		private const string TAG = "UiTranslations";

		public const int NUMBER_OF_LANGUAGES = 18;

		// Named text ids (slots of TranslationsEn)
		public const int NO = 96;
		public const int PICKER_OK_BUTTON = 103;
		public const int YES = 126;
		public const int ENABLE_PASSWORD_DIALOG = 227;
		public const int SET_PASSWORD_HEADER = 228;
		public const int PICKER_INFO = 229;
		public const int WARNING = 230;
		public const int ERROR_PASSWORD_TOO_SHORT = 231;
		public const int INFORMATION = 234;
		public const int LMT_VERSION = 237;
		public const int OS_VERSION = 238;
		public const int IS_SPEECH_ACTIVATED = 239;
		public const int IS_TEXT2SPEECH_ACTIVATED = 240;
		public const int SPEECH_ENGINE = 241;
		public const int VOICE_ENABLED = 242;
		public const int TTS_DEVICE_LANGUAGE = 243;
		public const int TTS_DEVICE_COUNTRY = 244;
		public const int LMT_LANGUAGE = 245;
		public const int VOICE_AVAILABLE = 246;
		public const int ANDVOICES_AVAILABLE = 247;
		public const int ALLVOICES_AVAILABLE = 248;
		public const int ENGINE = 260;
		public const int TTS_INFORMATION = 269;
		public const int TTS_INFORMATION_TEXT = 270;
		public const int PASSWORD_CHANGED = 274;
		public const int PASSWORD_DIALOG_INFO = 278;

		// Context menu texts
		public const int TextIds_AddImageFromSmartphone = 69;
		public const int TextIds_ChangeBackgroundColor = 70;
		public const int TextIds_SearchNewImageForCategory = 71;
		public const int TextIds_ChangePosition = 72;
		public const int TextIds_ChangeText = 73;
		public const int TextIds_CreateNewCategory = 89;
		public const int TextIds_PhotoTakePhotoToImage = 90;
		public const int TextIds_RemoveCategory = 115;
		public const int TextIds_RemoveImage = 116;
		public const int TextIds_ChangeCategoryName = 118;
		public const int TextIds_SearchFromArasaac = 119;
		public const int TextIds_UseImageAsCategory = 123;

		private static LanguageTranslation _english = null;

		private LanguageTranslation menuLanguage;
		private LanguageTranslation defaultLanguage;

		/// <summary>
		/// Loads the table of the menu language and of the default language (0 = English), which
		/// fills the slots the menu language leaves empty.
		/// </summary>
		public UiTranslations (int menuLanguageId, int defaultLanguageId)
		{
			Logger.Debug (TAG, "UiTranslations: menuLanguageId = " + menuLanguageId + ", defaultLanguageId = " + defaultLanguageId);
			menuLanguage = CreateTranslation (menuLanguageId);
			defaultLanguage = CreateTranslation (defaultLanguageId);
		}

		/// <summary>
		/// The text with the given id in the current menu language (DataStorage.UiTranslations);
		/// English while none is set.
		/// </summary>
		public static string GetText (int id)
		{
			UiTranslations current = DataStorage.UiTranslations;
			string text;
			if (current != null) {
				text = current.GetTranslation (id);
			} else {
				if (_english == null) {
					_english = new TranslationsEn ();
				}
				text = _english.GetWord (id);
			}
			if (text == null) {
				text = string.Empty;
			}
			return text;
		}

		/// <summary>
		/// The text with the given id, its %VALUE% replaced by value.
		/// </summary>
		public static string GetTextReplace (int id, string value)
		{
			return GetText (id).Replace (LmtConstants.TRANSLATION_VALUE, value);
		}

		/// <summary>
		/// The menu language whose table has the given ISO 639-2 code (slot 1), e.g. "deu" gives
		/// 1; fallback if none has.
		/// </summary>
		public static int Iso3CodeToLanguageId (string iso3Code, int fallback)
		{
			for (int languageId = 0; languageId < NUMBER_OF_LANGUAGES; languageId++) {
				if (CreateTranslation (languageId).GetWord ((int)LanguageTranslation.LanguageExtra.LANGUAGE_CODE_TTS) == iso3Code) {
					Logger.Debug (TAG, "Iso3CodeToLanguageId: iso3Code = " + iso3Code + ", languageId = " + languageId);
					return languageId;
				}
			}
			return fallback;
		}

		private string GetTranslation (int id)
		{
			string text = menuLanguage.GetWord (id);
			if (string.IsNullOrEmpty (text)) {
				text = defaultLanguage.GetWord (id);
			}
			return text;
		}

		/// <summary>
		/// Unknown ids give English.
		/// </summary>
		private static LanguageTranslation CreateTranslation (int languageId)
		{
			switch (languageId) {
			case 1:
				return new TranslationsDe ();
			case 2:
				return new TranslationsEs ();
			case 3:
				return new TranslationsFr ();
			case 4:
				return new TranslationsCat ();
			case 5:
				return new TranslationsIt ();
			case 6:
				return new TranslationsPt ();
			case 7:
				return new TranslationsptBR ();
			case 8:
				return new TranslationsEu ();
			case 9:
				return new TranslationsGl ();
			case 10:
				return new TranslationsRu ();
			case 11:
				return new TranslationsRo ();
			case 12:
				return new TranslationsAr ();
			case 13:
				return new TranslationsZh ();
			case 14:
				return new TranslationsBg ();
			case 15:
				return new TranslationsPl ();
			case 16:
				return new TranslationsNl ();
			case 17:
				return new TranslationsYu ();
			default:
				return new TranslationsEn ();
			}
		}
	}
}
