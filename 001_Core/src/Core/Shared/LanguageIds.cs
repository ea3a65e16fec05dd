namespace Core.Shared
{
	/// <summary>
	/// The picture languages: the index is the language id (as in ImageInfos.Prepare), the entry
	/// its code in the main database and the column name in the search index.
	/// </summary>
	public static class LanguageIds
	{
		public static readonly string[] LanguageIdsList = {
			"en", "de", "es", "fr", "cat", "it", "pt", "ptBR", "eu",
			"gl", "ru", "ro", "ar", "zh", "bg", "pl", "nl", "yu"
		};
	}
}
