/*
 * Supplies the English interface texts by filling the inherited words array, where the index alone
 * identifies each text. The constructor calls the overridden InitializeWords, which logs once and
 * then assigns indices 0 to 278 in a fixed order. Entries are addressed only by number, so moving,
 * removing or renumbering one changes what every user of that number gets. Several indices hold
 * identical texts. Some texts carry the literal token %VALUE%, which nothing in this class
 * replaces.
 */
using System;
using System.Linq;

namespace Core.Shared
{
    /// <summary>
    /// This class provides translations for the idom "English".
	/// Required strings are stored, devided by a '\n'.
	/// While accessing theses strings make sure they are inserted at the right
	/// place. Insert the new strings at the end of this class!
    /// </summary>
    public class TranslationsEn : LanguageTranslation
    {
		/// <summary>
		/// Tag handed to Logger.Debug so this class's debug lines can be told apart from others.
		/// </summary>
		private const string TAG = "TranslationsEn";

        /// <summary>
        /// Fills the table during construction, so a new instance needs no further setup call. The
        /// base constructor has already finished when this body runs, so the inherited words array
        /// must be allocated by then.
        /// </summary>
        public TranslationsEn()
        {
			InitializeWords();
        }

        /// <summary>
        /// Each slot is assigned directly rather than appended, so this method never sets the array
        /// length. With entries 0 to 278, an array shorter than 279 slots throws
        /// IndexOutOfRangeException at the first index past its end.
        /// </summary>
        protected override void InitializeWords()
        {
			// Runs on every call, so each construction writes one debug line.
			Logger.Debug( TAG, "InitializeWords" );

			// this are the required words, please do not delete nor reorder the array
			// If you write a translation of these words - you can see them in the settings

			// IMPORTANT: Java Strings as defined in strings.xml require to "escape" special characters.
			//            For example "isn't" would be written "isn\'t".
			//            The Xamarin string parser in this subproject does unescape these characters
			//            if they are preceded by a backslash.
			//            Don't forget to write the content of the strings here so that they can be used in iOS.

			// do not delete or change the order here!
			words[0] = "English";						// 0 - LanguageName of this language
			// Like index 5 and index 54, this entry is data kept in the table rather than a phrase
			// for a label.
			words[1] = "eng";							// 1 - short 3-letters language name

			words[2] = "Arasaac Pictograms";			// 2 - used in info.xml as it comes from another designer
			words[3] = "Logo + Icon Design";			// 3 - used in info.xml as it comes from another designer
			
			words[4] = "Email";							// 4 - email address
			// Index 5 is a literal contact value, not a phrase, and pairs with the label at index
			// 4.
			words[5] = "contact@company.example";		// 5 - string again
						
			words[6] = "Follow us";						// 6 - follow us
			
			words[7] = "Legal Notice";					// 7 - legal notice
			words[8] = "Programmed by";					// 8 - programmed by
			
			words[9] = "Please rate LetMeTalk!";		// 9 - please rate
			
			// Indices 10 to 12 and 16 are labels only; the values they introduce are not stored in
			// this table.
			words[10] = "Commercial Register";			// 10 - commercial register
			words[11] = "HRB Number";					// 11 - hbr nummber
			words[12] = "Represented by";				// 12 - represented by

			words[13] = "Special Thanks to";			// 13 - special thanks to; header text for Special Thanks to section

			words[14] = "About LetMeTalk";				// 14 - headline for about

			words[15] = "Translated by";				// 15 - translated by

			words[16] = "VAT ID";						// 16 - vat number

			words[17] = "Delete";						// 17 - delete

			words[18] = "Cancel";						// 18 - cancel

			words[19] = "App Store Purchase";			// 19 - app store donation title head

			words[20] = "Bitcoin accepted! Requires Bitcoin Wallet app!";	// 20 - app store donation labe bitcoin

			words[21] = "Bitcoin";						// 21 - app store donation labe bitcoin

			words[22] = "Please install Bitcoin wallet app";	// 22 - app store donation labe bitcoin

			// The percentage shares and fees in indices 23, 26 and 28 are fixed text. Nothing here
			// computes them, so they change only by editing these strings.
			words[23] = "Flattr: 10%, LetMeTalk: 90%";		// 23 - flattr description

			words[24] = "Flattr";						// 24 - flattr desc

			words[25] = "Please Donate!";				// 25 - 

			words[26] = "Google PlayStore: 30%, LetMeTalk: 70%";	// 26 - 
			
			words[27] = "Donate with Google InApp Purchase";	// 27 - 

			// The euro sign here and the en dash at index 122 are non-ASCII characters, so the
			// file's encoding has to keep them intact.
			words[28] = "PayPal: 1.2% + 0.35€, LetMeTalk: rest";	// 28 - 

			words[29] = "Credit card, EC/Maestro, PayPal";	// 29 - 

			words[30] = "Receiver";						// 30 - 

			words[31] = "Payment details: Donation LetMeTalk Android";	// 31 - Payment details for Android 

			words[32] = "Payment details: Donation LetMeTalk Apple";	// 32 - Payment details for iOS

			// One entry can hold several paragraphs. The C# escape \n puts the line break into the
			// string itself, unlike the backslash escapes the block comment above describes for
			// strings.xml.
			words[33] = "LetMeTalk is free and will always be free of charge and free of advertising!\nHowever, it takes time and money to develop an app like this. With a small donation you can help us to improve LetMeTalk and give us a lot of motivation to keep this project running!";	// 33 - LetMeTalk description

			words[34] = "Donate for LetMeTalk";			// 34 - LetMeTalk desc

			words[35] = "Donate via Flattr";			// 35 - flattr

			words[36] = "Donate with Paypal and Credit card";	// 36 - 

			words[37] = "Wired money transfer";			// 37 - 

			words[38] = "New category";					// 38 - 

			words[39] = "New image";					// 39 - 

			// %VALUE% stays in the text as written; this class substitutes nothing. The single
			// quotes around it are ordinary characters and need no backslash in a C# string.
			words[40] = "LetMeTalk: File '%VALUE%' is not a compatible profile";	// 40 - 

			words[41] = "Profile can not be imported!";	// 41 - 

			words[42] = "Forum";						// 42 - 



			// ADDED AFTER BETA
			words[43] = "Import";						// 43 - 

			// Apostrophes and quotes are written plainly in these C# literals, so the unescaping
			// described above has nothing to strip from them.
			words[44] = "Do you want to import the profile '%VALUE%'?";	// 44 - 

			words[45] = "Import profile";				// 45 - 

			words[46] = "Use profile";					// 46 - 

			// Question and warning share one entry, split by \n, so whoever shows index 47 gets
			// both parts together.
			words[47] = "Do you want to use the new profile '%VALUE%'?\nWARNING: your current profile may get lost! Make sure you have saved the current profile.";	// 47 - 

			words[48] = "Use new profile?";				// 48 - 

			words[49] = "Prepare folders";				// 49 - 

			words[50] = "Prepare database";				// 50 - 

			words[51] = "Prepare search";				// 51 - 

			words[52] = "Start LetMeTalk";				// 52 - 

			// Size labels are scattered: 53 large, 55 medium, 212 smaller, 213 small, 223 very
			// large, 224 very small and 271 XXL. Index order therefore says nothing about size
			// order.
			words[53] = "large";						// 53 - 

			// Index 54 holds a web address between two size labels. Entries are not grouped by
			// topic, and only the number ties a text to its use.
			words[54] = "http://www.product-site.example";		// 54 - 

			words[55] = "medium";						// 55 - 

			words[56] = "About";						// 56 - 

			words[57] = "Add image or category";		// 57 - 
			
			words[58] = "Delete image";					// 58 - 

			words[59] = "Donations";					// 59 - 

			words[60] = "Feedback";						// 60 - 

			words[61] = "Support";						// 61 - 

			words[62] = "Search";						// 62 - 

			words[63] = "Settings";						// 63 - 

			words[64] = "Share LetMeTalk";				// 64 - 

			words[65] = "Speak";						// 65 - 

			words[66] = "Please install a webbrowser app";	// 66 - 

			// The parentheses are part of the stored text, so the whole entry, token included, is
			// the unit a translation replaces.
			words[67] = "(Send with LetMeTalk, %VALUE%)";		// 67 - 

			words[68] = "Choosen messenger not installed yet! Install now!";	// 68 - 

			words[69] = "Add image from gallery";		// 69 - 

			words[70] = "Change background color";		// 70 - 

			words[71] = "Search new category image";	// 71 - 

			words[72] = "Change position";				// 72 - 

			words[73] = "Rename image";					// 73 - 

			words[74] = "Please choose a background color";	// 74 - 

			words[75] = "Please choose the wanted word:";	// 75 - 

			// Three lines in one entry, separated by \n; the breaks are fixed here rather than
			// left to the layout.
			words[76] = "Sorry, but your database is not usable!\nLetMeTalk will restore the default database\nIf you made a Backup of your Profile you may reload it in the settings.";	// 76 - 

			words[77] = "Unusable database!";			// 77 - 

			words[78] = "Download data package";		// 78 - 

			words[79] = "Download data package?";		// 79 - 

			words[80] = "Download failed!";				// 80 - 

			// Indices 81 and 83 differ only in their middle line. Both end with a quoted %VALUE%
			// after the word Error.
			words[81] = "There was a problem downloading the data package!\nIs internet enabled?\nError: '%VALUE%'";		// 81 - 

			words[82] = "Downloading data package from the DalviRa server\nPlease wait!";		// 82 - 

			words[83] = "There was a problem downloading the data package!\nPlease try again!\nError: '%VALUE%'";	// 83 - 

			words[84] = "The image could not be loaded";	// 84 - 

			words[85] = "The image could not be loaded from the gallery! Please check your internet connection!";	// 85 - 

			words[86] = "Exit";							// 86 - 

			words[87] = "A profile with this name already exists. Do you really want to overwrite that?";	// 87 - 

			words[88] = "Profile already exists";		// 88 - 

			words[89] = "Add new category";				// 89 - 

			words[90] = "Take a photo";					// 90 - 

			words[91] = "Please enter a new name";		// 91 - 

			words[92] = "New profile";					// 92 - 

			// Indices 91 and 93 to 95 hold the same prompt. Each is still a separate slot, as are
			// the other repeated texts (17 and 108, 58 and 116, 64 and 210, 112 and 113, 148 and
			// 251, 152 and 154, 157 and 159, 202, 207 and 209), so editing one leaves its twins
			// unchanged.
			words[93] = "Please enter a new name";		// 93 - 

			words[94] = "Please enter a new name";		// 94 - 

			words[95] = "Please enter a new name";		// 95 - 

			words[96] = "No";							// 96 - 

			words[97] = "LetMeTalk can not read or write its data files!";	// 97 - 

			words[98] = "File Access error!";			// 98 - 

			words[99] = "There is not enough free memory. Please free some memory and try again.";	// 99 - 

			words[100] = "Not enough memory!";			// 100 - 

			words[101] = "There is not enough space on your flash disc. Free some memory and try again.";	// 101 - 

			words[102] = "Not enough disc space!";		// 102 - 

			words[103] = "OK";							// 103 - 

			words[104] = "Overwrite";					// 104 - 

			words[105] = "Please confirm";				// 105 - 

			words[106] = "Problem unzipping file!";		// 106 - 

			// Index 107 follows the same three-line pattern as 81 and 83, with its error text in
			// %VALUE%.
			words[107] = "There was a problem unzipping the downloaded file!\nPlease try again!\nError: '%VALUE%'";	// 107 - 

			words[108] = "Delete";						// 108 - 

			words[109] = "Do you really want to delete the profile '%VALUE%'?";	// 109 - 

			words[110] = "Delete profile";				// 110 - 

			words[111] = "Profile '%VALUE%' removed";	// 111 - 

			words[112] = "Do you really want to delete '%VALUE%'?";	// 112 - 

			words[113] = "Do you really want to delete '%VALUE%'?";	// 113 - 

			words[114] = "Do you really want to delete this?";		// 114 - 

			words[115] = "Delete category";				// 115 - 

			words[116] = "Delete image";				// 116 - 

			words[117] = "Rename";						// 117 - 

			words[118] = "Rename category";				// 118 - 

			words[119] = "Search image";				// 119 - 

			words[120] = "Unzip:";						// 120 - 

			words[121] = "Unzip files!";				// 121 - 

			// Written with a literal en dash character rather than a hyphen, the same as index
			// 203.
			words[122] = "Unzip files – Please wait";	// 122 - 

			words[123] = "Use image for this category";	// 123 - 

			// The package size stated here is plain text; nothing in this class reads or checks
			// it.
			words[124] = "To use this app you must download a free data package.\nThis package is about 70 MBytes.\nWe recommend to use a WiFi connection.";	// 124 - 

			words[125] = "What do you want to do?";				// 125 - 

			words[126] = "Yes";							// 126 - 

			words[127] = "Return to main window after choosing an image";	// 127 - 

			words[128] = "Go back to Start category after selecting word";	// 128 - 

			words[129] = "Automaticly remove the sentence once it is spoken. This might be more comfortable, especially if it is hard to touch the small backspace button.";	// 129 - 

			words[130] = "Autoremove sentence";			// 130 - 

			words[131] = "Backups / Profiles";			// 131 - 

			words[132] = "App behaviour";				// 132 - 

			// The default of 100 in this text is not tied to any setting here, so it stays correct
			// only while it matches the real default.
			words[133] = "Number of items in image cache. More items lead to better performance but can cause problems on low memory devices. Reduce size if you encounter problems . Default is 100";	// 133 - 

			words[134] = "Image cache size";			// 134 - 

			words[135] = "This might be useful if speech is too fast or too slow";	// 135 - 

			words[136] = "Change speech rate";			// 136 - 

			words[137] = "Choose cache size";			// 137 - 

			words[138] = "Default";						// 138 - 

			words[139] = "Download additional languages for speech. This should be done if you use one of the languages where it is offered. Check this before using Voice for better sound quality";	// 139 - 

			words[140] = "Download additional voice files";	// 140 - 

			words[141] = "Enabling the image cache improves performance a lot but might cause stability problems on low memory devices";	// 141 - 

			words[142] = "Enable image cache";				// 142 - 

			words[143] = "Disabling this option removes the ability to add, modify or delete images.";	// 143 - 

			words[144] = "Enable modifications";			// 144 - 

			words[145] = "Enable a bar where you can form a sentence in";	// 145 - 

			words[146] = "Enable the sentencebar";			// 146 - 

			words[147] = "Enable or disable voice";			// 147 - 

			words[148] = "Enable voice";					// 148 - 

			// Speech-rate choices are split across indices 149 (Fast), 138 (Default) and 190
			// (Slow), in no order that matches their meaning.
			words[149] = "Fast";							// 149 - 

			words[150] = "Here you can switch back to your last used language.";	// 150 - 

			words[151] = "Change language to %VALUE%";		// 151 - 

			words[152] = "Choose language";					// 152 - 

			// Index 153 ends with a colon after a \n break and has no %VALUE% token, so the
			// current language name cannot be placed inside this string.
			words[153] = "Choose the language. Some languages might not support voice.\nCurrent language:";	// 153 - 

			words[154] = "Choose language";					// 154 - 

			words[155] = "Image sizes";						// 155 - 

			words[156] = "Language settings";				// 156 - 

			words[157] = "Load profile";					// 157 - 

			words[158] = "Load a profile (vocabulary) with categories and images. Your current profile will be lost.";	// 158 - 

			words[159] = "Load profile";					// 159 - 

			words[160] = "Profile '%VALUE%' loaded";		// 160 - 

			words[161] = "Here you can replace your current categories and images with others found in the given profile. Your current profile (vocabulary) gets lost!";	// 161 - 

			words[162] = "Choose the user interface language";	// 162 - 

			words[163] = "Choose the language of the user interface (menus, settings...)";	// 163 - 

			words[164] = "UI language";						// 164 - 

			words[165] = "Chooser";							// 165 - 

			words[166] = "Choose Messenger";				// 166 - 

			words[167] = "Send the sentence";				// 167 - 

			words[168] = "Disabled";						// 168 - 

			words[169] = "Send the sentence with a messenger";	// 169 - 

			words[170] = "Select default Messenger";		// 170 - 

			words[171] = "Other languages";					// 171 - 

			words[172] = "You can enable any other voice, however we do not offer translations for the images of these languages.";	// 172 - 

			words[173] = "When enabled the chosen words are shown in the sentencebar";	// 173 - 

			words[174] = "Show words in Sentencebar";		// 174 - 

			words[175] = "Hiding the actionbar menu might help when using external buttons";	// 175 - 

			words[176] = "Show Actionbar Menu";				// 176 - 

			words[177] = "Show large PLAY button. This can be useful if the user has difficulties to touch the small buttons in the action bar.";	// 177 - 

			words[178] = "large PLAY button";				// 178 - 

			words[179] = "Show words below the images";		// 179 - 

			words[180] = "Show words";						// 180 - 

			words[181] = "Choose image size in category";	// 181 - 

			words[182] = "Change size of image in a category";	// 182 - 

			words[183] = "Image size in category";			// 183 - 

			words[184] = "Choose image size in search results";	// 184 - 

			words[185] = "Change size of image in the search results";	// 185 - 

			words[186] = "Image size in search results";	// 186 - 

			words[187] = "Choose image size in sentence bar";	// 187 - 

			words[188] = "Change size of image in the sentence bar";	// 188 - 

			words[189] = "Image size in sentence bar";		// 189 - 

			words[190] = "Slow";							// 190 - 

			words[191] = "Activate this option to let the app speak the category name when switching categories.";	// 191 - 

			words[192] = "Speak category names";			// 192 - 

			words[193] = "Save your current profile with categories and images. You can backup them on your computer or share them with others";	// 193 - 

			words[194] = "Save profile";					// 194 - 

			words[195] = "Profile '%VALUE%' saved";			// 195 - 

			words[196] = "Save";							// 196 - 

			words[197] = "Enter name";						// 197 - 

			words[198] = "Here you can save your current categories and images in a new profile\nYou can backup it on your computer and share it with others!";	// 198 - 

			words[199] = "User Interface";					// 199 - 

			words[200] = "Nothing found";					// 200 - 

			words[201] = "Share LetMeTalk with these apps";	// 201 - 

			// ----------------------------------------------------------------
			//		START SHARE TEXTS
			// ----------------------------------------------------------------

			words[202] = "Hello,\n\nI found this interesting and new LetMeTalk app which makes it much easier for me to communicate with others: %VALUE%";	// 202 - sharing url to google play
			
			// Within the share block only 202, 207 and 209 carry %VALUE%, and their texts are
			// identical. Indices 204 and 211 hold the same sentence without the token, and 211
			// adds a hashtag, so only the first three accept an inserted value.
			words[203] = "LetMeTalk – free talker app";		// 203 - sharing subject

			words[204] = "I found this interesting and new LetMeTalk app which makes it much easier for me to communicate with others.";	// 204 - sharing url to google playstore prefix

			// Index 205 ends with two line breaks, so anything placed after it begins a new
			// paragraph.
			words[205] = "Let other people know that you like LetMeTalk.\n\n";	// 205 - Share LetMeTalk

			words[206] = "Share link to the Google PlayStore";	// 206 - Sharing chooser title for android only

			words[207] = "I found this interesting and new LetMeTalk app which makes it much easier for me to communicate with others: %VALUE%";	// 207 - sharing url to google play

			words[208] = "Share profile";	// 208 - Sharing chooser title for android only

			words[209] = "I found this interesting and new LetMeTalk app which makes it much easier for me to communicate with others: %VALUE%";	// 209 - sharing url to google play

			words[210] = "Share LetMeTalk";	// 210 - Sharing chooser title for android only
			
			words[211] = "I found this interesting and new LetMeTalk app which makes it much easier for me to communicate with others. #autism";	// 211 - sharing url to google play
			
			// ----------------------------------------------------------------
			//		END SHARE TEXTS
			// ----------------------------------------------------------------

			words[212] = "smaller";				// 212 - Image size setting

			words[213] = "small";				// 213 - Image size setting
			
			words[214] = "Restart TTS Speech engine";	// 214 -

			words[215] = "There was a problem accessing the database: %VALUE%";	// 215 -

			words[216] = "Database Error";	// 216 -

			words[217] = "Database error, please re-install LetMeTalk";	// 217 -

			words[218] = "Imagefile not found\n";	// 218 -

			words[219] = "No camera available!";	// 219 -

			words[220] = "No SD Card mounted! Quit LetMeTalk...";	// 220 -

			words[221] = "Sorry, it is impossible to load new voice files with this speech engine.";	// 221 -

			words[222] = "Error while storing preferences: %VALUE%";	// 222 -
			
			words[223] = "very large";			// 223 -
			
			words[224] = "very small";			// 224 -

			words[225] = "Enable parental control";	// 225 -
			
			words[226] = "Protect your kids from unwanted search results. Once selected images are still visible when already in a category!";	// 226 -
			
			words[227] = "Password required";	// 227 -
			
			words[228] = "Please choose a password";	// 228 -
			
			words[229] = "Enter password here";	// 229 -
			
			words[230] = "Error";	// 230 -
			
			// The five-character minimum exists only as text here; this class enforces no password
			// length.
			words[231] = "The Password should contain at least 5 characters";	// 231 -
			
			words[232] = "Please insert your password";	// 232 -

			words[233] = "The entered password is invalid";	// 233 -

			words[234] = "Password protection";	// 234 -
			
			words[235] = "Choose a password to prevent others from changing the settings.";	// 235 -

			// Track A:
			
			// common strings for test of speech engines			
			words[236] = "Voice Helper";	// 236 -			
			// Indices 236 to 253 form one contiguous group. Most end with a colon and none
			// contains %VALUE%, so any value paired with one of them cannot go inside the string
			// itself.
			words[237] = "LetMeTalk Version:";	// 237 -
			words[238] = "Android Version:";	// 238 -
			words[239] = "Show PLAY button?";	// 239 -
			words[240] = "Is Text2Speech engine running?:";	// 240 -
			words[241] = "Current Speech Engine:";	// 241 -
			words[242] = "Is voice enabled?:";	// 242 -
			words[243] = "Language of device:";	// 243 -
			words[244] = "Region of device:";	// 244 -
			words[245] = "LetMeTalk is set to language:";	// 245 -
			words[246] = "Is a voice for LetMeTalk language available for this engine?:";	// 246 -
			words[247] = "Level of Support for this language:";	// 247 -
			words[248] = "Voices supported by this Speech Engine:";	// 248 -
			words[249] = "Voice is disabled!";	// 249 -
			words[250] = "The voice is disabled in the settings. Please enable it";	// 250 -
			words[251] = "Enable voice";	// 251 -
			words[252] = "Everything is fine";	// 252 -
			words[253] = "There might be a problem!";	// 253 -
			
			// Track B:
			
			// stings for messages when language is known		
			words[254] = "Your LetMeTalk language is not supported by your current Speech Engine.\nInstall one of the listed Speech engines below!";	// 254 -
			// Indices 255 and 256 differ only in naming the language alone versus language and
			// country. Only 259 and 261 in this group take a value through %VALUE%.
			words[255] = "Your language is supported, but maybe your idiom/accent is not. Maybe you find better support in one of the other speech engines?";	// 255 -
			words[256] = "Your language and country is supported, but maybe your idiom/accent is not. Maybe you find better support in one of the other speech engines?";	// 256 -
			words[257] = "Your language seems to be perfectly supported by this engine. Press the MORE button if you still want to change something. Maybe you find better support in one of the other speech engines?";	// 257 -
			words[258] = "Sadly we currently do not know any speech engine which supports your language.\nIf you know any, please contact us and we will add it.";	// 258 -
			words[259] = "Install %VALUE%";	// 259 -
			words[260] = "Current Speech Engine";	// 260 -
			words[261] = "Supported idioms: %VALUE%";	// 261 -
			
			// strings for the featured packages B:
			words[262] = "The speech engine DOES support your language, but the needed voice data file is not installed\nPlease press the following button and install the voice file for your language.";	// 262

			// Index 263 is the short label belonging to the longer explanation at 262.
			words[263] = "Install voice data files";	// 263
			
			// additional troubleshooting
			words[264] = "More Troubleshooting";	// 264 -
			words[265] = "In case this tool could not help you, you might find more on our troubleshooting page:";	// 265 -
			words[266] = "Visit trouble shooting Website";	// 266 -

			words[267] = "Show engine info";	// 267

			words[268] = "Show all Speech Engines";	// 268

			words[269] = "Summary";	// 269

			words[270] = "This is a short overview about the current voice support on your device.";	// 270

			// The largest size label, and the only one that is an abbreviation rather than a word.
			words[271] = "XXL";	// 271 -
			
			words[272] = "Speak selected word"; // 272

			words[273] = "Speak the word when you select it"; // 273


			words[274] = "Password saved and activated"; // 274

			words[275] = "Your donations will help speech impaired people around the world."; // 275

			// New entries start at 279, after the last index here. Each one also needs a slot in
			// the inherited array, or InitializeWords throws IndexOutOfRangeException when it
			// runs.
			words[276] = "Save and Activate"; // 276 -
			words[277] = "Please enter a password first"; // 277 -
			words[278] = "Password deactivated"; // 278 -

			// ----------------------------------------------------------------
			//			ADD NEW STRINGS ABOVE THIS LINE  !!			     ####
			// ----------------------------------------------------------------

        }
    }
}
