/*
 * Fills the inherited words table for Bulgarian. It sets the language name, a speech code and four
 * credit slots, of which only the fourth gets text. It then sets each slot from the follow
 * headline key through index 278 to an empty string.
 */
namespace Core.Shared
{
	public class TranslationsBg : LanguageTranslation
	{
		private const string TAG = "TranslationsBg";

		public TranslationsBg ()
		{
			InitializeWords ();
		}
		
		override protected void InitializeWords()
		{
			Logger.Debug(TAG, "InitializeWords");

			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_NAME ] = "български";
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_CODE_TTS ] = "bul";
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_COPYRIGHT1 ] = "";
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_COPYRIGHT2 ] = "";
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_COPYRIGHT3 ] = "";
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_COPYRIGHT4 ] = "contact@dalvira.example";

			for ( int i = ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_FOLLOW; i <= 278; i++ )
			{
				words[ i ] = "";
			}
		}
	}
}
