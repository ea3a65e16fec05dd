namespace Core.Shared
{
	/// <summary>
	/// Galician interface texts, using the same index layout as every other language table. A text
	/// translated here means nothing in another table unless it sits at the same index there.
	/// </summary>
	public class TranslationsGl : LanguageTranslation
	{
		/// <summary>
		/// Log tag, so this class's messages can be told apart from those of other language tables.
		/// </summary>
		private const string TAG = "TranslationsGl";

		/// <summary>
		/// Constructor
		/// </summary>
		public TranslationsGl ()
		{
			// The base constructor runs before this body, so words must already exist when this is
			// called. After construction, every index from 0 to 278 has been assigned.
			InitializeWords ();
		}

		/// <summary>
		/// Fills indices 0 to 278 in order. The stored texts do not depend on the order of the
		/// assignments, but the index numbers must match those in the other language tables
		/// exactly.
		/// </summary>
		protected override void InitializeWords ()
		{
			// Runs once for each construction of this class.
			Logger.Debug(TAG,"InitializeWords");
			// General
			this.words[0] = "Galego"; // General::Deutsch --> language name
			// Index 1 holds the ISO 639-3 code, which is "glg" for Galician.
			this.words[1] = "glg"; // General::de --> ISO 639-3 language name
			this.words[2] = "Pictogramas de Arasaac"; // Copyright
			this.words[3] = "Logo + Diseño de Iconos"; // Logo
			this.words[4] = "Correo electrónico"; // Email
			// Index 5 is the same value as in the Basque table and is not translated.
			this.words[5] = "contact@mail.example";
			this.words[6] = "Síguenos"; // Follow us
			// Index 7 stays empty here, just as it does in the Basque table.
			this.words[7] = string.Empty; // youtubeVideo ID
			this.words[8] = "Programado por"; // programmed by
			this.words[9] = "Por favor, valora LetMe Talk"; // Dialog::Please rate us!
			this.words[10] = "Rexistro comercial"; // Imprint
			this.words[11] = "ID Registro comercial"; // id imprint
			this.words[12] = "Representante"; // Representant
			this.words[13] = "Agradecementos"; // Thanks
			this.words[14] = "Acerca de LetMe Talk"; // About
			this.words[15] = "Traducido por"; // Translated by
			this.words[16] = "CIF"; // CIF
			this.words[17] = "Borrar"; // Delete
			this.words[18] = "Cancelar"; // Cancel
			this.words[19] = "Compra en App Store"; // Buy inApp AppStore
			this.words[20] = "Aceptamos Bitcoins. Requiere app de Bitcoins"; // We accept Bitcoins. Requires Bitcoin app
			this.words[21] = "Bitcoin"; // Bitcoin
			this.words[22] = "Por favor, instale unha aplicación de Bitcoins"; // Please install a Bitcoin app first
			this.words[23] = "Flattr: 10%, LetMeTalk: 90%"; // Flattr: 10%, Caltavik: 90%
			this.words[24] = "Flattr"; // Flattr
			this.words[25] = "Por favor, realice unha donación."; // Please donate on Flattr now\nThanks!
			this.words[26] = "Google PlayStore: 30%, LetMeTalk: 70%"; // Google PlayStore: 30%, Caltavik: 70%
			this.words[27] = "Compra en Google PlayStore"; // Buy GooglePlay
			this.words[28] = "PayPal: 1.2% + 0.35€, LetMeTalk: rest"; // Paypal: 1,2% + 0,35€, Caltavik: rest
			this.words[29] = "Tarxeta de crédito, EC/Maestro, PayPal"; // Kreditkarte, Maestro EC, Paypal
			this.words[30] = "ID Donación PayPal:"; // PayPal donation ID:
			this.words[31] = "Detalles do pago: Donación LetMeTalk Android"; // Payment details: Donation Caltavik Android
			this.words[32] = "Detalles do pago: Donación LetMeTalk Apple"; // Payment details: Donation Caltavik APple
			this.words[33] = "LetMe Talk é de balde e sempre será gratutita e sen anuncios. Cpn todo, o seu desarrollo supón tempo e diñeiro. Cunha pequena donación podes axudarnos a mellorar LetMe Talk e motivarnos para seguir mantendo este proxecto vivo."; // Caltavik is free and will always be gratis and w/o ads. The development however takes time and money. Please help improving Caltavik and motivate us to keep this project alive by donating.
			this.words[34] = "Donacións para LetMe Talk"; // Donate for Caltavik
			this.words[35] = "Donacións via Flattr"; // Flattr for Caltavik
			this.words[36] = "Donar con Paypal e Tarxeta de Crédito"; // Donate using Paypal and Credit Card
			this.words[37] = "Transferencia bancaria"; // Bank Details
			this.words[38] = "Nova categoría"; // New category
			this.words[39] = "Nova imaxe"; // New Image
			// In a C# string, \' is the same character as a plain ', so the quotes around %VALUE%
			// come out as ordinary apostrophes. The %VALUE% marker is replaced by the caller.
			this.words[40] = "LetMeTalk: O arquivo \'%VALUE%\' non é un perfil compatible"; // Caltavik: Import file '%VALUE%' is not a supported profile file
			this.words[41] = "¡Non se pode importar o perfil!"; // Cannot import file
			this.words[42] = "Foro"; // Forum
			this.words[43] = "Importar"; // Import
			this.words[44] = "¿Quiere importar o perfil '%VALUE%'?"; // Do you want to import profile '%VALUE%'?
			this.words[45] = "Importar perfil"; // Import profile
			this.words[46] = "Usar perfil"; // Use profile
			this.words[47] = "Quere usar o novo perfil '%VALUE%'?\n ATENCIÓN: perderáse o seu perfil actual. Asegúrese antes de que gardadou o perfil actual."; // Do you want to use new profile '%VALUE%'?\n ATTENTION: Your current profile will be overwritten.\nPlease make sure you saved your current profile.
			this.words[48] = "¿Usar novo perfil?"; // Use new profile?
			this.words[49] = "Preparar cartafoles"; // Prepare folders
			this.words[50] = "Preparar base de datos"; // Prepare database
			this.words[51] = "Preparar búsqueda"; // Prepare search
			this.words[52] = "Arrancar LetMe Talk"; // Start LetMeTalk
			this.words[53] = "Enorme"; // Huge
			// Index 54 is a link, not a sentence. It matches the Basque table.
			this.words[54] = "http://app-site.example/es"; // Spanish page
			this.words[55] = "Medio"; // Medium
			this.words[56] = "Sobre"; // About
			this.words[57] = "Engadir imaxe ou categoría"; // Add image or category
			this.words[58] = "Eliminar imaxe"; // Delete image
			this.words[59] = "Donacións"; // Donations
			this.words[60] = "Comentarios"; // Feedback
			this.words[61] = "Soporte"; // Support
			this.words[62] = "Búsqueda"; // Search
			this.words[63] = "Configuración"; // Caltavik Settings
			this.words[64] = "Compartir LetMeTalk"; // Share Caltavik
			this.words[65] = "Falar"; // Caltavik::Speak
			// Index 66 is left empty, even though its neighbours are translated.
			this.words[66] = string.Empty; // Caltavik::OK
			this.words[67] = "Reiniciar"; // Caltavik::Reset
			this.words[68] = "Falando\u2026"; // Caltavik::Speaking
			this.words[69] = "Engadir imaxe desde galería"; // Add image from gallery
			this.words[70] = "Cambiar cor de fondo"; // Change background color
			this.words[71] = "Buscar nova imaxe para a categoria"; // Search new image for category
			this.words[72] = "Cambiar a posición"; // Change position
			this.words[73] = "Renomear imaxe"; // Rename image
			this.words[74] = "Por favor, escolla un cor de fondo."; // Please choose a background color.
			this.words[75] = "Por favor, escolla a palabra deseada."; // Please choose a word.
			this.words[76] = "LetMeTalk é software de balde baixo os termos da Licenza Pública Xeral Affero (AGPL)."; // Caltavik is free software under terms of Affero General Public License (AGPL).
			this.words[77] = "LetMeTalk usa KBCsv (http://www.codeproject.com/Articles/9258/A-Fast-CSV-Reader) que é Copyright © Kent Boogaart, 2010."; // Caltavik uses KBCsv (http://www.codeproject.com/Articles/9258/A-Fast-CSV-Reader) which is Copyright © Kent Boogaart, 2010.
			this.words[78] = "Descargar paquete de datos"; // Download Data Package
			this.words[79] = "¿Descargar paquete de datos?"; // Download Data Package?
			this.words[80] = "¡Errou la descarga!"; // Download Error
			// Each \n starts a new line in the message. %VALUE% receives the exception text.
			this.words[81] = "¡Houbo un problema descargando o paquete de datos!\n¿Está Internet habilitado?\nError: '%VALUE%'"; // Problem downloading data package:\nPlease make sure Internet Access is enabled.\nException: '%VALUE%'
			this.words[82] = "Descargando paquete de datos desde o servidor de DalviRa\nPlease wait!"; // Downloading Data Package from DalviRa server\nPlease wait!
			this.words[83] = "¡Houbo un problema descargando o paquete de datos!\n¡Por favor, inténteo de novo!\nError: '%VALUE%'"; // Problem downloading data package:\nPlease try again!\nException: '%VALUE%'
			this.words[84] = "Non se pudo cargar a imaxe"; // Cannot load image
			this.words[85] = "¡Non se pudo cargar a imaxe dende a galería! ¡Por favor, verifique a sua conexión a Internet!"; // The image could not be loaded from Gallery! Please check your Internet connection!
			this.words[86] = "Salir"; // Quit
			// Indices 87 and 88 form one dialog: 88 is the title and 87 is the question.
			this.words[87] = "Existe un perfil cn el mismo nome. ¿Quere sobrescribirlo?"; // There is already a profile with the same name:\nOverwrite?
			this.words[88] = "O perfil xa existe."; // Profile already exists
			this.words[89] = "Engadir unha nova categoría"; // Add a new category
			this.words[90] = "Tomar unha foto."; // Take a picture
			this.words[91] = "Por favor, introduzca un novo nome"; // Please enter a new name
			this.words[92] = "Novo perfil"; // New Profile
			// Indices 91, 93, 94 and 95 hold the same text but remain separate positions. Each one
			// is read on its own.
			this.words[93] = "Por favor, introduzca un novo nome"; // Please enter a new name
			this.words[94] = "Por favor, introduzca un novo nome"; // Please enter a new name
			this.words[95] = "Por favor, introduzca un novo nome"; // Please enter a new name
			this.words[96] = "Non"; // No
			// Indices 97 to 102 stay empty, even though indices 96 and 103 around them are
			// translated.
			this.words[97] = string.Empty; // OK
			this.words[98] = string.Empty; // Cancel
			this.words[99] = string.Empty; // Add
			this.words[100] = string.Empty; // Camera
			this.words[101] = string.Empty; // Gallery
			this.words[102] = string.Empty; // Internet
			this.words[103] = "Sí"; // Yes
			this.words[104] = "Sobrescribir"; // Overwrite
			this.words[105] = "Por favor, confirmar"; // Please confirm
			this.words[106] = "¡Problema ai descomprimir o arquivo!"; // Problem unzipping data package!
			// %VALUE% receives the error detail, after the two lines separated by \n.
			this.words[107] = "¡Houbo un problema ó descomprimir o arquivo descargado!\n¡Por favor, inténteo de novo!\nError: '%VALUE%'"; // Problem unzipping download data package:\nPlease try again!\nException: '%VALUE%'
			this.words[108] = "Borrar"; // Delete
			this.words[109] = "¿Quere eliminar el perfil '%VALUE%'?"; // Confirm Profile deletion? '%VALUE%'
			this.words[110] = "Eliminar perfil"; // Delete Profile
			this.words[111] = "Perfil '%VALUE%' eliminado"; // Profile deleted '%VALUE%'
			this.words[112] = "¿Quere eliminar '%VALUE%'?"; // Confirm deletion of '%VALUE%'?
			this.words[113] = "¿Quere eliminar '%VALUE%'?"; // Confirm deletion of '%VALUE%'?
			this.words[114] = "¿Quere eliminalo?"; // Confirm deletion?
			this.words[115] = "Eliminar categoría"; // Delete CATEGORY
			this.words[116] = "Eliminar imaxe"; // Delete IMAGE
			this.words[117] = "Renomear"; // Rename
			this.words[118] = "Renomear categoría"; // Rename category
			this.words[119] = "Buscar imaxe"; // Search image
			this.words[120] = "Descomprimir:"; // Unzipping:
			this.words[121] = "¡Descomprimir arquivos!"; // Unzipping files!
			this.words[122] = "Descomprimir arquivos - Por favor, espere."; // Unzipping files - Please wait!
			this.words[123] = "Usar imaxe para esta categoría"; // Use image for this category
			this.words[124] = "Para usar esta app debes descargar gratis un paquete de datos.\nEste paquete ten un tamaño aproximado de 70Mbytes.\nRecomendamos usar unha conexión WIFI."; // To use this app you must download the mandatory data package.\nThis package is approximately 70Mbytes.\nWe recommend using a WIFI connection.
			this.words[125] = "¿Qué queres facer?"; // What would you like to do?
			// Index 126 holds its own text for its English label, separate from index 97, which
			// carries the same English label.
			this.words[126] = "Sí"; // OK
			// Positions with no trailing comment are kept so that all later indices line up with
			// the other tables.
			this.words[127] = string.Empty;
			this.words[128] = string.Empty;
			this.words[129] = "Eliminar la frase automáticamente unha vez pronunciada. Esto pode ser mais cómodo especialmente se é difícil tocar o botón de retroceso."; // Automatically delete the selected words from sentence bar after speaking. This could be more convenient especially if the back button is hard to reach.
			this.words[130] = "Eliminar frase automáticamente"; // Automatically delete sentence
			this.words[131] = "Gardar / Perfiles"; // Save / Profiles
			this.words[132] = "Comportamiento da App"; // App Behaviour
			this.words[133] = "Número de elementos na caché de imaxe. Mais elementos melloran o funcionamiento, pero poden producir problemas en dispositivos con pouca memoria. Reduzca o tamaño se atopa problemas. O tamaño por defecto é 100."; // Number of item in image cache. More items improves performance but may cause stability problems on low memory devices. On older devices reduce the size of this cache. The default setting is 100.
			this.words[134] = "Tamaño del caché de imaxe"; // Image cache size
			this.words[135] = string.Empty;
			this.words[136] = string.Empty;
			this.words[137] = "Escoller tamaño do caché"; // Choose cache size
			this.words[138] = string.Empty;
			this.words[139] = "Descargar idiomas adicionales para a pronunciación de frases."; // Download additional languages for the speech output.
			this.words[140] = "Descargar arquivos de voz adicionales"; // Download additional speech languages
			this.words[141] = "Habilitando a caché de imaxe mellora o funcionamiento bastante, pero pode causar problemas de estabilidad en dispositivos con baixa memoria."; // Enabling image cache improves performance considerably but may cause stability problems on devices with limited memory.
			this.words[142] = "Habilitar a caché de imaxe"; // Enable image cache
			this.words[143] = "Deshabilitando esta opción elimina a posibilidad de engadir, modificar ou eliminar imaxes."; // Disabling this feature removes the possibility to add, modify or delete images.
			this.words[144] = "Habilitar modificacións"; // Enable modifications
			this.words[145] = string.Empty;
			this.words[146] = string.Empty;
			this.words[147] = "Habilitar o deshabilitar a voz"; // Enable or disable speech
			this.words[148] = "Habilitar a voz"; // Enable speech
			this.words[149] = string.Empty;
			this.words[150] = "Aquí pode retornar ao idioma que usou por última vez"; // Go back to the app language that was used last.
			// %VALUE% receives the name of the language to switch to.
			this.words[151] = "Cambiar o idioma a %VALUE%"; // Change language back to %VALUE%
			this.words[152] = "Escoller o idioma"; // Choose language
			this.words[153] = "Escoller o idioma. Alguns idiomas poderían non soportar voz.\nIdioma actual:"; // Choose language. Some languages may not offer speech.\nCurrent language:
			this.words[154] = "Escoller o idioma"; // Choose language
			this.words[155] = "Tamaños de imaxe"; // Image sizes
			this.words[156] = "Configuración de idioma"; // Language settings
			this.words[157] = "Importar perfil"; // Import profile
			this.words[158] = "Importar un perfil (vocabulario) con categorias e imáxes. Eliminaráse o seu perfil actual."; // Select a profile (vocabulary) with categories and images. This will overwrite your current profile.
			this.words[159] = "Importar perfil"; // Import profile
			this.words[160] = "Perfil '%VALUE%' importado"; // Profile '%VALUE%' imported
			this.words[161] = "Aquí pode sustituir a suas imágenes e categorias actuales con outras encontradas no perfil elexido.\nO seu perfil actual (vocabulario) se eliminaráse!"; // Replact your current category and image setup with the one found in selected profile.\nYour current profile (vocabulario) will be overwritten!
			this.words[162] = "Escolla o idioma para a interfaz"; // Choose UI language
			this.words[163] = "Escolla o idioma para a interfaz de usuario (menús, configuracions…)"; // Choose the language for the user interface (menûs, settings…)
			this.words[164] = "Idioma do UI"; // UI language
			this.words[165] = string.Empty;
			this.words[166] = string.Empty;
			this.words[167] = string.Empty;
			this.words[168] = string.Empty;
			this.words[169] = string.Empty;
			this.words[170] = string.Empty;
			this.words[171] = "Outros idiomas"; // Other languages
			this.words[172] = "Pode habilitar calquer outra voz. Mais non ofrecemos traduccions das imágenes nestos idiomas."; // Enable any other speech language. However, we do not provide image translations.
			this.words[173] = string.Empty;
			this.words[174] = string.Empty;
			this.words[175] = string.Empty;
			this.words[176] = string.Empty;
			this.words[177] = "Mostrar botón PLAY enorme. Esto pode ser útil si ten problemas para tocar os botons pequenos na barra de accions."; // Display huge PLAY button. Can improve usability if small buttons are too hard to reach.
			this.words[178] = "Botón PLAY enorme."; // Huge PLAY button
			this.words[179] = "Mostar palabras debaixo das imaxes"; // Display words under every image
			this.words[180] = "Mostrar palabaras"; // Display words
			this.words[181] = "Escoller tamaño da imaxe da categoria"; // Choose image size for category content
			this.words[182] = "Cambiar tamaño da imaxe da categoria"; // Change category image size
			this.words[183] = "Tamaño da imaxe da categoria"; // Category image size
			this.words[184] = "Escoller tamaño da imaxe nos resultados da búsqueda"; // Choose image size for search results
			this.words[185] = "Cambiar tamaño da imaxe nos resultados da búsqueda"; // Change search results image size
			this.words[186] = "Tamaño da imaxe nos resultados da búsqueda"; // Search results image size
			this.words[187] = "Escoller tamaño da imaxe na barra de frases"; // Choose image size for SentenceBar
			this.words[188] = "Cambiar tamaño da imaxe na barra de frases"; // Change SentenceBar image size
			this.words[189] = "Tamaño da imaxe na barra de frases"; // SentenceBar image size
			this.words[190] = string.Empty;
			this.words[191] = "Active esta opción para permitir que a app pronuncie o nombre da categoría cando se cambie entre categorias."; // Enable this feature to speak the name of the category when changing categories.
			this.words[192] = "Pronunciar o nome das categorias"; // Speak CATEGORY name
			this.words[193] = "Gardar o perfil actual cas suas categorias e imáxes. Puede gardalo no seu dispositivo ou compartirlo con outros."; // Store your current profile with all categories and images. You can save it on your device and share it with others.
			this.words[194] = "Gardar perfil"; // Save profile
			this.words[195] = "Perfil '%VALUE%' gardado"; // Profile '%VALUE%' saved
			this.words[196] = "Gardar"; // Save
			this.words[197] = "Introducir nome"; // Enter profile name
			this.words[198] = "Aquí pode gardar as suas categorias e imáxes nun novo perfil.\nPode gardalo no seu dispositivo ou compartirlo con outros."; // Store your current categories and images as a new profile vocabulary.\nYou can save it on your device or share it with others.
			this.words[199] = "Interfaz de usuario"; // UI
			this.words[200] = "Non se encontrou nada"; // Nothing found
			this.words[201] = "Compartir LetMe Talk con estas apps"; // Share Caltavik using these apps
			this.words[202] = "Ola,\n\nAtopei LetMeTalk, unha app moi interesante que me fai más fácil comunicarme coas outras persoas: %VALUE%"; // Hi,\n\nI found Caltavik, a really interesting application for children with Autism: %VALUE%
			this.words[203] = "LetMeTalk app"; // Caltavik app
			this.words[204] = "Atopei LetMeTalk, unha app moi interesante que me fai más fácil comunicarme coas outras persoas:"; // I found Caltavik, a really interesting application for children with Autism:
			// This text has no %VALUE% marker, so any value a caller substitutes for this index
			// does not appear in the shown text.
			this.words[205] = "Axuda a outras personas a coñecer LetMeTalk.\n\n"; // Help other parents and teachers to discover Caltavik.\n\nPlease click on the 'Share' Button (%VALUE%) to share this web page.\nThanks!
			this.words[206] = "Compartir a páxina de LetMeTalk en Google PlayStore"; // Share URL of LetMeTalk E-book from Google PlayStore
			this.words[207] = "Atopei LetMeTalk, unha app moi interesante que me fai más fácil comunicarme coas outras persoas: %VALUE%"; // I found Caltavik, a really interesting application for children with Autism: %VALUE%
			this.words[208] = "Compartir perfil"; // Share Profile
			this.words[209] = "Atopei LetMeTalk, unha app moi interesante que me fai más fácil comunicarme coas outras persoas: %VALUE%"; // I found Caltavik, a really interesting application for children with Autism: %VALUE%
			this.words[210] = "Compartir LetMeTalk"; // Share Caltavik
			// Unlike the English label, this text carries only a single hashtag.
			this.words[211] = "Atopei LetMeTalk, unha app moi interesante que me fai más fácil comunicarme coas outras persoas: #autismo"; // I found Caltavik, a really interesting application for children with Autism: #autism #expecial_needs #aac #assistive_technology #apps #parenting #kindergarten
			this.words[212] = "máis pequeno"; // smaller
			this.words[213] = "pequeño"; // small
			this.words[214] = "Reiniciar motor de voz TTS"; // Reset TTS voice engine
			this.words[215] = string.Empty;
			this.words[216] = string.Empty;
			this.words[217] = "Error en base de datos. Por favor, reinstale LetMeTalk"; // Database ERROR. Please uninstall Caltavik and install again.
			// The trailing \n stays part of the text, so anything appended after it starts on a
			// new line.
			this.words[218] = "Imaxen non encontrada\n"; // Image not found\n
			this.words[219] = "Non hai cámara dispoñible!"; // No camera available!
			this.words[220] = "Non se atopou tarxeta SD! Salir de LetMeTalk..."; // No SD Card found! Closing Caltavik...
			this.words[221] = "Sentimo-lo. É imposible importar novos arquivos de voz para este motor de voz."; // Sorry, Importing new voice files is not possible for this voice engine.
			this.words[222] = "Problema ao gardar as preferencias: %VALUE%"; // Problem saving preferences: %VALUE%
			this.words[223] = "moi grande"; // extra large
			this.words[224] = "moi pequeño"; // extra small
			// Indices 225 to 278 are reserved, empty positions. They keep this table the same
			// length as the Basque table.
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
			// The highest index written. words must accept at least 279 entries, or construction
			// fails here.
			this.words[278] = string.Empty;
		}
	}
}
