namespace Core.Shared
{
	/// <summary>
	/// Text ids of the about screen (slots of TranslationsEn), read with UiTranslations.GetText.
	/// The last three (managing director, register court, EU dispute settlement) have no slot in
	/// these tables and give an empty text.
	/// </summary>
	public static class UiTexts
	{
		public const int AboutContentsPictures = 2;
		public const int AboutContentsLayoutDesign = 3;
		public const int AboutDalviraLegalHints = 7;
		public const int AboutContentsDevelopment = 8;
		public const int AboutDalviraLegalinfo = 9;
		public const int AboutDalviraRegister = 10;
		public const int AboutDalviraNumber = 11;
		public const int AboutDalviraRepresentativesForLegal = 12;
		public const int AboutActivityTitle = 14;
		public const int AboutContentsVoice = 15;
		public const int AboutDalviraVatid = 16;
		public const int AppAboutLetmetalkwebsite = 54;

		public const int AboutDalviraManaging = LanguageTranslation.NUMBER_OF_WORDS;
		public const int AboutDalviraCourt = LanguageTranslation.NUMBER_OF_WORDS + 1;
		public const int AboutDalviraEusp = LanguageTranslation.NUMBER_OF_WORDS + 2;
	}
}
