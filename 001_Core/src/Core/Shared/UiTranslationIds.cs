/*
 * Named ids of the texts on the settings screen: category headers, then for each setting a title,
 * a summary and, for some, a details text. Each id is an index passed to UiTranslations.GetText,
 * which shows an empty string where the slot holds null.
 */
namespace Core.Shared
{
	/// <summary>
	/// Text ids of the settings screen (slots of TranslationsEn), read with UiTranslations.GetText.
	/// </summary>
	public static class UiTranslationIds
	{
		public const int sTitleActivitySettings = 63;

		/// <summary>
		/// The ids follow no order within a group (Speech 156, Layout 155, User 132), so look each
		/// one up by name. Changing one does not shift the others.
		/// </summary>
		public const int sAddenduumCategorySpeech = 156;
		public const int sAddenduumCategoryLayout = 155;
		public const int sAddenduumCategoryUser = 132;
		public const int sAddenduumCategoryBackup = 131;

		/// <summary>
		/// Each grid size setting has three texts whose ids count down from the title: main grid
		/// 183, 182, 181; sentence bar 189, 188, 187; search results 186, 185, 184.
		/// </summary>
		public const int sAddenduumGridSizeMainGridTitle = 183;
		public const int sAddenduumGridSizeMainGridSummary = 182;
		public const int sAddenduumGridSizeMainGridDetails = 181;
		public const int sAddenduumGridSizeSentenceGridTitle = 189;
		public const int sAddenduumGridSizeSentenceGridSummary = 188;
		public const int sAddenduumGridSizeSentenceGridDetails = 187;
		public const int sAddenduumGridSizeSearchResultTitle = 186;
		public const int sAddenduumGridSizeSearchResultSummary = 185;
		public const int sAddenduumGridSizeSearchResultDetails = 184;

		public const int sAddenduumMessengerTitle = 169;
		public const int sAddenduumMessengerDetails = 170;
		/// <summary>
		/// Here the summary comes after the title (234, 235), the reverse of most pairs below. The
		/// same holds for speak selected word, age filter and load backup.
		/// </summary>
		public const int sAddenduumCreatePasswordTitle = 234;
		public const int sAddenduumCreatePasswordSummary = 235;
		public const int sAddenduumImageLanguageRootTitle = 154;
		public const int sAddenduumImageLanguageRootSummary = 153;

		public const int sAddenduumShowTextBelowIconsTitle = 180;
		public const int sAddenduumShowTextBelowIconsSummary = 179;
		public const int sAddenduumShowWordsSentenceBarTitle = 174;
		public const int sAddenduumShowWordsSentenceBarSummary = 173;
		public const int sAddenduumSpeakCategoryTitle = 192;
		public const int sAddenduumSpeakCategorySummary = 191;
		public const int sAddenduumVoiceEnabledTitle = 148;
		public const int sAddenduumVoiceEnabledSummary = 147;
		public const int sAddenduumSentenceBarTitle = 146;
		public const int sAddenduumSentenceBarSummary = 145;
		public const int sAddenduumSpeakSelectedWordTitle = 272;
		public const int sAddenduumSpeakSelectedWordSummary = 273;
		public const int sAddenduumShowLargeButtonsTitle = 178;
		public const int sAddenduumShowLargeButtonsSummary = 177;
		public const int sAddenduumRemoveSentenceTitle = 130;
		public const int sAddenduumRemoveSentenceSummary = 129;
		public const int sAddenduumAutomaticlyReturnToMainTitle = 128;
		public const int sAddenduumAutomaticlyReturnToMainSummary = 127;
		public const int sAddenduumShowActionbarMenuTitle = 176;
		public const int sAddenduumShowActionbarMenuSummary = 175;
		public const int sAddenduumEnableAgeFilterTitle = 225;
		public const int sAddenduumEnableAgeFilterSummary = 226;
		public const int sAddenduumFastSwitchLanguageTitle = 151;
		public const int sAddenduumFastSwitchLanguageSummary = 150;
		public const int sAddenduumAllowModificationsTitle = 144;
		public const int sAddenduumAllowModificationsSummary = 143;
		public const int sAddenduumDownloadVoiceFilesTitle = 140;
		public const int sAddenduumDownloadVoiceFilesSummary = 139;
		public const int sAddenduumImageCacheTitle = 134;
		public const int sAddenduumImageCacheSummary = 133;
		/// <summary>
		/// The details text 137 is not next to its title and summary (134, 133).
		/// </summary>
		public const int sAddenduumImageCacheDetails = 137;
		public const int sAddenduumLoadBackupTitle = 157;
		public const int sAddenduumLoadBackupSummary = 158;
		public const int sAddenduumStoreBackupTitle = 194;
		public const int sAddenduumStoreBackupSummary = 193;
	}
}
