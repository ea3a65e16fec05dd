namespace Core.Shared {
	/// <summary>
	/// This class represents the fast language switch.
	/// It holds the id and the name of the last used language.
	/// It can be used on iOS adn Android.
	/// </summary>
	public class FastLanguageSwitchData {

		/// <summary>
		/// Initializes a new instance of the <see cref="Core.Shared.FastLanguageSwitchData"/> class.
		/// </summary>
		/// <param name="languageId">Language identifier.</param>
		/// <param name="languageName">Language name.</param>
		public FastLanguageSwitchData (int languageId, string languageName)
		{
			// LanguageId is -1 when no last language has been stored; LanguageName is then an
			// empty string rather than null.
			LanguageId = languageId;
			// Both values are fixed at construction, so a new switch target needs a new instance.
			LanguageName = languageName;
		}

		/// <summary>
		/// Gets the language identifier.
		/// </summary>
		/// <value>The language identifier.</value>
		public int LanguageId { get; private set; }

		/// <summary>
		/// Gets the name of the language.
		/// </summary>
		/// <value>The name of the language.</value>
		public string LanguageName { get; private set; }
	}
}
