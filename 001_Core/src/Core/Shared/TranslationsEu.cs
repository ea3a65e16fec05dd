namespace Core.Shared
{
	/// <summary>
	/// Basque interface texts. Each index must mean the same text as in every other language's
	/// table, so an entry must never be moved or reused for something else.
	/// </summary>
	public class TranslationsEu : LanguageTranslation
	{
		/// <summary>
		/// Log tag, so this class's messages can be told apart from those of other language tables.
		/// </summary>
		private const string TAG = "TranslationsEu";

		/// <summary>
		/// Constructor
		/// </summary>
		public TranslationsEu ()
		{
			// The base constructor runs before this body, so the base type must already have
			// created words. The table is complete as soon as the object is constructed.
			InitializeWords ();
		}

		/// <summary>
		/// Fills every index from 0 to 278, so words must accept at least 279 entries. An empty
		/// string marks a text that has not been translated yet. Adding a text means using the next
		/// free index here and in every other language table.
		/// </summary>
		protected override void InitializeWords ()
		{
			// Runs once for each construction of this class.
			Logger.Debug(TAG,"InitializeWords");
			// General
			this.words[0] = "Euskara"; // General::Deutsch --> language name
			// Index 1 holds the ISO 639-3 three-letter code, which is "eus" for Basque.
			this.words[1] = "eus"; // General::de --> ISO 639-3 language name
			// From here on, most entries stay empty until they are translated. The trailing
			// comment on each line names the text that belongs at that index.
			this.words[2] = string.Empty; // Copyright
			this.words[3] = string.Empty; // Logo
			this.words[4] = string.Empty; // Email
			// Index 5 is not language-dependent. The Galician table holds the same value at this
			// index.
			this.words[5] = "contact@mail.example";
			this.words[6] = string.Empty; // Follow us
			this.words[7] = string.Empty; // youtubeVideo ID
			this.words[8] = string.Empty; // programmed by
			this.words[9] = string.Empty; // Dialog::Please rate us!
			this.words[10] = string.Empty; // Imprint
			this.words[11] = string.Empty; // id imprint
			this.words[12] = string.Empty; // Representant
			this.words[13] = string.Empty; // Thanks
			this.words[14] = string.Empty; // About
			this.words[15] = string.Empty; // Translated by
			this.words[16] = string.Empty; // CIF
			// When translated, the text must keep the %VALUE% marker in place. The caller
			// substitutes the file name there.
			this.words[17] = string.Empty; // Delete
			this.words[18] = string.Empty; // Cancel
			this.words[19] = string.Empty; // Buy inApp AppStore
			this.words[20] = string.Empty; // We accept Bitcoins. Requires Bitcoin app
			this.words[21] = string.Empty; // Bitcoin
			this.words[22] = string.Empty; // Please install a Bitcoin app first
			this.words[23] = string.Empty; // Flattr: 10%, Caltavik: 90%
			// \n in these texts is a line break inside the dialog. The %VALUE% marker must also
			// survive translation.
			this.words[24] = string.Empty; // Flattr
			this.words[25] = string.Empty; // Please donate on Flattr now\nThanks!
			this.words[26] = string.Empty; // Google PlayStore: 30%, Caltavik: 70%
			this.words[27] = string.Empty; // Buy GooglePlay
			this.words[28] = string.Empty; // Paypal: 1,2% + 0,35€, Caltavik: rest
			this.words[29] = string.Empty; // Kreditkarte, Maestro EC, Paypal
			this.words[30] = string.Empty; // PayPal donation ID:
			// Index 54 holds a link rather than a sentence. It is the same in the Galician table.
			this.words[31] = string.Empty; // Payment details: Donation Caltavik Android
			this.words[32] = string.Empty; // Payment details: Donation Caltavik APple
			this.words[33] = string.Empty; // Caltavik is free and will always be gratis and w/o ads. The development however takes time and money. Please help improving Caltavik and motivate us to keep this project alive by donating.
			this.words[34] = string.Empty; // Donate for Caltavik
			this.words[35] = string.Empty; // Flattr for Caltavik
			this.words[36] = string.Empty; // Donate using Paypal and Credit Card
			this.words[37] = string.Empty; // Bank Details
			this.words[38] = string.Empty; // New category
			this.words[39] = string.Empty; // New Image
			this.words[40] = string.Empty; // Caltavik: Import file '%VALUE%' is not a supported profile file
			this.words[41] = string.Empty; // Cannot import file
			this.words[42] = string.Empty; // Forum
			this.words[43] = string.Empty; // Import
			this.words[44] = string.Empty; // Do you want to import profile '%VALUE%'?
			this.words[45] = string.Empty; // Import profile
			this.words[46] = string.Empty; // Use profile
			this.words[47] = string.Empty; // Do you want to use new profile '%VALUE%'?\n ATTENTION: Your current profile will be overwritten.\nPlease make sure you saved your current profile.
			this.words[48] = string.Empty; // Use new profile?
			this.words[49] = string.Empty; // Prepare folders
			this.words[50] = string.Empty; // Prepare database
			this.words[51] = string.Empty; // Prepare search
			this.words[52] = string.Empty; // Start LetMeTalk
			this.words[53] = "HUGE"; // Huge
			this.words[54] = "http://app-site.example/es"; // Spanish page
			this.words[55] = "MEDIUM"; // Medium
			this.words[56] = "ÜBER"; // About
			this.words[57] = string.Empty; // Add image or category
			this.words[58] = string.Empty; // Delete image
			this.words[59] = string.Empty; // Donations
			this.words[60] = string.Empty; // Feedback
			this.words[61] = string.Empty; // Support
			this.words[62] = string.Empty; // Search
			this.words[63] = string.Empty; // Caltavik Settings
			this.words[64] = string.Empty; // Share Caltavik
			this.words[65] = string.Empty; // Caltavik::Speak
			this.words[66] = string.Empty; // Caltavik::OK
			this.words[67] = string.Empty; // Caltavik::Reset
			this.words[68] = string.Empty; // Caltavik::Speaking
			this.words[69] = string.Empty; // Add image from gallery
			// Indices 91, 93, 94 and 95 carry the same English text but are separate positions.
			// Each may be translated on its own, and none of them may be merged into another.
			this.words[70] = string.Empty; // Change background color
			this.words[71] = string.Empty; // Search new image for category
			this.words[72] = string.Empty; // Change position
			this.words[73] = string.Empty; // Rename image
			this.words[74] = string.Empty; // Please choose a background color.
			this.words[75] = string.Empty; // Please choose a word.
			this.words[76] = string.Empty; // Caltavik is free software under terms of Affero General Public License (AGPL).
			this.words[77] = string.Empty; // Caltavik uses KBCsv (http://www.codeproject.com/Articles/9258/A-Fast-CSV-Reader) which is Copyright © Kent Boogaart, 2010.
			this.words[78] = string.Empty; // Download Data Package
			this.words[79] = string.Empty; // Download Data Package?
			this.words[80] = string.Empty; // Download Error
			this.words[81] = string.Empty; // Problem downloading data package:\nPlease make sure Internet Access is enabled.\nException: '%VALUE%'
			this.words[82] = string.Empty; // Downloading Data Package from DalviRa server\nPlease wait!
			this.words[83] = string.Empty; // Problem downloading data package:\nPlease try again!\nException: '%VALUE%'
			this.words[84] = string.Empty; // Cannot load image
			this.words[85] = string.Empty; // The image could not be loaded from Gallery! Please check your Internet connection!
			this.words[86] = string.Empty; // Quit
			this.words[87] = string.Empty; // There is already a profile with the same name:\nOverwrite?
			this.words[88] = string.Empty; // Profile already exists
			this.words[89] = string.Empty; // Add a new category
			this.words[90] = string.Empty; // Take a picture
			this.words[91] = string.Empty; // Please enter a new name
			this.words[92] = string.Empty; // New Profile
			this.words[93] = string.Empty; // Please enter a new name
			this.words[94] = string.Empty; // Please enter a new name
			this.words[95] = string.Empty; // Please enter a new name
			this.words[96] = string.Empty; // No
			this.words[97] = string.Empty; // OK
			this.words[98] = string.Empty; // Cancel
			this.words[99] = string.Empty; // Add
			this.words[100] = string.Empty; // Camera
			this.words[101] = string.Empty; // Gallery
			this.words[102] = string.Empty; // Internet
			this.words[103] = string.Empty; // Yes
			// Positions with no trailing comment are still kept. They hold their place so that all
			// later indices stay aligned across languages.
			this.words[104] = string.Empty; // Overwrite
			this.words[105] = string.Empty; // Please confirm
			this.words[106] = string.Empty; // Problem unzipping data package!
			this.words[107] = string.Empty; // Problem unzipping download data package:\nPlease try again!\nException: '%VALUE%'
			this.words[108] = string.Empty; // Delete
			this.words[109] = string.Empty; // Confirm Profile deletion? '%VALUE%'
			this.words[110] = string.Empty; // Delete Profile
			this.words[111] = string.Empty; // Profile deleted '%VALUE%'
			this.words[112] = string.Empty; // Confirm deletion of '%VALUE%'?
			this.words[113] = string.Empty; // Confirm deletion of '%VALUE%'?
			this.words[114] = string.Empty; // Confirm deletion?
			this.words[115] = string.Empty; // Delete CATEGORY
			this.words[116] = string.Empty; // Delete IMAGE
			this.words[117] = string.Empty; // Rename
			this.words[118] = string.Empty; // Rename category
			this.words[119] = string.Empty; // Search image
			this.words[120] = string.Empty; // Unzipping:
			this.words[121] = string.Empty; // Unzipping files!
			this.words[122] = string.Empty; // Unzipping files - Please wait!
			this.words[123] = string.Empty; // Use image for this category
			this.words[124] = string.Empty; // To use this app you must download the mandatory data package.\nThis package is approximately 70Mbytes.\nWe recommend using a WIFI connection.
			this.words[125] = string.Empty; // What would you like to do?
			this.words[126] = string.Empty; // OK
			this.words[127] = string.Empty;
			this.words[128] = string.Empty;
			// Indices 152 and 154 share the same label but stay distinct positions.
			this.words[129] = string.Empty; // Automatically delete the selected words from sentence bar after speaking. This could be more convenient especially if the back button is hard to reach.
			this.words[130] = string.Empty; // Automatically delete sentence
			this.words[131] = string.Empty; // Save / Profiles
			this.words[132] = string.Empty; // App Behaviour
			this.words[133] = string.Empty; // Number of item in image cache. More items improves performance but may cause stability problems on low memory devices. On older devices reduce the size of this cache. The default setting is 100.
			this.words[134] = string.Empty; // Image cache size
			this.words[135] = string.Empty;
			this.words[136] = string.Empty;
			this.words[137] = string.Empty; // Choose cache size
			this.words[138] = string.Empty;
			this.words[139] = string.Empty; // Download additional languages for the speech output.
			this.words[140] = string.Empty; // Download additional speech languages
			this.words[141] = string.Empty; // Enabling image cache improves performance considerably but may cause stability problems on devices with limited memory.
			this.words[142] = string.Empty; // Enable image cache
			this.words[143] = string.Empty; // Disabling this feature removes the possibility to add, modify or delete images.
			this.words[144] = string.Empty; // Enable modifications
			this.words[145] = string.Empty;
			this.words[146] = string.Empty;
			this.words[147] = string.Empty; // Enable or disable speech
			this.words[148] = string.Empty; // Enable speech
			this.words[149] = string.Empty;
			this.words[150] = string.Empty; // Go back to the app language that was used last.
			this.words[151] = string.Empty; // Change language back to %VALUE%
			this.words[152] = string.Empty; // Choose language
			this.words[153] = string.Empty; // Choose language. Some languages may not offer speech.\nCurrent language:
			this.words[154] = string.Empty; // Choose language
			this.words[155] = string.Empty; // Image sizes
			this.words[156] = string.Empty; // Language settings
			this.words[157] = string.Empty; // Import profile
			this.words[158] = string.Empty; // Select a profile (vocabulary) with categories and images. This will overwrite your current profile.
			this.words[159] = string.Empty; // Import profile
			this.words[160] = string.Empty; // Profile '%VALUE%' imported
			this.words[161] = string.Empty; // Replact your current category and image setup with the one found in selected profile.\nYour current profile (vocabulary) will be overwritten!
			this.words[162] = string.Empty; // Choose UI language
			this.words[163] = string.Empty; // Choose the language for the user interface (menus, settings…)
			this.words[164] = string.Empty; // UI language
			this.words[165] = string.Empty;
			this.words[166] = string.Empty;
			this.words[167] = string.Empty;
			this.words[168] = string.Empty;
			this.words[169] = string.Empty;
			this.words[170] = string.Empty;
			this.words[171] = string.Empty; // Other languages
			this.words[172] = string.Empty; // Enable any other speech language. However, we do not provide image translations.
			this.words[173] = string.Empty;
			this.words[174] = string.Empty;
			this.words[175] = string.Empty;
			this.words[176] = string.Empty;
			this.words[177] = string.Empty; // Display huge PLAY button. Can improve usability if small buttons are too hard to reach.
			this.words[178] = string.Empty; // Huge PLAY button
			this.words[179] = string.Empty; // Display words under every image
			this.words[180] = string.Empty; // Display words
			this.words[181] = string.Empty; // Choose image size for category content
			this.words[182] = string.Empty; // Change category image size
			this.words[183] = string.Empty; // Category image size
			this.words[184] = string.Empty; // Choose image size for search results
			this.words[185] = string.Empty; // Change search results image size
			this.words[186] = string.Empty; // Search results image size
			this.words[187] = string.Empty; // Choose image size for SentenceBar
			this.words[188] = string.Empty; // Change SentenceBar image size
			this.words[189] = string.Empty; // SentenceBar image size
			this.words[190] = string.Empty;
			this.words[191] = string.Empty; // Enable this feature to speak the name of the category when changing categories.
			this.words[192] = string.Empty; // Speak CATEGORY name
			this.words[193] = string.Empty; // Store your current profile with all categories and images. You can save it on your device and share it with others.
			this.words[194] = string.Empty; // Save profile
			this.words[195] = string.Empty; // Profile '%VALUE%' saved
			this.words[196] = string.Empty; // Save
			this.words[197] = string.Empty; // Enter profile name
			this.words[198] = string.Empty; // Store your current categories and images as a new profile vocabulary.\nYou can save it on your device or share it with others.
			this.words[199] = string.Empty; // UI
			this.words[200] = string.Empty; // Nothing found
			this.words[201] = string.Empty; // Share Caltavik using these apps
			// Indices 225 to 278 are reserved, empty positions. They keep the table the same
			// length as the other languages' tables.
			this.words[202] = string.Empty; // Hi,\n\nI found Caltavik, a really interesting application for children with Autism: %VALUE%
			this.words[203] = string.Empty; // Caltavik app
			this.words[204] = string.Empty; // I found Caltavik, a really interesting application for children with Autism:
			this.words[205] = string.Empty; // Help other parents and teachers to discover Caltavik.\n\nPlease click on the 'Share' Button (%VALUE%) to share this web page.\nThanks!
			this.words[206] = string.Empty; // Share URL of LetMeTalk E-book from Google PlayStore
			this.words[207] = string.Empty; // I found Caltavik, a really interesting application for children with Autism: %VALUE%
			this.words[208] = string.Empty; // Share Profile
			this.words[209] = string.Empty; // I found Caltavik, a really interesting application for children with Autism: %VALUE%
			this.words[210] = string.Empty; // Share Caltavik
			this.words[211] = string.Empty; // I found Caltavik, a really interesting application for children with Autism: #autism #expecial_needs #aac #assistive_technology #apps #parenting #kindergarten
			this.words[212] = string.Empty; // smaller
			this.words[213] = string.Empty; // small
			this.words[214] = string.Empty; // Reset TTS voice engine
			this.words[215] = string.Empty;
			this.words[216] = string.Empty;
			this.words[217] = string.Empty; // Database ERROR. Please uninstall Caltavik and install again.
			this.words[218] = string.Empty; // Image not found\n
			this.words[219] = string.Empty; // No camera available!
			this.words[220] = string.Empty; // No SD Card found! Closing Caltavik...
			this.words[221] = string.Empty; // Sorry, Importing new voice files is not possible for this voice engine.
			this.words[222] = string.Empty; // Problem saving preferences: %VALUE%
			this.words[223] = string.Empty; // extra large
			this.words[224] = string.Empty; // extra small
			this.words[225] = string.Empty;
			this.words[226] = string.Empty;
			this.words[227] = string.Empty;
			this.words[228] = string.Empty;
			this.words[229] = string.Empty;
			this.words[230] = string.Empty;
			this.words[231] = string.Empty;
			this.words[232] = string.Empty;
			this.words[233] = string.Empty;
			this.words[234] = string.Empty;
			this.words[235] = string.Empty;
			this.words[236] = string.Empty;
			this.words[237] = string.Empty;
			this.words[238] = string.Empty;
			this.words[239] = string.Empty;
			this.words[240] = string.Empty;
			this.words[241] = string.Empty;
			this.words[242] = string.Empty;
			this.words[243] = string.Empty;
			this.words[244] = string.Empty;
			this.words[245] = string.Empty;
			this.words[246] = string.Empty;
			this.words[247] = string.Empty;
			this.words[248] = string.Empty;
			this.words[249] = string.Empty;
			this.words[250] = string.Empty;
			this.words[251] = string.Empty;
			this.words[252] = string.Empty;
			this.words[253] = string.Empty;
			this.words[254] = string.Empty;
			// The highest index written. If words were shorter than 279 entries, this assignment
			// would throw at construction.
			this.words[255] = string.Empty;
			this.words[256] = string.Empty;
			this.words[257] = string.Empty;
			this.words[258] = string.Empty;
			this.words[259] = string.Empty;
			this.words[260] = string.Empty;
			this.words[261] = string.Empty;
			this.words[262] = string.Empty;
			this.words[263] = string.Empty;
			this.words[264] = string.Empty;
			this.words[265] = string.Empty;
			this.words[266] = string.Empty;
			this.words[267] = string.Empty;
			this.words[268] = string.Empty;
			this.words[269] = string.Empty;
			this.words[270] = string.Empty;
			this.words[271] = string.Empty;
			this.words[272] = string.Empty;
			this.words[273] = string.Empty;
			this.words[274] = string.Empty;
			this.words[275] = string.Empty;
			this.words[276] = string.Empty;
			this.words[277] = string.Empty;
			this.words[278] = string.Empty;
		}
	}
}
