using System;
using System.Collections.Generic;
using System.Linq;


namespace Core.Shared {
	/// <summary>
	/// This class provides some methods to handle the search
	/// </summary>
	public static class SearchHelper {

		private const string OUTPUT_TEXT_SEPARATOR = ", ";
		private const string TAG = "SearchHelper";
		
		// Constants
		public const int GetCustomImage = 1;		// Result was selected to replace category title image, no message to the user
		/// <summary>
		/// These three values are request codes passed between the search screens; keep them
		/// distinct from each other.
		/// </summary>
		public const int AddToSentenceBar = 2; 		// Result was selected to store it in a category, no message to the user is required
		public const int SearchCategoryTitleImage = 3; // User wants a category title image

		/// <summary>
		/// This method takes an image id and constructs a string of available arasaac translations for this image
		/// This string can be used for the text view elements in the android search activities.
		/// </summary>
		/// <returns>A string with translations and separators in android view style.</returns>
		/// <param name="imageId">Image identifier.</param>
		public static string GetTextForTextView(int imageId) {

			// This should be the translation of an image in the actual language (seen in the combo box)
			string translation = DataStorage.DataAccess.GetImageTranslation(imageId);

			// Turns the stored ";"-separated translation into a comma-separated line, e.g.
			// "house;home;" becomes "house, home".
			return SplitTranslatedText(translation);
		}

		/// <summary>
		/// This method takes a string where translations are seperated by ";"
		/// and returns a string with these words seperated by ","
		/// </summary>
		/// <param name="originalString">This is the original String with ";" separators</param>
		/// <returns>This is the string with "," as separator</returns>
		private static string SplitTranslatedText(string originalString ) {

			List<string> translations = new List<string>();

			// A null or empty translation yields an empty string, never null.
			if ( !string.IsNullOrEmpty ( originalString ) ) {
			
				string[] splitTranslatedText = originalString.Split( new char[] { LmtConstants.ARASAAC_WORD_SEPARATOR } );

				foreach ( string singleTrans in splitTranslatedText ) {
					// Empty pieces from ";;" or a trailing ";" are dropped so the output has no
					// doubled or dangling separators.
					if ( !singleTrans.Equals( string.Empty ) ) {
						translations.Add( singleTrans );
					}
				}
			}

			return string.Join( OUTPUT_TEXT_SEPARATOR, translations.ToArray() );
		}

		/// <summary>
		/// This method takes an image id, reads its translations which are seperated by ";"
		/// and returns a array of strings with these words.
		/// Should be used for the combo boxes in the xamarin view.
		/// The combo boxes are silly and do not handle lists correctly.
		/// Because of this search results as strings are useless for these combo boxes, thus
		/// we need to return an array of strings which works better.
		/// </summary>
		/// <param name="imageId">Image identifier.</param>
		/// <returns>An array of single strings</returns>
		public static string[] SplitArasaacTranslations( int imageId ) {

			// This should be the translation of an image in the actual language (seen in the combo box)
			string translation = DataStorage.DataAccess.GetImageTranslation(imageId);
			
			// Unlike the text-view variant, empty pieces are kept, so "a;;b" gives three entries
			// and "a;" ends with an empty one; callers index into this array, so filtering here
			// would shift those indexes.
			return translation.Split( new char[] { LmtConstants.ARASAAC_WORD_SEPARATOR } );
		}
		
		/// <summary>
		/// Adds the image id to category in database.
		/// </summary>
		/// <param name="imageId">Image identifier.</param>
		/// <param name="index">Index.</param>
		/// <param name="catId">Cat identifier.</param>
		public static void AddSearchResultToCategory( int imageId, int index, int catId ) {
			
			// index is the position of the chosen word in the translation list and is stored as
			// wordIndex, so it must match the split order.
			Logger.Debug( TAG, "AddSearchResultToCategory: imageId = " + imageId + ", index = " + index );
			
			// Build userImage
			DataClasses.UserImages newImage = new DataClasses.UserImages(imageId, catId);
			
			// set wordlist index
			newImage.wordIndex = index;
			
			// Store in db
			DataStorage.DataAccess.StoreUserImage(newImage);
		}
	}
}
