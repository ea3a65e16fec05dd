using System.Linq;

namespace Core.Shared {
	/// <summary>
	/// French interface texts. It uses the same index meanings as every other language class, so
	/// each slot must match its English note.
	/// </summary>
	public class TranslationsFr : 
		LanguageTranslation {
		
		/// <summary>
		/// Log tag that marks this class's debug output.
		/// </summary>
		private const string TAG = "TranslationsFr";

		/// <summary>
		/// base() finishes first, so the words array must already exist before InitializeWords
		/// writes to it.
		/// </summary>
		public TranslationsFr ():base() {
			InitializeWords ();
		}
		
		/// <summary>
		/// Writes slots 0 to 278, one per line. Only the index matters, not the order of the lines.
		/// </summary>
		protected override void InitializeWords() {

			#region lang_2014Feb15
			// The log line comes before the table is filled.
			Logger.Debug(TAG, "InitializeWords");
			// The name of the language in French, as shown in the language list.
			words[0] = "Français";								// Name of the language only used in languages list. Translate the name only, not the language
			// ISO 639-2/T code. It is data, not display text.
			words[1] = "fra"; 									// ISO 639-2/T Code of this language
			words[2] = "Pictogrammes Arassac";						// Symbol Copyright: Terms and Conditions = ARASAAC page
			words[3] =  "Logo et copyright";					// LetMeTalk logo and icon copyright
			words[4] = "e-mail";								// E-Mail
			// The address is the same in every language.
			words[5] = "contact@mail.example";					// Contact e-mail
			words[6] = "Nous suivre";							// Follow us..
			// An empty slot holds no French text; the index stays reserved.
			words[7] = "";										// Follow us on..
			words[8] = "Programmé par";							// Programmed by
			words[9] = "SVP, voter pour LetMeTalk"; 			// Please rate LetmeTalk
			words[10] = "Registre commercial";					// Commercial register location
			words[11] = "Enregistrement";						// Commercial register ID
			words[12] = "Représenté par";						// Represented by
			words[13] = "Remerciements spéciaux à";				// Special thanks to
			words[14] = "A propos de LetMeTalk";				// About LetMeTalk
			words[15] = "Traduit par";							// Translated by
			words[16] = "VAT ID (Commercial/TVA)";									// VAT ID
			words[17] = "Effacer";								// Delete
			words[18] = "Annuler";								// Cancel
			words[19] = "Achat sur App Store";					// Purchase on Apple AppStore
			words[20] = "Bitcoins acceptés, requiert l''application Bitcoins";// We accept Bitcoins, an app for Bitcoins is required 
			words[21] = "Bitcoins"; 								// Bitcoins
			words[22] = "SVP, installer l''application Bitcoins"; // Please install a Bitcoin app
			// Display text only. 10 + 90 = 100.
			words[23] = "Flattr: 10%, LetMeTalk: 90%";			// Flattr: 10%, LetMeTalk 90%
			words[24] = "Flattr";								// Flattr
			words[25] = "SVP, participez :"; 	// Please donate
			// Display text only. 30 + 70 = 100.
			words[26] = "Google PlayStore: 30%, LetMeTalk: 70%";// Google Play Store 30%, LetMeTalk 70%
			words[27] = "Achat sur Google Play Store";			// Purchase on Google Play Store
			// On a 10€ donation the text implies 0.12 + 0.35 = 0.47€ in fees and 9.53€ remaining.
			words[28] = "PayPal: 1.2% + 0.35€, LetMeTalk: reste";// PayPal 1.2% + 0.35€, LetMeTalk rest
			words[29] = "Credit card, MasterCard, PayPal";		// Credit card, PayPal, Wired transfer
			words[30] = "Bénéficiaire";							// recipient: no trans.
			words[31] = "Détails de paiement : donation LetMeTalk Android";	// Payment Details: Donation LetMeTalk Android
			words[32] = "Détail de paiement : donation LetMeTalk Apple";		// Payment Details: Donation LetMeTalk Apple
			// The long donation text has no French version yet.
			words[33] = "";//You may help us with a donation.

			words[34] = "Donation pour LetMeTalk";				// Donate for..
			words[35] = "Donation via Flattr";					// Donation via Flattr
			words[36] = "Donation via PayPal ou Credit Card";// Donation via PayPal or Credit card
			words[37] = "Moyen de paiement (Wired money transfer)";				// Wired money transfer
			words[38] = "Nouvelle catégorie";						// Add new category
			words[39] = "Nouvelle image";							// Add new image
			// %VALUE% is replaced with the file name and must be kept exactly as written.
			words[40] = "LetMeTalk: Le fichier '%VALUE% n''est pas un profil compatible"; //Not a valid profile zip file
			words[41] = "Le profil ne peut pas être importé";		// Profile cannot be imported
			words[42] = "Forum";									// Forum
			words[43] = "Importer";								// Import
			// %VALUE% becomes the profile name.
			words[44] = "Voulez-vous importer le profil '%VALUE%'?";// Do you want to import profile?
			words[45] = "Importer un profil";						// Import profile	
			words[46] = "Utiliser ce profil";							// Use profile
			// \n starts the warning on a new line. %VALUE% is the profile name.
			words[47] = "Voulez-vous utiliser ce nouveau profil '%VALUE%'?\n Attention, votre profil actuel peut être perdu! Assurez-vous que vous avez sauvegardé le profil actuel."; // Do you want to use profile?
			words[48] = "Utiliser un nouveau profil ?";					// Use new profile?
			words[49] = "Créer un dossier";					// Prepare storage
			words[50] = "Données (database)";				// Prepare database
			words[51] = "Rechercher";					// Prepare search database
			words[52] = "Démarrer LetMeTalk";				// Starting LetMeTalk...
			words[53] = "Large";								// Big
			// The French web address; it is not translated.
			words[54] = "http://app-site.example/fr";		// Web page
			words[55] = "Moyen";								// Normal
			words[56] = "A propos";								// About
			words[57] = "Ajouter une image ou une catégorie";			// Add image or category
			words[58] = "Effacer l''image";						// Delete image
			words[59] = "Donations";							// Donations
			words[60] = "Retours";							// Feedback
			words[61] = "Support";								// Support
			words[62] = "Rechercher";								// Search
			words[63] = "Paramètres";						// Settings
			words[64] = "Partager LetMeTalk";				// Share the APP
			words[65] = "Parler";								// Speak
			// Slots 66 to 68 are reserved and empty.
			words[66] = "";										// Select all
			words[67] = "";										// Set Visible
			words[68] = "";										// Unset visible
			words[69] = "Ajouter une image de la gallerie";			// Add image from gallery
			words[70] = "Changer la couleur de fond";				// Change background color
			words[71] = "Nouvelle catégorie d''images";// Search new image for category
			words[72] = "Changer laposition";					// Change position
			words[73] = "Renommer l''image";						// Rename image
			words[74] = "Choisir une couleur de fond";	// Please choose a background color
			words[75] = "Choisir le mot souhaité";	// Please select the suitable word
			// Slots 76 and 77 are empty in French.
			words[76] = "";										// Save
			words[77] = "";										// Entry needs a name/text
			words[78] = "Télécharger des fichiers";			// Request Download Data
			words[79] = "Télécharger des fichiers ?";			// Do you want to download?
			words[80] = "Téléchargement interrompu";					// Download failed!
			// %VALUE% holds the error text, placed after a line break.
			words[81] = "Problème de téléchargement. Vérifier la connexion.\nErreur : '%VALUE%'"; // Problem during download of Data Zip!
			// DalviRa is kept as it stands.
			words[82] = "Téléchargement en cours. (DalviRa). Patientez.";	// Download in progress of Data Zip
			// As in slot 403, %VALUE% receives the error.
			words[83] = "Problème au téléchargement des données. Essayer à nouveau.\nErreur : '%VALUE%'";	// Download failed. Please try again later. Close App
			words[84] = "L''image ne peut pas être chargée";			// Image cannot be loaded
			words[85] = "L''image ne peut pas être ajoutée. Vérifier la connexion internet.";// Please verify your internet connection
			words[86] = "Sortie";								// Quit Yes, Quit confirm
			words[87] = "Un profil du même nom existe déjà. Voulez vous l''écraser ?";// Use profile overwrite?
			words[88] = "Le profil existe déjà";					// Profile exists. User profile or rename
			words[89] = "Ajouter une nouvelle categorie"; 			// New category in folder
			words[90] = "Prendre une photo"; 						// T. Take a photo.
			words[91] = "Entrer un nouveau nom";			// Enter new name
			words[92] = "Nouveau profil";							// New profile title
			// Slots 91, 93, 94 and 95 have the same text but are independent entries.
			words[93] = "Entrer un nouveau nom";// Please enter new name Y
			words[94] = "Entrer un nouveau nom";// Please enter new name Z
			words[95] = "Entrer un nouveau nom";// Please enter new name u
			words[96] = "Non";									// "No" in Yes-No question
			// Slots 97 to 102 are reserved and empty.
			words[97] = "";										// Delete entry
			words[98] = "";										// Delete entry title
			words[99] = "";										// Add Button with text/entry
			words[100] = "";									// Enter a name
			words[101] = "";									// Entry already exists
			words[102] = "";									// OK Button
			// This is the "Yes" answer of a Yes-No question; slot 126 is a separate "Oui".
			words[103] = "OK";									// "Yes" in Yes-No question
			words[104] = "Ecraser";						// Overwrite
			words[105] = "Confirmer";				// Confirm
			words[106] = "Problème pour décompresser le fichier"; // Problem during decompression of Data Zip!
			// Unlike the Spanish text in this slot, this one has no %VALUE%, so the error detail
			// is not shown in French.
			words[107] = "Problème pour décompresser le fichier : essayer encore";
			words[108] = "Effacer";								// Delete
			// %VALUE% is the profile name.
			words[109] = "Effacer ce profile ? '%VALUE%'?";// Delete profile?
			words[110] = "Effacer le profile";						// Delete profile
			words[111] = "Profile '%VALUE%' effacé";			// Profile '%VALUE%' deleted
			// Slots 112 and 113 hold the same text in separate slots.
			words[112] = "Voulez vous effacer '%VALUE%'?";		// Do you want to delete '%VALUE%'?
			words[113] = "Voulez vous effacer '%VALUE%'?";		// Do you want to delete '%VALUE%'?
			words[114] = "Voulez vous effacer ceci ?";					// Do you want to delete it?
			words[115] = "Effacer la categorie";					// Delete category
			words[116] = "Effacer l''image";						// Delete image
			words[117] = "Renommer";							// Rename
			words[118] = "Renommer la catégorie";					// Rename category
			words[119] = "Chercher une image";						// Search image
			words[120] = "Décompresser";						// Decompress:
			words[121] = "Décompresser les fichiers";				// Decompress files!
			words[122] = "Décompression. Patienter…"; // Decompress files - Please wait
			words[123] = "Utiliser une image pour cette catégorie";		// Use a folder as image
			// The 70 Mo figure is plain text.
			words[124] = "Pour utiliser l''application, vous devez télécharger un fichier gratuit de 70 Mo. Connection wifi conseillée."; // To use this app a data package has to be download.\nThere are no costs for this\nThe data package is around 70Mbytes big.
			words[125] = "Que voulez vous faire ?";					// What do you want to do?
			words[126] = "Oui";									// YES!
			// Slots 127 and 128 are empty in French.
			words[127] = "";									// Go to the home screen after choose an image
			words[128] = "";									// Privacy policy
			words[129] = "Supprimer la phrase après lecture vocale. (si difficile de toucher le petit bouton de retour en arrière).";// Delete sentence automatically. This might be more comfortable especially if it is hard to touch the back space button.
			words[130] = "Effacer la phrase";		// FR Delete sentence automatically
			words[131] = "Sauvegarde de profils";					// FR Save / Profiles
			words[132] = "Préférences";				// FR App Behaviour
			// The default of 100 appears only in this text.
			words[133] = "Nombre d''éléments dans le cache d''images. Plus d''éléments conduisent à de meilleures performances mais peuvent causer des problèmes sur les périphériques de mémoire insuffisante. Réduire la taille si vous rencontrez des problèmes. (Par défaut 100)"; // Number of elements in image cache. More elements lead to better performance but may cause stability issues on low memory devices. Reduce size if you run into issues. (default is 100)
			words[134] = "Taille d''image cache";			// FR Image cache size
			// Slots 135 and 136 are empty in French.
			words[135] = "";									//Number of elements in image cache. More elements lead to better performance but may cause stability issues
			words[136] = "";									// FR Image cache size
			words[137] = "Choisir la taille cache";				// FR Choose cache size
			words[138] = "";											// Param
			words[139] = "Télécharger des langues supplémentaires pour la parole. Vérifiez avant d''utiliser la voix que la qualité est meilleure."; // Download additional languages for speaking out the sentences.
			words[140] = "Télécharger d''autres voix"; // FR Download additional language files
			words[141] = "L''activation du cache d''image améliore les performances , mais peut causer des problèmes de stabilité sur les dispositifs de mémoire insuffisante"; // FR Enabling image cache improves performance quite a lot but might cause stability issues on low memory devices.
			words[142] = "Activer l''image cache";			// FR Enable image cache
			words[143] = "La désactivation de cette option supprime la possibilité d''ajouter, de modifier ou de supprimer des images."; // FR Disable this option removes the ability to add, modify or delete images.
			words[144] = "Activer les modifications";				// FR Enable modifications
			words[145] = "";									// Subtitles
			// The pronunciation bar label has no French text.
			words[146] = "";									// FR Enable pronounciation bar
			words[147] = "Activer/Désactiver la voix";		// FR Enable to disable voice
			words[148] = "Activer la voix";						// FR Enable voice
			words[149] = "";
			words[150] = "Revenir à la dernière langue utilisée";	// Go back to last language used
			words[151] = "Changer la langue %VALUE%";			// FR Change language to %VALUE%
			words[152] = "Choisir la langue";						// FR Choose the language
			// Ends after the label so that the current language can be shown after it.
			words[153] = "Choisir la langue. (vérifier qu''une voix de synthèse correspond)\nlangue current.:";//FR Choose the language. Some languages may not support vocal interface.\nCurrent:
			words[154] = "Choisir la langue";						// FR Choose the language
			words[155] = "Taille d''image";					// FR Image sizes
			words[156] = "Paramétres de langues";				// FR Language Settings
			words[157] = "Charger un profil"; 						// FR Load a profile
			words[158] = "Charger un profil (vocabulaire) avec des catégories et des images. Votre profil actuel sera perdu."; // FR Here you can replace your current categories and images with other found in the given profile.\nYour current profile (vocabulary) will be lost.
			words[159] = "Charger un profil";						// FR Load profile
 	    	words[160] = "Profil '%VALUE%' chargé";			// FR Profile '%VALUE%' loaded
			// \n separates the warning.
			words[161] = "Ici vous pouvez remplacer vos catégories et images actuelles avec d''autres trouvées dans le profil donné\nVotre profil actuel (vocabulaire) sera perdu.";//FR Here you can replace your current categories and images with other found in the given profile.\nYour profile (vocabulary) will be lost!
			words[162] = "Choisir la langue d''interface de l''utilisateur"; 	// FR Choose UI language
			words[163] = "Choisir la langue d''interface de l''utilisateur (interface, paramètres)";// FR Choose the language for user interface (menus, settings...)
			words[164] = "Langage interface utilisateur"; 						// FR UI language
			// Slots 165 to 170 are empty in French.
			words[165] = "";									// FR UI text size
			words[166] = "";									// FR Large
			words[167] = "";									// FR Normal
			words[168] = "";									// FR Small
			words[169] = "";									// FR Extra Small
			words[170] = "";									// Select standard message app
			words[171] = "Autres langues"; 						// Other languages
			words[172] = "Vous pouvez activer d''autre voix, mais nous ne proposons pas de traductions pour les images de ces langues.";// You can enable any other vocal interface, however, we do not offer translations for these languages.
			// Slots 173 to 176 have no French text.
			words[173] = ""; // When working with images of a category this will display the label visible in the sentence bar
			words[174] = "";			//FR Display words in pronunciation bar
			words[175] = "";		// FR Enable for better of control
			words[176] = "";			// FR Show action bar
			words[177] = "Afficher la touche PLAY 'large'. Utile si l''utilisateur a des difficultés à toucher de petits boutons dans la barre d''action.";//FR Display huge PLAY button. This might be useful if you have trouble to press the small buttons in the action bar..
			words[178] = "Large bouton de lecture";							// FR Huge PLAY Button
			words[179] = "Afficher les mots sous les images";		// FR Display words below images
			words[180] = "Afficher les mots";								// FR Display words
			// From here the English notes say ES, but the texts are French; the index decides
			// which message this is.
			words[181] = "Choisir la taille d''image en catégorie";		// ES Choose category image size
			words[182] = "Changer la taille d''image dans une catégorie";		// ES Change category image size
			words[183] = "Taille d''image en catégorie";				// ES Category image size
			words[184] = "Choisir la taille de l''image dans les résultats de recherche";//ES Choose image size for search result.
			words[185] = "Modifier la taille de l''image dans les résultats de recherche";//ES Change image size for search results.
			words[186] = "Taille de l''image dans les résultats de recherche";		// ES Image size for search results
			words[187] = "Choisir la taille de l''image dans la barre de phrase"; // ES Choose image size for pronunciation bar
			words[188] = "Modifier la taille de l''image dans la barre de phrase";// ES Choose image size for the sentence bar
			words[189] = "Taille de l''image dans la barre de phrase";			// ES Image size for pronunciation bar
			// Slot 190 is empty.
			words[190] = "";									// ES Optimizing the sentence bar image size
			words[191] = "Prononcer le nom de la catégorie lors de la navigation"; // When enabled, the user interface will pronounce the label of a category whenever you switch over into another category or folder.
			words[192] = "Prononcer le nom des catégories";				// ES Speak category names
			words[193] = "Sauvegardez votre profil actuel avec catégories et images. Vous pouvez les sauvegarder sur votre ordinateur ou les partager avec d''autres.";//ES Save current profile with categories and images. You can save it on your device or share with others.
			words[194] = "Sauvegarder le profil";					//ES Save profile
			words[195] = "Profile '%VALUE%' enregistré";				// ES Profile '%VALUE%' saved
			words[196] = "Enregistrer";							// ES Save
			words[197] = "Entre un nom";				// ES Enter name
			words[198] = "Ici vous pouvez sauvegarder vos catégories et images actuelles dans un nouveau profil. Vous pouvez sauvegarder sur votre ordinateur et de le partager avec d''autres!";//FR Here you can save your current categories and images into a new profile.\nYou can save on your device and share it with others!
			words[199] = "Interface utilisateur";				// ES User Interface
			words[200] = "rien de trouvé";			// ES Nothing found
			words[201] = "Partager cette activité de LetMeTalk";	// ES Share LetMeTalk using apps
			// %VALUE% is the link being shared, shown here inside quotes.
			words[202] = "Bonjour, je trouve cette application LetMeTalk nouvelle, intéressante, et plus facile pour communiquer avec les autres: '%VALUE%'";//ES Share LetMeTalk using apps + Hi,\n\nI have found a new app LetMeTalk, interesting, and much easier for me to communicate with others: %VALUE%
			words[203] = "LetMeTalk Application";					// ES LetMeTalk App
			words[204] = "J''ai trouvé cette application LetMeTalk nouvelle, intéressante et beaucoup plus facile pour moi de communiquer avec les autres.";//ES I have found new app LetMeTalk, interesting and much easier for me to communicate with others
			words[205] = "Faites savoir que vous aimez LetMeTalk";//Let others know that you like LetMeTalk
			words[206] = "Partager un lien avec Google Play Store";	//ES Share link with Google Playstore
			words[207] = "J''ai trouvé cette application LetMeTalk nouvelle et intéressante, beaucoup plus facile pour communiquer avec les autres: '%VALUE%'";//ES I found new app LetMeTalk: ...
			words[208] = "Partager le profil";					// ES Share profile
			words[209] = "J''ai trouvé cette application LetMeTalk nouvelle et intéressante, beaucoup plus facile pour communiquer avec les autres: '%VALUE%'";//ES I have found new app LetMeTalk, interesting and much easier for me to communicate with others: %VALUE%
			words[210] = "Partager LetMeTalk";					// ES Share LetMeTalk
			// The hashtag becomes a plain word in parentheses; this slot is shared as it stands.
			words[211] = "J''ai trouvé cette application LetMeTalk nouvelle et intéressante, beaucoup plus facile pour communiquer avec les autres. (autisme)";//ES I have found new app LetMeTalk, interesting and much easier for me to communicate with others: #autismo
			words[212] = "Plus petit";					// ES Longest tap tap text
			words[213] = "Petit";						// ES Longer than longest single tap text
			words[214] = "Redémarrer lemoteur de synthèse vocale TTS";			// ES Restart TTS engine
			// Slots 215 and 216 are empty.
			words[215] = "";									// ES Use other language
			words[216] = "";									// ES Swipe up and left to check translation
			words[217] = "Erreur database : ré-installer LetMeTalk";// ES Database error. Please re-install LetMeTalk!
			words[218] = "Fichier image non trouvé"; 					// ES Image not found
			words[219] = "Camera (photo) non disponible"; 				// ES No camera available!
			words[220] = "Pas de carte SD (Quitter LetMeTalk)"; 				// ES No SD card found! Quit LetMeTalk...
			words[221] = "Désolé, il est impossible de charger de nouveaux fichiers vocaux avec ce moteur de la parole"; 				// ES Sorry. It's impossible to import new voice files to this speech engine.
			// %VALUE% carries the description of the failure.
			words[222] = "Problème pour enregistrer les préférences : %VALUE%"; 				// ES Problem in saving pref
			words[223] = "Très large"; // FR Too big
			words[224] = "Très petit"; // FR Too small
	    	// The parental control texts in slots 225 and 226 have no French version yet.
	    	words[225] = "";									// FR Enable parent control
	    	words[226] = "";									// FR Protects your children from unwanted search results
			// Slots 227 to 278 are all written, so every index up to 278 exists; writing past the
			// array length throws IndexOutOfRangeException.
			words[227] = "";
			words[228] = "";
			words[229] = "";
			words[230] = "";
			words[231] = "";
			words[232] = "";
			words[233] = "";
			words[234] = "";
			words[235] = "";
			words[236] = "";
			words[237] = "";
			words[238] = "";
			words[239] = "";
			words[240] = "";
			words[241] = "";
			words[242] = "";
			words[243] = "";
			words[244] = "";
			words[245] = "";
			words[246] = "";
			words[247] = "";
			words[248] = "";
			words[249] = "";
			words[250] = "";
			words[251] = "";
			words[252] = "";
			words[253] = "";
			words[254] = "";
			words[255] = "";
			words[256] = "";
			words[257] = "";
			words[258] = "";
			words[259] = "";
			words[260] = "";
			words[261] = "";
			words[262] = "";
			words[263] = "";
			words[264] = "";
			words[265] = "";
			words[266] = "";
			words[267] = "";
			words[268] = "";
			words[269] = "";
			words[270] = "";
			words[271] = "";
			words[272] = "";
			words[273] = "";
			words[274] = "";
			words[275] = "";
			words[276] = "";
			words[277] = "";
			words[278] = "";
			#endregion
		}
	}
}
