namespace Core.Shared
{
	/// <summary>
	/// Keys of the settings stored through ReadWriteSettings. Code that reads or writes a key as a
	/// literal uses the same string, so every key has one value.
	/// </summary>
	public static class ReadWriteSettingsKeys
	{
		// Languages (int ids, -1 = not chosen yet)
		public const string IMAGE_LANGUAGE = "IMAGE_LANGUAGE";
		public const string FAST_LANGUAGE_SWITCH = "FAST_LANGUAGE_SWITCH";

		// Options (bool)
		public const string VOICE_ENABLED = "VOICE_ENABLED";
		public const string SPEAK_CATEGORY_NAMES = "SPEAK_CATEGORY_NAMES";
		public const string SPEAK_SELECTED_WORD = "SPEAK_SELECTED_WORD";
		public const string AUTORETURN_TO_MAIN = "AUTORETURN_TO_MAIN";
		public const string SENTENCEBAR_SHOW_WORDS = "SENTENCEBAR_SHOW_WORDS";
		public const string ENABLE_SENTENCEBAR = "ENABLE_SENTENCEBAR";
		public const string SHOW_LARGE_BUTTONS = "SHOW_LARGE_BUTTONS";
		public const string AUTOREMOVE_SENTENCE_KEY = "AUTOREMOVE_SENTENCE_KEY";
		public const string SHOW_ACTIONBAR_MENU = "SHOW_ACTIONBAR_MENU";
		public const string ENABLE_AGE_FILTER = "ENABLE_AGE_FILTER";
		public const string ALLOW_MODIFICATION = "ALLOW_MODIFICATION";
		public const string SHOW_TEXT__BELOW_IMAGE = "SHOW_TEXT__BELOW_IMAGE";
		public const string ENABLE_IMAGE_CACHE = "ENABLE_IMAGE_CACHE";

		// Sizes (int as string)
		public const string IMAGE_CACHE_SIZE = "IMAGE_CACHE_SIZE";
		public const string GRIDSIZE_MAINGRID = "IMAGE_SIZE_MAINGRID";
		public const string GRIDSIZE_SENTENCEGRID = "IMAGE_SIZE_SENTENCEGRID";
		public const string GRIDSIZE_SEARCHRESULT = "IMAGE_SIZE_SEARCHRESULT";

		// Id of the chosen messenger (string)
		public const string MESSENGER = "WHICH_MESSENGER";

		// Key of the "download voice files" entry; no value is stored under it
		public const string DOWNLOAD_VOICE_FILES = "DOWNLOAD_VOICE_FILES";
	}
}
