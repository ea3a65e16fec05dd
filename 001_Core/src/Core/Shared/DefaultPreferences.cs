using System.Collections.Generic;
using DataClasses;

namespace Core.Shared
{
	/// <summary>
	/// Choices offered by the settings screen and the sizes the settings start with.
	/// </summary>
	public class DefaultPreferences
	{
		private const string TAG = "DefaultPreferences";

		/// <summary>
		/// Image sizes in dp.
		/// </summary>
		public static class GRIDSIZES
		{
			public const int SIZE80DP = 80;
			public const int SIZE100DP = 100;
			public const int SIZE110DP = 110;
			public const int SIZE120DP = 120;
			public const int SIZE150DP = 150;
			public const int SIZE180DP = 180;
			public const int SIZE200DP = 200;
		}

		/// <summary>
		/// Text ids of the size names, from very small to XXL, parallel to GRIDSIZE_VALUES.
		/// </summary>
		private static readonly int[] GRIDSIZE_TEXT_IDS = { 224, 213, 212, 55, 53, 223, 271 };

		public DefaultPreferences ()
		{
		}

		public string[] GRIDSIZE_ENTRIES {
			get {
				string[] entries = new string[GRIDSIZE_TEXT_IDS.Length];
				for (int i = 0; i < entries.Length; i++) {
					entries [i] = UiTranslations.GetText (GRIDSIZE_TEXT_IDS [i]);
				}
				return entries;
			}
		}

		public string[] GRIDSIZE_VALUES {
			get {
				return new string[] {
					GRIDSIZES.SIZE80DP.ToString (), GRIDSIZES.SIZE100DP.ToString (), GRIDSIZES.SIZE110DP.ToString (),
					GRIDSIZES.SIZE120DP.ToString (), GRIDSIZES.SIZE150DP.ToString (), GRIDSIZES.SIZE180DP.ToString (),
					GRIDSIZES.SIZE200DP.ToString ()
				};
			}
		}

		public string[] IMAGE_CACHE_SIZE_VALUES {
			get { return new string[] { "50", LmtConstants.IMAGE_CACHE_SIZE.ToString (), "200", "300" }; }
		}

		/// <summary>
		/// The picture languages of the main database, row i having id i.
		/// </summary>
		public List<LanguageList> IMAGE_LANGUAGE_ENTRIES {
			get { return DataStorage.DataAccess.GetImageLanguages (); }
		}

		/// <summary>
		/// Text size (dp) for the words under an image of the given size (dp).
		/// </summary>
		public float GetFittingFontSizeDp (int imageSizeDp)
		{
			return imageSizeDp / 8f;
		}
	}
}
