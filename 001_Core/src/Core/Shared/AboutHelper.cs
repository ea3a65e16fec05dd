/*
 * String constants for an about or imprint screen. It holds web and app-scheme profile links for
 * several social services, the maker's site, and company, credit and registration text. Multi-line
 * values are built by joining literals with "\n" at compile time, so each value is a single
 * string. The translator list is a single comma-separated line instead.
 */
namespace Core.Shared
{
	public static class AboutHelper
	{
		public const string DALVIRA_URL = "http://www.appmaker.example/";

		public const string FACEBOOK_ID = "000000000000000";
		public const string FACEBOOK_WEB_URI = "https://www.facebook.com/ExampleApp";
		/// <summary>
		/// The number in this app URI is the same text as FACEBOOK_ID but is written out
		/// separately, so a change to one must be copied into the other.
		/// </summary>
		public const string FACEBOOK_APP_URI = "fb://profile/000000000000000";
		public const string GOOGLEPLUS_WEB_URI = "https://plus.google.com/000000000000000000000";

		public const string DALVIRA_TWITTER_ID = "example_maker";
		public const string DALVIRA_TWITTER_APP_URI = "twitter://user";
		public const string DALVIRA_TWITTER_WEB_URI = "https://twitter.com/example_maker";

		public const string LETMETALK_TWITTER_ID = "ExampleApp";
		public const string LETMETALK_TWITTER_APP_URI = "twitter://user";
		public const string LETMETALK_TWITTER_WEB_URI = "https://twitter.com/ExampleApp";

		public const string COMPANY_NAME = "Example Apps UG  (haftungsbeschränkt)";
		/// <summary>
		/// Ends with a trailing "\n", unlike PROGRAMMING_BY and THANKS_TO, so any text placed after
		/// it starts on a new line.
		/// </summary>
		public const string COMPANY_ADRESS = "Example Street 1\n" +
			"00000 Example City\n" +
			"Germany\n";
		public const string PROGRAMMING_BY = "Developer One\n" +
			"Developer Two\n" +
			"Developer Three";
		public const string DESIGNER_NAME = "Designer One";
		public const string THANKS_TO = "Supporter One\n" +
			"Arasaac";
		/// <summary>
		/// Entries are separated by ", " rather than newlines, and the last entry has no trailing
		/// separator.
		/// </summary>
		public const string TRANSLATOR = "Arasaac Team (Diverse languages), " +
			"Translator 01 (Arabic), " +
			"Translator 02 (Italian), " +
			"Translator 03 (Portuguese), " +
			"Translator 04 (French), " +
			"Translator 05 (Russian), " +
			"Translator 06 (Romanian), " +
			"Translator 07 (Polish), " +
			"Translator 08 (Swedish), " +
			"Translator 09 (Spanish), " +
			"Translator 10 (Catalan), " +
			"Translator 11 (Portuguese), " +
			"Translator 12 (Galician), " +
			"Translator 13 (Chinese), " +
			"Translator 14 (Arabic), " +
			"Translator 15 (Italian), " +
			"Translator 16 (Dutch), " +
			"Translator 17 (Cantonese), " +
			"Translator 18 (Polish)";
		public const string REPRESENTER = "Developer One";
		public const string REGISTER_COURT = "Amtsgericht Berlin Charlottenburg";
		public const string HRB_ID = "HRB 000000 B";
		public const string VAT_ID = "DE000000000";
	}
}
