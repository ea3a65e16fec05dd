namespace FullTextSearching
{
	/// <summary>
	/// Initialize has to run before any search; Close releases the index.
	/// </summary>
	public interface IFullTextSearch
	{
		string CurrentLanguageIso2Code { get; set; }

		void Initialize(string databaseFolder, int languageId);

		void Close();

		void SetLanguage (int languageId);

		/// <summary>
		/// Overload that selects the language by its iso2 code.
		/// </summary>
		void SetLanguage (string iso2code);

		SearchResult SearchItems(string searchString, int maxResults);
	}

}
